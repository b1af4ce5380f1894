/*
 * Modal dialog that loads and saves one user's settings: the recovery email, the shutdown and
 * log-in waiting times in minutes, the action taken when usage time runs out, and the
 * always-on-top flag. The constructor reads the user record and the config row for the current
 * weekday from DBManager. It uses NTP time when a server answers and the local clock otherwise.
 * saveButton_Click validates the fields in order and stops at the first failure, showing a warning
 * and focusing that box. When every field passes, it writes the email and the config and closes
 * with OK.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace iKeeperMail
{
    public class Setting : Form  // 메일 발송 등록 팝업
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.RadioButton radioShut3;
        private System.Windows.Forms.RadioButton radioShut2;
        private System.Windows.Forms.RadioButton radioShut1;
        private System.Windows.Forms.Label labelShutdownMode;
        private System.Windows.Forms.Label labelShutMin;
        private System.Windows.Forms.TextBox textBoxShutDelay;
        private System.Windows.Forms.Label labelShutDelay;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label mailLabel1;
        private System.Windows.Forms.Label mailLabel2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button pwChangeButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLogin;
        private System.Windows.Forms.Label label3;

        private DBManager db = new DBManager();
        private Dictionary<string, string> userInfo;
        /// <summary>
        /// Holds the local time at construction; the constructor replaces it with NTP time only
        /// when a server answers.
        /// </summary>
        private DateTime now = DateTime.Now;  // 현재 날자/시간
        private NtpInfo NTP;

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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioShut3 = new System.Windows.Forms.RadioButton();
            this.radioShut2 = new System.Windows.Forms.RadioButton();
            this.radioShut1 = new System.Windows.Forms.RadioButton();
            this.labelShutdownMode = new System.Windows.Forms.Label();
            this.labelShutMin = new System.Windows.Forms.Label();
            this.textBoxShutDelay = new System.Windows.Forms.TextBox();
            this.labelShutDelay = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.mailLabel1 = new System.Windows.Forms.Label();
            this.mailLabel2 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.pwChangeButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLogin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxLogin);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.radioShut3);
            this.groupBox3.Controls.Add(this.radioShut2);
            this.groupBox3.Controls.Add(this.radioShut1);
            this.groupBox3.Controls.Add(this.labelShutdownMode);
            this.groupBox3.Controls.Add(this.labelShutMin);
            this.groupBox3.Controls.Add(this.textBoxShutDelay);
            this.groupBox3.Controls.Add(this.labelShutDelay);
            this.groupBox3.Location = new System.Drawing.Point(12, 95);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(369, 158);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "기타 설정";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(109, 133);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(76, 16);
            this.checkBox1.TabIndex = 77;
            this.checkBox1.Text = "항상 위에";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 12);
            this.label1.TabIndex = 76;
            this.label1.Text = "타이머 표시 : ";
            // 
            // radioShut3
            // 
            this.radioShut3.AutoSize = true;
            this.radioShut3.Location = new System.Drawing.Point(208, 100);
            this.radioShut3.Name = "radioShut3";
            this.radioShut3.Size = new System.Drawing.Size(104, 16);
            this.radioShut3.TabIndex = 75;
            this.radioShut3.TabStop = true;
            this.radioShut3.Text = "Log-in Screen";
            this.radioShut3.UseVisualStyleBackColor = true;
            // 
            // radioShut2
            // 
            this.radioShut2.AutoSize = true;
            this.radioShut2.Location = new System.Drawing.Point(122, 100);
            this.radioShut2.Name = "radioShut2";
            this.radioShut2.Size = new System.Drawing.Size(63, 16);
            this.radioShut2.TabIndex = 74;
            this.radioShut2.TabStop = true;
            this.radioShut2.Text = "Log Off";
            this.radioShut2.UseVisualStyleBackColor = true;
            // 
            // radioShut1
            // 
            this.radioShut1.AutoSize = true;
            this.radioShut1.Checked = true;
            this.radioShut1.Location = new System.Drawing.Point(20, 100);
            this.radioShut1.Name = "radioShut1";
            this.radioShut1.Size = new System.Drawing.Size(79, 16);
            this.radioShut1.TabIndex = 73;
            this.radioShut1.TabStop = true;
            this.radioShut1.Text = "Shutdown";
            this.radioShut1.UseVisualStyleBackColor = true;
            // 
            // labelShutdownMode
            // 
            this.labelShutdownMode.AutoSize = true;
            this.labelShutdownMode.Location = new System.Drawing.Point(16, 85);
            this.labelShutdownMode.Name = "labelShutdownMode";
            this.labelShutdownMode.Size = new System.Drawing.Size(157, 12);
            this.labelShutdownMode.TabIndex = 72;
            this.labelShutdownMode.Text = "사용시간 만료시 동작 선택 :";
            // 
            // labelShutMin
            // 
            this.labelShutMin.AutoSize = true;
            this.labelShutMin.Location = new System.Drawing.Point(173, 25);
            this.labelShutMin.Name = "labelShutMin";
            this.labelShutMin.Size = new System.Drawing.Size(92, 12);
            this.labelShutMin.TabIndex = 71;
            this.labelShutMin.Text = "분 (Max : 10분)";
            // 
            // textBoxShutDelay
            // 
            this.textBoxShutDelay.Location = new System.Drawing.Point(147, 20);
            this.textBoxShutDelay.Name = "textBoxShutDelay";
            this.textBoxShutDelay.Size = new System.Drawing.Size(25, 21);
            this.textBoxShutDelay.TabIndex = 70;
            this.textBoxShutDelay.Text = "1";
            // 
            // labelShutDelay
            // 
            this.labelShutDelay.AutoSize = true;
            this.labelShutDelay.Location = new System.Drawing.Point(16, 25);
            this.labelShutDelay.Name = "labelShutDelay";
            this.labelShutDelay.Size = new System.Drawing.Size(125, 12);
            this.labelShutDelay.TabIndex = 3;
            this.labelShutDelay.Text = "시스템종료 대기시간 :";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cancelButton.Location = new System.Drawing.Point(200, 259);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(45, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "닫기";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(129, 259);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(64, 23);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "설정저장";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // mailLabel1
            // 
            this.mailLabel1.AutoSize = true;
            this.mailLabel1.ForeColor = System.Drawing.Color.Red;
            this.mailLabel1.Location = new System.Drawing.Point(20, 53);
            this.mailLabel1.Name = "mailLabel1";
            this.mailLabel1.Size = new System.Drawing.Size(275, 12);
            this.mailLabel1.TabIndex = 0;
            this.mailLabel1.Text = "* 관리자 비밀번호 확인용 메일주소를 입력하세요.";
            // 
            // mailLabel2
            // 
            this.mailLabel2.AutoSize = true;
            this.mailLabel2.Location = new System.Drawing.Point(20, 25);
            this.mailLabel2.Name = "mailLabel2";
            this.mailLabel2.Size = new System.Drawing.Size(45, 12);
            this.mailLabel2.TabIndex = 1;
            this.mailLabel2.Text = "Email :";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox3.Location = new System.Drawing.Point(71, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(182, 21);
            this.textBox3.TabIndex = 2;
            // 
            // pwChangeButton
            // 
            this.pwChangeButton.Location = new System.Drawing.Point(259, 18);
            this.pwChangeButton.Name = "pwChangeButton";
            this.pwChangeButton.Size = new System.Drawing.Size(89, 23);
            this.pwChangeButton.TabIndex = 0;
            this.pwChangeButton.Text = "비밀번호 변경";
            this.pwChangeButton.UseVisualStyleBackColor = true;
            this.pwChangeButton.Click += new System.EventHandler(this.pwChangeButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pwChangeButton);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.mailLabel2);
            this.groupBox2.Controls.Add(this.mailLabel1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(369, 77);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "관리자 설정";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 12);
            this.label2.TabIndex = 80;
            this.label2.Text = "분 (Max : 10분)";
            // 
            // textBoxLogin
            // 
            this.textBoxLogin.Location = new System.Drawing.Point(147, 44);
            this.textBoxLogin.Name = "textBoxLogin";
            this.textBoxLogin.Size = new System.Drawing.Size(25, 21);
            this.textBoxLogin.TabIndex = 79;
            this.textBoxLogin.Text = "3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 12);
            this.label3.TabIndex = 78;
            this.label3.Text = "Log-in 대기시간 :";
            // 
            // Setting
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 286);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Setting";
            this.Text = "아이키퍼 환경설정";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        public Setting(Dictionary<string, string> _userInfo)
        {
            InitializeComponent();
            CenterToScreen();

            // The caller's dictionary must contain "id". From here on the form works from the
            // freshly loaded record, and that record's "mail" fills the email box.
            userInfo = db.selectUserInfo(_userInfo["id"]);
            textBox3.Text = userInfo["mail"];

            // getTimeNTP splits this setting on commas, so it may list several servers, tried in
            // order.
            NTP = Util.getTimeNTP(Config.getString("time_server"), 0);
            if (NTP.isSuccess)
            {
                now = NTP.date;
            }

            // Abbreviates the English weekday name, e.g. Wednesday becomes "WED", which keys the
            // per-day config row.
            String currentWeek = now.DayOfWeek.ToString().Substring(0, 3).ToUpper();
            ConfigInfo conf = db.selectConfigInfo(userInfo["id"], currentWeek);
            textBoxShutDelay.Text = Convert.ToString(conf.shutdown_delay);
            textBoxLogin.Text = Convert.ToString(conf.login_delay);
            // Mode 1 selects Shutdown, 0 selects Log Off and 2 selects Log-in Screen; any other
            // value keeps the designer default, Shutdown. saveButton_Click maps the radios back
            // using the same numbers.
            if (conf.shutdown_mode == 1)
            {
                radioShut1.Checked = true;
            }
            else if (conf.shutdown_mode == 0)
            {
                radioShut2.Checked = true;
            }
            else if (conf.shutdown_mode == 2)
            {
                radioShut3.Checked = true;
            }

            // Only the value 1 checks the box; any other value leaves it unchecked, as in the
            // designer.
            if (conf.top_most == 1)
            {
                checkBox1.Checked = true;
            }
        }

        private void pwChangeButton_Click(object sender, EventArgs e)  // 패스워드 변경 팝업 호출
        {
            // The dialog is shown modally, and the using block disposes it once ShowDialog
            // returns.
            using (ChangePassword changePassword = new ChangePassword(userInfo))
            {
                changePassword.ShowDialog();
                changePassword.Close();
            }
        }

        // 설정 Save
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (!Util.checkEmail(textBox3.Text))
            {
                MessageBox.Show("메일주소를 확인하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
                return;
            }

            // 숫자체크 정규식
            Regex re = new Regex(@"[\D]");

            // [\D] matches any non-digit, so "7" passes while "-1", " 3" or "2.5" fail. The length
            // test is separate because an empty string contains no non-digit and would otherwise
            // pass.
            if (textBoxShutDelay.Text.Length == 0 || re.IsMatch(textBoxShutDelay.Text))
            {
                MessageBox.Show("숫자만 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxShutDelay.Focus();
                return;
            }

            if (textBoxLogin.Text.Length == 0 || re.IsMatch(textBoxLogin.Text))
            {
                MessageBox.Show("숫자만 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxLogin.Focus();
                return;
            }

            // The text holds only digits here, so TryParse fails only on overflow, e.g.
            // "99999999999", which gets the same over-10 message. Zero is accepted.
            if (!int.TryParse(textBoxShutDelay.Text, out int shutDelay) || shutDelay > 10)
            {
                MessageBox.Show("시스템종료 대기시간은 10분 이상 설정할수 없습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxShutDelay.Focus();
                return;
            }

            if (!int.TryParse(textBoxLogin.Text, out int loginDelay) || loginDelay > 10)
            {
                MessageBox.Show("Log-in 대기시간은 10분 이상 설정할수 없습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxLogin.Focus();
                return;
            }

            // The radio-to-number mapping mirrors the one the constructor reads: Shutdown 1, Log
            // Off 0, Log-in Screen 2.
            ConfigInfo conf = new ConfigInfo();
            if (radioShut1.Checked == true)
            {
                conf.shutdown_mode = 1;
            }
            else if (radioShut2.Checked == true)
            {
                conf.shutdown_mode = 0;
            }
            else if (radioShut3.Checked == true)
            {
                conf.shutdown_mode = 2;
            }

            conf.shutdown_delay = shutDelay;
            conf.login_delay = loginDelay;
            conf.top_most = (checkBox1.Checked == true) ? 1 : 0;
            db.updateEmail(userInfo["id"], textBox3.Text);
            db.updateConfig(conf);

            logger.Info("변경완료! Email=[" + textBox3.Text 
                    + "], Shutdown Mode=[" + conf.shutdown_mode
                    + "], Delay=[" + conf.shutdown_delay + "]Min"
                    + ", TopMost=[" + conf.top_most + "]");
            MessageBox.Show("저장완료!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            // Setting DialogResult on a modal form closes it and returns that value from
            // ShowDialog. Setting Opacity to 0 also makes the window fully transparent.
            DialogResult = DialogResult.OK;
            Opacity = 0;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Uses the same close sequence as a successful save but reports Cancel, and nothing is
            // written to the database.
            DialogResult = DialogResult.Cancel;
            Opacity = 0;
        }

        static NLog.Logger logger = LogManager.GetCurrentClassLogger();
    }
}
