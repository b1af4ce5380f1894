/*
 * Small always-on-top dialog that warns the computer will shut down in a given number of minutes;
 * the OK button only closes the form, and nothing in it stops the shutdown.
 */
using System;
using System.Windows.Forms;

namespace iKeeperMail
{
    public class AutoCloseMessageBox : Form  // 종료 예고 메시지 (Tray 에서 20초 후 닫음)
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button okButton;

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
            this.labelMessage = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelMessage.ForeColor = System.Drawing.Color.Crimson;
            this.labelMessage.Location = new System.Drawing.Point(12, 15);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(300, 50);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(130, 75);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "확인";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // AutoCloseMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 110);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoCloseMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iKeeper Message";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public AutoCloseMessageBox(int minutes)
        {
            InitializeComponent();
            // The \n splits the label into two centred lines; for example, minutes 5 gives "5분 후에
            // 컴퓨터가 종료됩니다." above the save reminder.
            labelMessage.Text = minutes + "분 후에 컴퓨터가 종료됩니다.\n작업중인 내용을 저장하세요.";
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
