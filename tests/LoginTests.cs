/*
 * Drives the lock screen and the password dialog on the Ui helper's thread, which answers message
 * boxes and records their texts. The first test tries an empty and then a wrong 관리자 password,
 * checks that the form survives Close, then logs in and expects the tray in administrator mode.
 * The second sets the login wait to zero and reads the shutdown stub's log. The third checks the
 * value and results PasswdConfirm gives for OK and Cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace iKeeperMail.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LockScreenRefusesEmptyAndWrongPasswordsThenAdminLogsIn()
        {
            DBManager db = Ui.FreshDb();
            List<bool> stayed = new List<bool>();
            Ui.Run(() =>
            {
                // The handler is registered before new Tray() so it is already waiting when a lock
                // screen becomes visible; it runs only once.
                Ui.When<FullScreen>(full =>
                {
                    Ui.Find<ComboBox>(full, "comboUser").SelectedItem = "관리자";
                    Ui.Click(full, "loginButton");
                    stayed.Add(full.Visible && full.DialogResult != DialogResult.OK);
                    Ui.Type(full, "textBoxPassword", "0000");
                    Ui.Click(full, "loginButton");
                    stayed.Add(full.Visible && full.DialogResult != DialogResult.OK);
                    // Close is tried to show the lock screen cannot be dismissed without a login;
                    // the third recorded value checks it is still visible.
                    full.Close();
                    stayed.Add(full.Visible);
                    Ui.Type(full, "textBoxPassword", "1234");
                    Ui.Click(full, "loginButton");
                });
                Tray tray = new Tray();
                Assert.Equal("현재상태 : 관리자모드", tray.getNotifyText());
                Ui.Stop(tray);
            });

            Assert.Equal(new[] { true, true, true }, stayed);
            Assert.Equal(new[] { "비밀번호를 입력하세요!", "비밀번호가 틀렸습니다!" }, Ui.Messages);
            Assert.Equal("관리자", db.selectLoginUser());
        }

        [Fact]
        public void LoginWaitRunningOutRunsShutdownWithTheConfiguredMode()
        {
            DBManager db = Ui.FreshDb();
            ConfigInfo conf = db.selectConfigInfo("관리자", Ui.Today);
            // A zero wait and mode 0 are set so the lock screen's countdown runs out within the
            // 2.5-second pump, and the stub's log should end with the -l -f arguments.
            conf.login_delay = 0;
            conf.shutdown_mode = 0;
            db.updateConfig(conf);
            // The log is deleted first so the later read sees only what this run wrote.
            String log = Path.Combine(Ui.Stubs, "shutdown.log");
            File.Delete(log);

            Ui.Run(() =>
            {
                FullScreen full = new FullScreen();
                full.Show();
                Ui.Pump(2500);
                full.Dispose();
            });

            Assert.EndsWith(" -l -f", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void PasswdConfirmGivesTheTypedValueOnOkAndCancelOnCancel()
        {
            DialogResult ok = DialogResult.None;
            DialogResult cancel = DialogResult.None;
            String value = null;
            Ui.Run(() =>
            {
                using (PasswdConfirm confirm = new PasswdConfirm())
                {
                    // The handler is registered before ShowDialog because the modal loop blocks
                    // until it clicks a button.
                    Ui.When<PasswdConfirm>(p =>
                    {
                        Ui.Type(p, "textBox1", "secret");
                        Ui.Click(p, "okButton");
                    });
                    ok = confirm.ShowDialog();
                    value = confirm.Input1Value;
                }
                using (PasswdConfirm confirm = new PasswdConfirm())
                {
                    Ui.When<PasswdConfirm>(p => Ui.Click(p, "cancelButton"));
                    cancel = confirm.ShowDialog();
                }
            });

            Assert.Equal(DialogResult.OK, ok);
            Assert.Equal("secret", value);
            Assert.Equal(DialogResult.Cancel, cancel);
        }
    }
}
