/*
 * Drives the settings forms on the Ui helper's thread and checks both the message box texts, in
 * order, and what reached the database. It covers adding and deleting users in UserAdd opened from
 * EtcSetting, and changing the 관리자 password through ChangePassword opened from Setting. It also
 * covers saving daily quotas with one bad value, and saving the shutdown delay and mail address.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace iKeeperMail.Tests
{
    public class UserTests
    {
        [Fact]
        public void UserManagementAddsAndDeletesUsersAndEtcSettingReloadsThem()
        {
            DBManager db = Ui.FreshDb();
            String[] listed = null;
            Ui.Run(() =>
            {
                EtcSetting etc = new EtcSetting(db.selectUserInfo("관리자"));
                etc.Show();
                // The handler is registered before usrButton is clicked so it runs while UserAdd
                // is open; the combo is read after that click returns and should show the reloaded
                // list.
                Ui.When<UserAdd>(add =>
                {
                    Ui.Type(add, "textBoxId", "kid");
                    // The first add has no password and gives the first message. The second adds
                    // kid with 1111. The third repeats kid and is refused, so 1111 stays stored.
                    Ui.Click(add, "addButton");
                    Ui.Type(add, "textBoxPassword", "1111");
                    Ui.Click(add, "addButton");
                    Ui.Type(add, "textBoxId", "kid");
                    Ui.Type(add, "textBoxPassword", "2222");
                    Ui.Click(add, "addButton");
                    Ui.Type(add, "textBoxId", "guest");
                    Ui.Type(add, "textBoxPassword", "3333");
                    Ui.Click(add, "addButton");

                    ListBox list = Ui.Find<ListBox>(add, "listBoxUser");
                    list.SelectedItem = "guest";
                    // The first delete is answered No, so guest stays; the second is answered Yes
                    // and removes it, which is why the same question appears twice in the
                    // messages.
                    Ui.Answer = DialogResult.No;
                    Ui.Click(add, "deleteButton");
                    Ui.Answer = DialogResult.Yes;
                    Ui.Click(add, "deleteButton");
                    Ui.Click(add, "closeButton");
                });
                Ui.Click(etc, "usrButton");
                listed = Ui.Find<ComboBox>(etc, "usrCombo").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                etc.Dispose();
            });

            // Only kid remains after guest is deleted, and the combo is expected not to list 관리자.
            Assert.Equal(new[] { "선택하세요", "kid" }, listed);
            Assert.Equal("1111", db.selectPassword("kid"));
            Assert.Equal(new[] { "사용자와 비밀번호를 입력하세요!", "이미 등록된 사용자입니다!",
                "[guest] 사용자를 삭제하시겠습니까?", "[guest] 사용자를 삭제하시겠습니까?" }, Ui.Messages);
        }

        [Fact]
        public void ChangePasswordFromSettingNeedsTwoMatchingPasswords()
        {
            DBManager db = Ui.FreshDb();
            DialogResult result = DialogResult.None;
            Ui.Run(() =>
            {
                Setting setting = new Setting(db.selectUserInfo("관리자"));
                setting.Show();
                Ui.When<ChangePassword>(change =>
                {
                    // First an empty new password, then a mismatched pair, each leave the dialog
                    // open with DialogResult None; only the matching pair saves 5678.
                    Ui.Click(change, "changeButton");
                    Ui.Type(change, "textBoxNew", "5678");
                    Ui.Type(change, "textBoxConfirm", "5679");
                    Ui.Click(change, "changeButton");
                    result = change.DialogResult;
                    Ui.Type(change, "textBoxConfirm", "5678");
                    Ui.Click(change, "changeButton");
                });
                Ui.Click(setting, "pwChangeButton");
                setting.Dispose();
            });

            Assert.Equal(DialogResult.None, result);
            Assert.Equal(new[] { "새 비밀번호를 입력하세요!", "비밀번호가 일치하지 않습니다!", "비밀번호가 변경되었습니다!" }, Ui.Messages);
            Assert.Equal("5678", db.selectPassword("관리자"));
        }

        [Fact]
        public void QuotaSaveStoresEachDayAndABadValueKeepsTheStoredRules()
        {
            DBManager db = Ui.FreshDb();
            db.insertUserInfo("kid", "1111");
            Ui.Run(() =>
            {
                EtcSetting etc = new EtcSetting(db.selectUserInfo("관리자"));
                etc.Show();
                Ui.Find<ComboBox>(etc, "usrCombo").SelectedItem = "kid";
                // All seven day boxes are set to 1 hour 30 minutes, which is expected to be stored
                // as 90 minutes.
                for (int i = 1; i <= 7; i++)
                {
                    Ui.Type(etc, "hourTextBox_" + i, "1");
                    Ui.Type(etc, "minTextBox_" + i, "30");
                }
                Ui.Click(etc, "saveButton");
                // A non-numeric minute box makes the second save stop with a message, and the
                // count of seven 90-minute rules shows that the stored rules did not change.
                Ui.Type(etc, "minTextBox_3", "x");
                Ui.Click(etc, "saveButton");
                etc.Dispose();
            });

            Assert.Equal(new[] { "저장완료!", "숫자만 입력하세요!" }, Ui.Messages);
            Assert.Equal(7, db.selectRules("kid").Count(r => r.quota == 90));
        }

        [Fact]
        public void SettingSaveAsksForNumbersAndStoresTheOptions()
        {
            DBManager db = Ui.FreshDb();
            Ui.Run(() =>
            {
                Setting setting = new Setting(db.selectUserInfo("관리자"));
                setting.Show();
                Ui.Type(setting, "textBox3", "parent@example.com");
                // An empty delay makes the first save refuse; the second save stores a delay of 5
                // together with the typed mail address.
                Ui.Type(setting, "textBoxShutDelay", "");
                Ui.Click(setting, "saveButton");
                Ui.Type(setting, "textBoxShutDelay", "5");
                Ui.Click(setting, "saveButton");
                setting.Dispose();
            });

            Assert.Equal(new[] { "숫자만 입력하세요!", "저장완료!" }, Ui.Messages);
            Assert.Equal(5, db.selectConfigInfo("관리자", Ui.Today).shutdown_delay);
            Assert.Equal("parent@example.com", db.selectUserInfo("관리자")["mail"]);
        }
    }
}
