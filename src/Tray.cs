/*
 * Shows a borderless form that first runs a login dialog, then displays the logged-in user and
 * either the remaining time or the usage status, enforcing per-day limits read through DBManager.
 * The constructor calls init (login, config, quota and network time) and only then starts a
 * background thread that refreshes the time and limits every minute and marshals SetText onto the
 * UI thread with Invoke. SetText fills the labels through getNotifyText, which logs the user out
 * and either reopens the login screen or calls Util.shutdown once the limit is passed. A WMI
 * process-deletion watcher relaunches dogsvc.exe when it exits while the database flag is 0.
 * Fields such as userName, now, quota, use_quota, use_status and limit_type are shared between the
 * UI thread and the monitor thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace iKeeperMail
{
    /// <summary>
    /// Summary description for Tray.
    /// </summary>
    public class Tray : Form
    {
        private NotifyIcon m_notifyicon;				// tray icon object
        private ContextMenu m_menu;					    // context menu
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private Thread thread;
        /// <summary>
        /// Starts as the local clock and is replaced by the time server's date whenever a query
        /// succeeds; the day key and the quota date are both derived from it.
        /// </summary>
        private DateTime now = DateTime.Now;
        private NtpInfo NTP;
        /// <summary>
        /// getNotifyText splits quota and use_quota with / 60 and % 60, so both are handled as
        /// minutes.
        /// </summary>
        private int quota;
        private int use_quota;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTime;
        private ManagementEventWatcher watcher;
        private static DBManager db = new DBManager();
        private System.Windows.Forms.Label labelMode;
        private ConfigInfo config;
        private AutoCloseMessageBox autoMsgBox;
        private System.Windows.Forms.Timer autoCloseTimer;
        private Dictionary<String, String> userInfo;
        /// <summary>
        /// Counts refreshes that saw use_status 0 in day-rule mode; the check against it uses &gt;=
        /// 1, so the first such refresh already acts, and it is reset after acting.
        /// </summary>
        private int autoCloseCnt;
        /// <summary>
        /// 1 selects quota mode (use_quota against quota); any other value selects day-rule mode,
        /// which uses use_status.
        /// </summary>
        private int limit_type = 1;
        /// <summary>
        /// Result of db.cntDayRule for the current day and hour; 0 sends day-rule mode down the
        /// warning and logout path.
        /// </summary>
        private int use_status = 1;
        /// <summary>
        /// Stays at this name until a login replaces it; while userName equals it, the limit checks
        /// are skipped and the admin menu and admin label text are used.
        /// </summary>
        private String userName = "관리자";

        /// <summary>
        /// Text shown both by the tray icon double-click and by the About menu item.
        /// </summary>
        private String IKEEPER_INFO = "################################\n" +
                "아이키퍼[iKeeper]\n" +
                "################################\n" +
                "컴퓨터 사용시간 제한 프로그램\n" +
                "- Blog    : http://blog.devuser.example\n" +
                "- Email   : devuser@mail.example\n" +
                "- Version : 1.3.2";
        public Tray()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // init blocks on the modal login dialog, so the monitor thread and the process watcher
            // start only after it returns.
            init();

            try
            {

                //UI Thread 실행
                thread = new Thread(UIMonitor);
                // A background thread does not keep the process running once the form and the
                // message loop have ended.
                thread.IsBackground = true;
                thread.Start();
                // The logged limit_type is the one set by init, which ran just before.
                logger.Debug("[tray] UIMonitor Start! Limit Type=[" + limit_type + "]");

                //iKeeperDog 프로세스 강제종료시 Restart 이벤트
                watcher = new ManagementEventWatcher(
                    new WqlEventQuery("__InstanceDeletionEvent",
                    new TimeSpan(0, 0, 1),
                    "TargetInstance isa \"Win32_Process\""));
                watcher.EventArrived += new EventArrivedEventHandler(watcherKillEventArrived);
                watcher.Start();
                try
                {
                    // updateFlag(0) runs only if the launch does not throw, and the watcher
                    // relaunches dogsvc.exe only while selectFlag returns 0.
                    System.Diagnostics.Process.Start(Constant.APP_STARTUP_PATH + @"\dogsvc.exe");
                    db.updateFlag(0);
                }
                catch (Exception ex)
                {
                    logger.Error("[tray] dogsvc.exe Start Error!, Msg=[" + ex.Message + "]");
                }
            }
            catch (Exception e)
            {
                logger.Error("[tray] Init Error!, Msg=[" + e.Message + "]");
            }
        }

        /// <summary>
        /// Can run more than once, from the constructor, from logout and after a limit expires, so
        /// it rebuilds the tray icon and menu each time rather than adding to them.
        /// </summary>
        private void init()
        {
            //로그인 사용자 정보 조회
            using (FullScreen full = new FullScreen())
            {
                if (full.ShowDialog() == DialogResult.OK)
                {
                    userName = full.getUser();

                    //로그인 사용자 정보 업데이트
                    db.updateLoginUser(userName);
                    userInfo = db.selectUserInfo(userName);

                    logger.Debug("-------------------------------------------------");
                    logger.Debug("[tray] [" + userName + "] Logined...");
                    logger.Debug("-------------------------------------------------");

                    //ConfigInfo 조회
                    String day = now.DayOfWeek.ToString().Substring(0, 3).ToUpper();
                    use_status = db.cntDayRule(userName, day, now.Hour);
                    config = db.selectConfigInfo(userName, day);

                    //UseQuota 조회
                    use_quota = db.selectUseQuota(userName, now.ToShortDateString());

                    quota = config.quota;
                    limit_type = config.limit_type;

                    logger.Debug("[tray] limit_type=[" + limit_type + "], use_quota/quota=[" + use_quota + "/" + quota + "]");

                    // Disposes the previous icon so a repeated login does not leave a second icon
                    // in the tray.
                    if (m_notifyicon != null)
                        m_notifyicon.Dispose();
                    m_notifyicon = new NotifyIcon();					//트레이 아이콘 생성
                    m_notifyicon.Text = "iKeeper";					//트레이 아이콘 명
                    m_notifyicon.Visible = true;						//보이게 설정
                    m_notifyicon.Icon = Properties.Resources._32;						//트레이 아이콘으로 설정할 아이콘
                    m_notifyicon.MouseDoubleClick += new MouseEventHandler(m_notifyicon_MouseDoubleClick);  //더블클릭 이벤트

                    //트레이 컨텍스트 메뉴 생성
                    initTrayMenu();

                    // The login dialog's timer is stopped before the dialog closes.
                    full.timer.Stop();
                    full.Close();
                }
            }


            //윈도우 탑레벨 설정
            if (config.top_most == 1)
                this.TopMost = true;

            //시간 서버 초기화
            NTP = Util.getTimeNTP(Config.getString("time_server"), 0);
            if (NTP.isSuccess)
                now = NTP.date;

            //남은시간 초기화
            if (db.isQuota(userName, now.ToShortDateString()))
                use_quota = db.selectUseQuota(userName, now.ToShortDateString());

            // Labels are refreshed straight away instead of waiting a full minute for the monitor
            // thread.
            SetText();

        }
        /// <summary>
        /// The admin name gets the limit, settings and manual items; every other user gets only a
        /// password change item; both get logout and About.
        /// </summary>
        private void initTrayMenu()
        {
            // Disposes the menu built by an earlier init before building a new one.
            if (m_menu != null)
                m_menu.Dispose();

            m_menu = new ContextMenu();

            //트레이 컨텍스트 메뉴 목록 생성
            if (userName.Equals("관리자"))
            {
                m_menu.MenuItems.Add(new MenuItem("시간제한 설정", new System.EventHandler(this.LimitSetting_Click)));
                m_menu.MenuItems.Add(new MenuItem("환경설정", new System.EventHandler(this.Setting_Click)));
                m_menu.MenuItems.Add(new MenuItem("아이키퍼 사용법", new System.EventHandler(this.Manual_Click)));
                m_menu.MenuItems.Add("-");
                m_menu.MenuItems.Add(new MenuItem("[" + userName + "] 로그아웃", new System.EventHandler(this.Logout_Click)));
                m_menu.MenuItems.Add("-");
                m_menu.MenuItems.Add(new MenuItem("About", new System.EventHandler(this.About_Click)));
            }
            else
            {
                m_menu.MenuItems.Add(new MenuItem("비밀번호 변경", new System.EventHandler(this.ChangePassword_Click)));
                m_menu.MenuItems.Add("-");
                m_menu.MenuItems.Add(new MenuItem("[" + userName + "] 로그아웃", new System.EventHandler(this.Logout_Click)));
                m_menu.MenuItems.Add("-");
                m_menu.MenuItems.Add(new MenuItem("About", new System.EventHandler(this.About_Click)));
            }

            m_notifyicon.ContextMenu = m_menu;// tray icon에 context menu 설정
        }

        private void m_notifyicon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MessageBox.Show(IKEEPER_INFO, "iKeeper Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 설정 화면 띄우기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Setting_Click(object sender, System.EventArgs e)
        {
            // Loops only to prompt again after a wrong password: continue shows a fresh dialog,
            // while cancel, success and exceptions all reach the break.
            while (true)
            {
                PasswdConfirm passwdConfirm = new PasswdConfirm();
                try
                {
                    if (passwdConfirm.ShowDialog() == DialogResult.OK)
                    {
                        String pw = passwdConfirm.Input1Value;
                        //로그인 사용자 정보 조회
                        userInfo = db.selectUserInfo(userName);

                        // The typed text is compared with the stored password by plain string
                        // equality.
                        if (pw.Equals(userInfo["password"]))
                        {
                            using (Setting setting = new Setting(userInfo))
                            {
                                if (setting.ShowDialog() == DialogResult.OK)
                                {
                                    // Config is reread after the dialog returns OK, so a changed
                                    // top-most setting takes effect without logging in again.
                                    String day = now.DayOfWeek.ToString().Substring(0, 3).ToUpper();
                                    config = db.selectConfigInfo(userName, day);
                                    //윈도우 탑레벨 설정
                                    if (config.top_most == 1)
                                        this.TopMost = true;
                                    else
                                        this.TopMost = false;

                                }
                                setting.Close();
                            }//end of setting
                        }
                        else
                        {
                            MessageBox.Show("Invalid Password!",
                                        "Password Confirm",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.StackTrace);
                }
                finally
                {
                    // Runs on every pass, including the continue after a wrong password, so each
                    // prompt's dialog is closed.
                    passwdConfirm.Close();
                }
                break;
            }//end of while
        }

        protected void Manual_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://blog.devuser.example/manual");
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace);
            }

        }

        /// <summary>
        /// 시간제한 설정 화면 띄우기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void LimitSetting_Click(object sender, System.EventArgs e)
        {
            // Uses the same retry loop as Setting_Click, but opens EtcSetting and ignores its
            // result.
            while (true)
            {
                PasswdConfirm passwdConfirm = new PasswdConfirm();
                try
                {
                    if (passwdConfirm.ShowDialog() == DialogResult.OK)
                    {
                        String pw = passwdConfirm.Input1Value;
                        //로그인 사용자 정보 조회
                        userInfo = db.selectUserInfo(userName);

                        if (pw.Equals(userInfo["password"]))
                        {
                            using (EtcSetting etc = new EtcSetting(userInfo))
                            {
                                etc.ShowDialog();
                                etc.Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Invalid Password!",
                                        "Password Confirm",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.StackTrace);
                }
                finally
                {
                    passwdConfirm.Close();
                }
                break;
            }//end of while
        }
        //비밀번호 변경

        protected void ChangePassword_Click(object sender, System.EventArgs e)
        {
            // Uses the same retry loop, opening the ChangePassword dialog once the current
            // password matches.
            while (true)
            {
                PasswdConfirm passwdConfirm = new PasswdConfirm();
                try
                {
                    if (passwdConfirm.ShowDialog() == DialogResult.OK)
                    {
                        String pw = passwdConfirm.Input1Value;
                        //로그인 사용자 정보 조회
                        userInfo = db.selectUserInfo(userName);

                        if (pw.Equals(userInfo["password"]))
                        {
                            using (ChangePassword ps = new ChangePassword(userInfo))
                            {
                                ps.ShowDialog();
                                ps.Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Invalid Password!",
                                "Password Confirm",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.StackTrace);
                }
                finally
                {
                    passwdConfirm.Close();
                }
                break;
            }//end of while

        }
        //로그아웃

        protected void Logout_Click(object sender, System.EventArgs e)
        {
            logger.Debug("[tray] [" + userName + "] Logouted...");
            // The stored login user is cleared before init shows the login dialog again, modally,
            // from inside this menu handler.
            db.updateLoginUser("");
            init();
        }

        protected void About_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(IKEEPER_INFO, "iKeeper Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        protected override void Dispose(bool disposing)
        {

            // The watcher is stopped whether or not disposing is true, so no more relaunch events
            // arrive after disposal.
            if (watcher != null)
            {
                watcher.Stop();
                watcher.Dispose();
            }
            if (disposing)
            {
                m_notifyicon.Dispose();				// 폼 닫힐 때 trayicon도 완전히 삭제
            }
            base.Dispose(disposing);				// 기타 delete 처리...
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelMode = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelMode);
            this.panel1.Controls.Add(this.labelTime);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 60);
            this.panel1.TabIndex = 0;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.BackColor = System.Drawing.Color.Transparent;
            this.labelMode.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelMode.Location = new System.Drawing.Point(12, 9);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(154, 13);
            this.labelMode.TabIndex = 2;
            this.labelMode.Text = "[000]님 사용중입니다.";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.BackColor = System.Drawing.Color.Transparent;
            this.labelTime.Font = new System.Drawing.Font("굴림체", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelTime.ForeColor = System.Drawing.Color.Crimson;
            this.labelTime.Location = new System.Drawing.Point(9, 29);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(243, 22);
            this.labelTime.TabIndex = 1;
            this.labelTime.Text = "남은시간 : 0시간 0분";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tray
            // 
            this.ClientSize = new System.Drawing.Size(280, 60);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Tray";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TransparencyKey = System.Drawing.Color.White;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        //쓰레드 에러처리
        private void UIMonitor()
        {
            // Runs for the life of the process; each pass sleeps first, so the first refresh comes
            // one minute after the thread starts.
            while (true)
            {
                try
                {

                    //UI 갱신 주기
                    try
                    {
                        Thread.Sleep(60000);
                    }
                    catch { }

                    //관리자 제외
                    if (userName.Equals("관리자"))
                    {
                        // Invoke runs SetText on the UI thread that owns the labels and waits for
                        // it to finish.
                        this.Invoke(new SetTextCallback(this.SetText));
                        continue;
                    }

                    // Unlike init, a failed time server query here resets now to the local clock
                    // instead of keeping the previous value.
                    NTP = Util.getTimeNTP(Config.getString("time_server"), 0);
                    if (NTP.isSuccess)
                        now = NTP.date;
                    else
                        now = DateTime.Now;

                    // Quota mode reloads the used minutes for today; day-rule mode recounts the
                    // rules for the current day and hour.
                    if (limit_type == 1)
                    {
                        //남은시간 갱신
                        if (db.isQuota(userName, now.ToShortDateString()))
                            use_quota = db.selectUseQuota(userName, now.ToShortDateString());

                        logger.Debug("[tray] userName=[" + userName + "], limit_type=[" + limit_type +
                            "], used_quota/quota=[" + use_quota + "/" + quota + "]");
                    }
                    else
                    {
                        String day = now.DayOfWeek.ToString().Substring(0, 3).ToUpper();
                        use_status = db.cntDayRule(userName, day, now.Hour);

                        logger.Debug("[tray] userName=[" + userName + "], limit_type=[" + limit_type +
                            "], use_status=[" + use_status + "]");
                    }

                    this.Invoke(new SetTextCallback(this.SetText));
                }
                catch (Exception e)
                {
                    // Catching everything keeps the loop alive; for example, an Invoke that fails
                    // is logged and tried again on the next pass.
                    logger.Error(e.StackTrace);
                }
            }
        }

        private delegate void SetTextCallback();

        /// <summary>
        /// Synchronized locks this instance for the whole call, so overlapping calls run one at a
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void SetText()
        {
            try
            {
                // Returns early while the label handles do not exist yet, as in the first init run
                // from the constructor before the form is shown, so the designer text stays until
                // a later refresh.
                if (labelMode == null || !labelMode.IsHandleCreated)
                    return;
                if (labelTime == null || !labelTime.IsHandleCreated)
                    return;

                labelMode.Text = "[" + userName + "]님 사용중입니다.";
                // getNotifyText runs before the warning check and may call init, so the check
                // below uses the state of whoever is logged in afterwards.
                labelTime.Text = getNotifyText();
                //config 갱신
                String day = now.DayOfWeek.ToString().Substring(0, 3).ToUpper();
                config = db.selectConfigInfo(userName, day);

                //종료 대기시간 설정
                if ((limit_type == 1 && (use_quota + config.shutdown_delay) == quota) ||
                    (limit_type == 2 && use_status == 0))
                {
                    autoMsgBox = new AutoCloseMessageBox(config.shutdown_delay);
                    autoMsgBox.Show();

                    // Disposes only the previous timer; the previous message box reference is
                    // simply overwritten.
                    if (autoCloseTimer != null)
                        autoCloseTimer.Dispose();
                    autoCloseTimer = new System.Windows.Forms.Timer();
                    // After 20 seconds autoCloseTimer_Tick closes the warning box.
                    autoCloseTimer.Interval = 20000;
                    autoCloseTimer.Enabled = true;
                    autoCloseTimer.Tick += new EventHandler(autoCloseTimer_Tick);
                }
            }
            catch (Exception ex)
            {
                logger.Error("SetText Error!", ex);
            }
        }

        /// <summary>
        /// Builds the label text and also enforces the limit, so each call can log the user out,
        /// reopen the login screen or start a shutdown.
        /// </summary>
        public String getNotifyText()
        {
            String text = "";

            try
            {
                //관리자
                if (userName.Equals("관리자"))
                {
                    text += "현재상태 : 관리자모드";
                    return text;
                }

                if (limit_type == 1)
                {
                    //종료여부 체크
                    text += "남은시간 : ";
                    // Example: quota 130 and use_quota 45 leave 85, which gives 1 hour 25 minutes;
                    // once usage passes the quota, negative parts are shown as 0.
                    int hour = (quota - use_quota) / 60;
                    int min = (quota - use_quota) % 60;
                    text += (hour < 0 ? 0 : hour) + "시간 ";
                    text += (min < 0 ? 0 : min) + "분";

                    logger.Debug("[tray] " + text + ", (use_quota-quota)=[" + (use_quota - quota) + "]");

                    // Acts only after usage exceeds the quota by at least one minute, for example
                    // quota 120 and use_quota 121; equal values do not trigger it.
                    if ((use_quota - quota) >= 1)
                    {
                        db.updateLoginUser("");
                        logger.Debug("[tray] Login User Init!");
                        // Mode 2 clears the session and reopens the login dialog, which blocks
                        // here until someone logs in, and then rebuilds the text for that user;
                        // any other mode is passed to Util.shutdown as a string.
                        if (config.shutdown_mode == 2)
                        {
                            logger.Debug("[tray] isTerminated = true, Login Screen Inited....");
                            init();

                            if (userName.Equals("관리자"))
                            {
                                text = "현재상태 : 관리자모드";
                                return text;
                            }

                            text = "남은시간 : ";
                            hour = (quota - use_quota) / 60;
                            min = (quota - use_quota) % 60;
                            text += (hour < 0 ? 0 : hour) + "시간 ";
                            text += (min < 0 ? 0 : min) + "분";

                            logger.Debug("[tray] Extra Time=[" + text + "]");

                            return text;
                        }
                        else
                        {
                            logger.Debug("[tray] isTerminated = true");
                            Util.shutdown(Convert.ToString(config.shutdown_mode));
                        }
                    }
                }
                else
                {
                    // Day-rule mode shows only the status, and each call made while use_status is
                    // 0 increments autoCloseCnt.
                    text += "현재상태 : " + (use_status == 0 ? "종료대기" : "사용가능");
                    if (use_status == 0)
                        autoCloseCnt++;
                    logger.Debug("[tray] use_status=[" + use_status + "], autoCloseCnt=[" + autoCloseCnt + "]");
                    if (use_status == 0 && autoCloseCnt >= 1)
                    {

                        db.updateLoginUser("");
                        autoCloseCnt = 0;
                        if (config.shutdown_mode == 2)
                        {
                            logger.Debug("[tray2] isTerminated = true, Login Screen Inited....");
                            // As in quota mode, init blocks on the login dialog, and the returned
                            // text reflects the newly loaded use_status.
                            init();

                            if (userName.Equals("관리자"))
                            {
                                text = "현재상태 : 관리자모드";
                                return text;
                            }

                            text = "현재상태 : " + (use_status == 0 ? "종료대기" : "사용가능");
                            logger.Debug("[tray2] Status=[" + text + "]");

                            return text;
                        }
                        else
                        {
                            Util.shutdown(Convert.ToString(config.shutdown_mode));
                            logger.Debug("[tray2] isTerminated = true");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error("getNotifyText Error!", ex);
            }
            // If an exception occurs, the text built so far is still returned, so the label can
            // show a partial line.
            return text;
        }

        /// <summary>
        /// The timer is only disabled here; it is disposed when SetText creates the next one.
        /// </summary>
        private void autoCloseTimer_Tick(Object sender, EventArgs e)
        {
            try
            {
                autoMsgBox.Close();
                autoCloseTimer.Enabled = false;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Raised by the WMI watcher, not on the UI thread, for every process that ends; mbo holds
        /// the properties of that process.
        /// </summary>
        private void watcherKillEventArrived(object sender, System.Management.EventArrivedEventArgs e)
        {
            ManagementBaseObject mbo = (ManagementBaseObject)e.NewEvent["TargetInstance"];

            string name = mbo["Name"].ToString();
            // Convert.ToString turns a missing executable path into an empty string instead of
            // throwing.
            string epath = Convert.ToString(mbo["ExecutablePath"]);
            // The name match is case-sensitive, and the flag is read from the database on every
            // matching event.
            if (name.Equals("dogsvc.exe") && db.selectFlag() == 0)
            {
                try
                {
                    // Relaunches from the ended process's own executable path, and any launch
                    // error is swallowed without logging.
                    System.Diagnostics.Process.Start(epath);
                    logger.Debug("[tray] [" + name + "]Execute iKeeperDog! Tray...");
                }
                catch { }

            }
        }
    }
}
