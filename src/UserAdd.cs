/*
 * Dialog for managing users: the list box shows every user except "관리자", the add panel inserts a
 * user with a password, and the delete button removes the selected user after confirmation. Each
 * change goes to DBManager and is followed by getUserList, which rebuilds the list from the
 * database. The list box therefore mirrors the stored users instead of being edited in place.
 */
using NLog;
using System;
using System.Windows.Forms;

namespace iKeeperMail
{
    public class UserAdd : Form  // 사용자 관리 팝업
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listBoxUser;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelId;
        private System.Windows.Forms.TextBox textBoxId;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button closeButton;

        private DBManager db = new DBManager();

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBoxUser = new System.Windows.Forms.ListBox();
            this.deleteButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelId = new System.Windows.Forms.Label();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBoxUser);
            this.groupBox1.Controls.Add(this.deleteButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사용자 목록";
            // 
            // listBoxUser
            // 
            this.listBoxUser.FormattingEnabled = true;
            this.listBoxUser.ItemHeight = 12;
            this.listBoxUser.Location = new System.Drawing.Point(10, 20);
            this.listBoxUser.Name = "listBoxUser";
            this.listBoxUser.Size = new System.Drawing.Size(130, 136);
            this.listBoxUser.TabIndex = 0;
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(10, 166);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(130, 23);
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Text = "선택 사용자 삭제";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelId);
            this.groupBox2.Controls.Add(this.textBoxId);
            this.groupBox2.Controls.Add(this.labelPassword);
            this.groupBox2.Controls.Add(this.textBoxPassword);
            this.groupBox2.Controls.Add(this.addButton);
            this.groupBox2.Location = new System.Drawing.Point(170, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 110);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "사용자 추가";
            // 
            // labelId
            // 
            this.labelId.AutoSize = true;
            this.labelId.Location = new System.Drawing.Point(10, 25);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(49, 12);
            this.labelId.TabIndex = 0;
            this.labelId.Text = "사용자 :";
            // 
            // textBoxId
            // 
            this.textBoxId.Location = new System.Drawing.Point(80, 21);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Size = new System.Drawing.Size(125, 21);
            this.textBoxId.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(10, 52);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(61, 12);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "비밀번호 :";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(80, 48);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(125, 21);
            this.textBoxPassword.TabIndex = 3;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(130, 76);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 4;
            this.addButton.Text = "추가";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(345, 189);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(45, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "닫기";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // UserAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(402, 224);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사용자 관리";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        public UserAdd()
        {
            InitializeComponent();
            getUserList();
        }

        // 관리자를 제외한 사용자 목록
        private void getUserList()
        {
            // Clearing first keeps a refresh from duplicating entries. Skipping "관리자" means that
            // account can't be chosen for deletion here.
            listBoxUser.Items.Clear();
            foreach (Object user in db.selectUserList())
            {
                if (!user.Equals("관리자"))
                {
                    listBoxUser.Items.Add(user);
                }
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Only the id is trimmed, so "  kim " becomes "kim"; the password is stored exactly as
            // typed.
            String id = textBoxId.Text.Trim();
            if (id.Length == 0 || textBoxPassword.Text.Length == 0)
            {
                MessageBox.Show("사용자와 비밀번호를 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxId.Focus();
                return;
            }

            // Duplicates are checked against a fresh read of the database that includes "관리자", so
            // that name can't be added again.
            if (db.selectUserList().Contains(id))
            {
                MessageBox.Show("이미 등록된 사용자입니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxId.Focus();
                return;
            }

            db.insertUserInfo(id, textBoxPassword.Text);
            logger.Info("[" + id + "] User Added...");
            // The fields are cleared only after a successful insert, so a rejected entry stays on
            // screen for correction.
            textBoxId.Text = "";
            textBoxPassword.Text = "";
            getUserList();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (listBoxUser.SelectedItem == null)
            {
                MessageBox.Show("삭제할 사용자를 선택하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            String id = Convert.ToString(listBoxUser.SelectedItem);
            // Answering No leaves the user in place; only Yes reaches deleteUserInfo.
            if (MessageBox.Show("[" + id + "] 사용자를 삭제하시겠습니까?", "iKeeper Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            db.deleteUserInfo(id);
            logger.Info("[" + id + "] User Deleted...");
            getUserList();
        }

        static NLog.Logger logger = LogManager.GetCurrentClassLogger();
    }
}
