/*
 * Full-screen lock form that must be passed by logging in. The constructor loads the users, reads
 * the login delay for the "관리자" row and today's weekday, maximises the form, disables Task Manager
 * and starts a one-second timer. A correct password re-enables Task Manager and closes with OK. If
 * the countdown reaches zero first, the timer calls Util.shutdown with the configured mode.
 */
using NLog;
using System;
using System.Windows.Forms;

namespace iKeeperMail
{
    public class FullScreen : Form  // 로그인 잠금화면
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.ComboBox comboUser;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.Button mailButton;
        private System.Windows.Forms.Label labelTimer;
        public System.Windows.Forms.Timer timer;

        private DBManager db = new DBManager();
        private ConfigInfo config;
        private int remainSec;  // 남은 로그인 대기시간(초)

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.comboUser = new System.Windows.Forms.ComboBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.mailButton = new System.Windows.Forms.Button();
            this.labelTimer = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.labelUser);
            this.panel1.Controls.Add(this.comboUser);
            this.panel1.Controls.Add(this.labelPassword);
            this.panel1.Controls.Add(this.textBoxPassword);
            this.panel1.Controls.Add(this.loginButton);
            this.panel1.Controls.Add(this.mailButton);
            this.panel1.Controls.Add(this.labelTimer);
            this.panel1.Location = new System.Drawing.Point(220, 185);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 230);
            this.panel1.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(180, 25);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "아이키퍼 로그인";
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(22, 65);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(49, 12);
            this.labelUser.TabIndex = 1;
            this.labelUser.Text = "사용자 :";
            // 
            // comboUser
            // 
            this.comboUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUser.FormattingEnabled = true;
            this.comboUser.Location = new System.Drawing.Point(100, 61);
            this.comboUser.Name = "comboUser";
            this.comboUser.Size = new System.Drawing.Size(150, 20);
            this.comboUser.TabIndex = 2;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(22, 98);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(61, 12);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "비밀번호 :";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(100, 94);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(150, 21);
            this.textBoxPassword.TabIndex = 4;
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(260, 60);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(75, 56);
            this.loginButton.TabIndex = 5;
            this.loginButton.Text = "로그인";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // mailButton
            // 
            this.mailButton.Location = new System.Drawing.Point(100, 130);
            this.mailButton.Name = "mailButton";
            this.mailButton.Size = new System.Drawing.Size(235, 23);
            this.mailButton.TabIndex = 6;
            this.mailButton.Text = "관리자 비밀번호 메일로 받기";
            this.mailButton.UseVisualStyleBackColor = true;
            this.mailButton.Click += new System.EventHandler(this.mailButton_Click);
            // 
            // labelTimer
            // 
            this.labelTimer.AutoSize = true;
            this.labelTimer.ForeColor = System.Drawing.Color.Crimson;
            this.labelTimer.Location = new System.Drawing.Point(22, 185);
            this.labelTimer.Name = "labelTimer";
            this.labelTimer.Size = new System.Drawing.Size(200, 12);
            this.labelTimer.TabIndex = 7;
            this.labelTimer.Text = "로그인 대기시간 : 0분 0초";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FullScreen
            // 
            this.AcceptButton = this.loginButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel1);
            this.Name = "FullScreen";
            this.ShowInTaskbar = false;
            this.Text = "아이키퍼";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FullScreen_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        public FullScreen()
        {
            InitializeComponent();

            //사용자 목록
            foreach (Object user in db.selectUserList())
            {
                comboUser.Items.Add(user);
            }
            if (comboUser.Items.Count > 0)
            {
                comboUser.SelectedIndex = 0;
            }

            //로그인 대기시간
            String day = DateTime.Now.DayOfWeek.ToString().Substring(0, 3).ToUpper();
            // day is the first three letters of the English weekday enum name, upper-cased; for
            // example, Monday gives "MON".
            config = db.selectConfigInfo("관리자", day);
            // Converts minutes to seconds: login_delay 5 gives 300, which is shown as "5분 0초".
            remainSec = config.login_delay * 60;
            setTimerText();

            Util.Maximize(this);
            Util.EnableTaskManager(false);
            timer.Start();
        }

        // 로그인 사용자
        public String getUser()
        {
            return comboUser.Text;
        }

        private void setTimerText()
        {
            labelTimer.Text = "로그인 대기시간 : " + (remainSec / 60) + "분 " + (remainSec % 60) + "초";
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text.Length == 0)
            {
                MessageBox.Show("비밀번호를 입력하세요!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxPassword.Focus();
                return;
            }

            // The typed text is compared with the stored password of the selected user; on a
            // mismatch the box is cleared for a retry.
            if (!textBoxPassword.Text.Equals(db.selectPassword(getUser())))
            {
                MessageBox.Show("비밀번호가 틀렸습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxPassword.Text = "";
                textBoxPassword.Focus();
                return;
            }

            logger.Info("[login] [" + getUser() + "] Login OK");
            // Task Manager is turned back on before leaving the lock screen, since the constructor
            // turned it off.
            Util.EnableTaskManager(true);
            DialogResult = DialogResult.OK;
        }

        // 관리자 비밀번호 메일 발송
        private void mailButton_Click(object sender, EventArgs e)
        {
            Util.SendMail();
        }

        // 로그인 대기시간 초과시 시스템 종료
        private void timer_Tick(object sender, EventArgs e)
        {
            // Counts down one second per tick, and once remainSec is zero or below, the timer
            // stops and shutdown runs. With login_delay 0 or a negative value, the first tick
            // already shuts down.
            if (remainSec > 0)
            {
                remainSec--;
                setTimerText();
            }
            if (remainSec > 0)
            {
                return;
            }

            timer.Stop();
            logger.Info("[login] Login Time Over! shutdown_mode=[" + config.shutdown_mode + "]");
            // A failed shutdown is only logged. The timer is already stopped, so nothing retries
            // and the form stays up.
            try
            {
                Util.shutdown(Convert.ToString(config.shutdown_mode));
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace);
            }
        }

        // 로그인 전에는 닫을 수 없음
        private void FullScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels every close request, such as Alt+F4, until a successful login has set
            // DialogResult to OK.
            if (DialogResult != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        static NLog.Logger logger = LogManager.GetCurrentClassLogger();
    }
}
