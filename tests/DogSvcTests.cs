/*
 * Calls DogSvc.countMinute directly against a fresh database. Two calls for a logged-in user must
 * give a count of 2, while the 관리자 account, an empty login and the paused flag must add no row.
 */
using System;
using Xunit;

namespace iKeeperMail.Tests
{
    public class DogSvcTests
    {
        /// <summary>
        /// This is the local date; the checks expect countMinute's day, whether it comes from a
        /// time server or the local clock, to match it.
        /// </summary>
        static String date = DateTime.Now.ToShortDateString();

        [Fact]
        public void CountsAMinuteForTheLoggedInUser()
        {
            DBManager db = Ui.FreshDb();
            db.insertUserInfo("kid", "1111");
            db.updateLoginUser("kid");

            DogSvc.countMinute();
            Assert.Equal(1, db.selectUseQuota("kid", date));
            DogSvc.countMinute();
            Assert.Equal(2, db.selectUseQuota("kid", date));
        }

        [Fact]
        public void CountsNothingForTheAdministratorForNobodyOrWhilePaused()
        {
            DBManager db = Ui.FreshDb();
            db.insertUserInfo("kid", "1111");

            db.updateLoginUser("관리자");
            DogSvc.countMinute();
            db.updateLoginUser("");
            DogSvc.countMinute();
            db.updateLoginUser("kid");
            db.updatePaused(1);
            DogSvc.countMinute();

            Assert.False(db.isQuota("관리자", date));
            Assert.False(db.isQuota("kid", date));
        }
    }
}
