/*
 * Checks that a database built by the program's own start code holds the 관리자 account with password
 * 1234, its default settings and an unpaused state. It also checks that DBManager's user, day-rule
 * and usage-row calls read back what they wrote.
 */
using System;
using System.Linq;
using Xunit;

namespace iKeeperMail.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void StartDatabaseHoldsWhatDBManagerNeeds()
        {
            DBManager db = Ui.FreshDb();

            Assert.Equal("1234", db.selectPassword("관리자"));
            ConfigInfo conf = db.selectConfigInfo("관리자", "MON");
            Assert.Equal(new[] { 1, 1, 3, 0 }, new[] { conf.shutdown_mode, conf.shutdown_delay, conf.login_delay, conf.top_most });
            Assert.False(db.isPaused());

            db.insertUserInfo("kid", "1111");
            // OrderBy on s != "관리자" sorts false before true, which puts 관리자 first, so the order
            // the database returns does not matter.
            Assert.Equal(new[] { "관리자", "kid" }, db.selectUserList().Cast<string>().OrderBy(s => s != "관리자"));
            Assert.Equal("1", db.selectUserInfo("kid")["limit_type"]);

            db.insertDayRule("kid", "MON", 0, 90);
            Assert.Equal(90, db.selectConfigInfo("kid", "MON").quota);
            Assert.Equal("MON", Assert.Single(db.selectRules("kid")).day);
            db.insertDayRule("kid", "TUE", 0, 30);
            // 14 Dec 2026 is a Monday, so the MON rule of 90 applies and not the TUE rule of 30.
            Assert.Equal(90, db.selectQuotaRule("kid", new DateTime(2026, 12, 14).ToShortDateString()));

            db.insertUseQuota("kid", "2026-12-18", "10:00", 5);
            db.updateUseQuota("kid", "2026-12-18", "10:01", 6);
            Assert.True(db.isQuota("kid", "2026-12-18"));
            Assert.Equal(6, db.selectUseQuota("kid", "2026-12-18"));
        }
    }
}
