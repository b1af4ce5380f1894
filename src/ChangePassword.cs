/*
 * Modal dialog that sets a new password for the user whose "id" is given in a dictionary. The
 * change button, also triggered by Enter, checks the input, writes the password through DBManager,
 * logs it and closes with OK. The close button or Escape ends with Cancel and changes nothing.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iKeeperMail
{
    public class ChangePassword : Form  // 비밀번호 변경 팝업
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.TextBox textBoxNew;
        private System.Windows.Forms.Label labelConfirm;
        private System.Windows.Forms.TextBox textBoxConfirm;
        private System.Windows.Forms.Button changeButton;
        private System.Windows.Forms.Button cancelButton;

        private DBManager db = new DBManager();
        private Dictionary<string, string> userInfo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelNew = new System.Windows.Forms.Label();
            this.textBoxNew = new System.Windows.Forms.TextBox();
            this.labelConfirm = new System.Windows.Forms.Label();
            this.textBoxConfirm = new System.Windows.Forms.TextBox();
            this.changeButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(15, 20);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(85, 12);
            this.labelNew.TabIndex = 0;
            this.labelNew.Text = "새 비밀번호 :";
            // 
            // textBoxNew
            // 
            this.textBoxNew.Location = new System.Drawing.Point(115, 16);
            this.textBoxNew.Name = "textBoxNew";
            this.textBoxNew.PasswordChar = '*';
            this.textBoxNew.Size = new System.Drawing.Size(140, 21);
            this.textBoxNew.TabIndex = 1;
            // 
            // labelConfirm
            // 
            this.labelConfirm.AutoSize = true;
            this.labelConfirm.Location = new System.Drawing.Point(15, 48);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(97, 12);
            this.labelConfirm.TabIndex = 2;
            this.labelConfirm.Text = "비밀번호 확인 :";
            // 
            // textBoxConfirm
            // 
            this.textBoxConfirm.Location = new System.Drawing.Point(115, 44);
            this.textBoxConfirm.Name = "textBoxConfirm";
            this.textBoxConfirm.PasswordChar = '*';
            this.textBoxConfirm.Size = new System.Drawing.Size(140, 21);
            this.textBoxConfirm.TabIndex = 3;
            // 
            // changeButton
            // 
            this.changeButton.Location = new System.Drawing.Point(80, 78);
            this.changeButton.Name = "changeButton";
            this.changeButton.Size = new System.Drawing.Size(55, 23);
            this.changeButton.TabIndex = 4;
            this.changeButton.Text = "변경";
            this.changeButton.UseVisualStyleBackColor = true;
            this.changeButton.Click += new System.EventHandler(this.changeButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(142, 78);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(55, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "닫기";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ChangePassword
            // 
            this.AcceptButton = this.changeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(275, 112);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.textBoxNew);
            this.Controls.Add(this.labelConfirm);
            this.Controls.Add(this.textBoxConfirm);
            this.Controls.Add(this.changeButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "비밀번호 변경";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ChangePassword(Dictionary<string, string> _userInfo)
        {
            InitializeComponent();
            userInfo = _userInfo;
            // userInfo must hold an "id" key; if the key is missing, this throws before the form
            // is shown.
            this.Text = "비밀번호 변경 [" + userInfo["id"] + "]";
        }

        private void changeButton_Click(object sender, EventArgs e)
        {
            // Checks run in order: empty input first, then mismatch. Each failure warns, moves
            // focus to the field to fix and leaves the dialog open.
            if (textBoxNew.Text.Length == 0)
            {
                MessageBox.Show("새 비밀번호를 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxNew.Focus();
                return;
            }

            if (!textBoxNew.Text.Equals(textBoxConfirm.Text))
            {
                MessageBox.Show("비밀번호가 일치하지 않습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxConfirm.Focus();
                return;
            }

            db.updatePassword(userInfo["id"], textBoxNew.Text);
            logger.Info("[" + userInfo["id"] + "] Password Changed...");
            MessageBox.Show("비밀번호가 변경되었습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // On a form shown with ShowDialog, setting DialogResult closes it, so the caller sees
            // OK only after the update has run.
            DialogResult = DialogResult.OK;
        }

        static NLog.Logger logger = LogManager.GetCurrentClassLogger();
    }
}
