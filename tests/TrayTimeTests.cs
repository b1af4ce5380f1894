/*
 * Checks the tray's remaining-time text and its end-of-time actions for a kid account with a day
 * rule for today. Two counted minutes of a three-minute quota should leave one minute and a
 * warning box. An overused quota with mode 1 should run the shutdown stub. With mode 2 the lock
 * screen should return, and the 관리자 login should then switch the tray to administrator mode.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace iKeeperMail.Tests
{
    public class TrayTimeTests
    {
        static String date = DateTime.Now.ToShortDateString();

        static DBManager KidWithQuota(int quota, int shutdown_mode)
        {
            DBManager db = Ui.FreshDb();
            db.insertUserInfo("kid", "1111");
            // Ui.Today is the upper-case three-letter day name, so the rule applies on whichever
            // day the test runs.
            db.insertDayRule("kid", Ui.Today, 0, quota);
            ConfigInfo conf = db.selectConfigInfo("관리자", Ui.Today);
            conf.shutdown_mode = shutdown_mode;
            db.updateConfig(conf);
            return db;
        }

        [Fact]
        public void RemainingTimeFollowsTheCountedMinutesAndWarnsBeforeTheEnd()
        {
            DBManager db = KidWithQuota(3, 1);
            db.updateLoginUser("kid");
            DogSvc.countMinute();
            DogSvc.countMinute();
            String text = null;
            String warning = null;

            Ui.Run(() =>
            {
                Tray tray = Ui.LoginTray("kid", "1111");
                text = tray.getNotifyText();
                tray.Show();
                tray.SetText();
                Form box = Application.OpenForms.OfType<AutoCloseMessageBox>().Single(f => f.Visible);
                warning = box.Controls["labelMessage"].Text;
                box.Close();
                Ui.Stop(tray);
            });

            Assert.Equal("남은시간 : 0시간 1분", text);
            Assert.StartsWith("1분 후에 컴퓨터가 종료됩니다.", warning);
        }

        [Fact]
        public void AtTheEndTheComputerShutsDownOrTheLockScreenReturns()
        {
            DBManager db = KidWithQuota(1, 1);
            // A usage of 2 against a quota of 1 means time has already run out when the tray
            // starts.
            db.insertUseQuota("kid", date, "10:00", 2);
            String log = Path.Combine(Ui.Stubs, "shutdown.log");
            File.Delete(log);
            String lockScreenText = null;

            Ui.Run(() =>
            {
                Tray tray = Ui.LoginTray("kid", "1111");
                tray.getNotifyText();
                Ui.Stop(tray);

                ConfigInfo conf = db.selectConfigInfo("관리자", Ui.Today);
                conf.shutdown_mode = 2;
                db.updateConfig(conf);
                tray = Ui.LoginTray("kid", "1111");
                // This waits for the lock screen that should come back once time runs out under
                // mode 2, and logs in as 관리자 there.
                Ui.Login("관리자", "1234");
                lockScreenText = tray.getNotifyText();
                Ui.Stop(tray);
            });

            Assert.EndsWith(" -s -f -t 0", File.ReadAllText(log).Trim());
            Assert.Equal("현재상태 : 관리자모드", lockScreenText);
        }
    }
}
