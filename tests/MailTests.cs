/*
 * Presses the lock screen's mail button and checks the result through the files in the stubs mail
 * folder. With a saved address, the 관리자 password must be mailed to that address. Without one, a
 * failure message must appear and no file is added.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace iKeeperMail.Tests
{
    public class MailTests
    {
        static String[] Mails()
        {
            String dir = Path.Combine(Ui.Stubs, "mail");
            // Files are sorted by name so the last entry is taken as the newest mail; a missing
            // folder counts as zero mails.
            return Directory.Exists(dir) ? Directory.GetFiles(dir).OrderBy(f => f).ToArray() : new String[0];
        }

        static void PressMailButton()
        {
            Ui.Run(() =>
            {
                FullScreen full = new FullScreen();
                full.Show();
                Ui.Click(full, "mailButton");
                full.Dispose();
            });
        }

        [Fact]
        public void LockScreenMailButtonSendsTheAdministratorPassword()
        {
            DBManager db = Ui.FreshDb();
            db.updateEmail("관리자", "parent@example.com");
            // The count is taken first because mails from earlier runs stay in the folder.
            int before = Mails().Length;

            PressMailButton();

            Assert.Equal("메일주소 [parent@example.com]로\n패스워드가 발송되었습니다!", Assert.Single(Ui.Messages));
            String[] mails = Mails();
            Assert.Equal(before + 1, mails.Length);
            String mail = File.ReadAllText(mails.Last());
            Assert.Contains("To: parent@example.com", mail);
            Assert.Contains("- 비밀번호 : 1234", mail);
        }

        [Fact]
        public void WithoutASavedAddressTheMailFailsAndNothingIsSent()
        {
            Ui.FreshDb();
            int before = Mails().Length;

            PressMailButton();

            Assert.StartsWith("메일발송 실패!", Assert.Single(Ui.Messages));
            Assert.Equal(before, Mails().Length);
        }
    }
}
