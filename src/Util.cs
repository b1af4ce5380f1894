/*
 * Static helpers shared across the program: making a window full-screen, reading time from NTP
 * servers, switching the Task Manager policy, checking email format, mailing the administrator
 * password, shutting down or logging off Windows, and describing the OS version and bitness. The
 * network and mail helpers catch their own exceptions and report them through the NLog logger;
 * SendMail also reports through message boxes. The static DBManager supplies SendMail with the
 * administrator's mail address and password. getOSInfo relies on getOSArchitecture for its bitness
 * suffix.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace iKeeperMail
{
    class Util
    {
        static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        private static DBManager db = new DBManager();

        // Form Maximize 기능
        public static void Maximize(System.Windows.Forms.Form targetForm)
        {
            // The window is made maximized, borderless and topmost before its handle is passed to
            // WinApi.SetWinFullScreen.
            targetForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            targetForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            targetForm.TopMost = true;
            WinApi.SetWinFullScreen(targetForm.Handle);
        }

        // 국가 NIST 표준시간 체크
        public static String getTimeNIST(String server, int port)
        {
            try
            {
                // The TcpClient constructor connects at once and throws on failure, which lands in
                // the catch. The reply is read until the server closes the stream and is then
                // logged at debug level.
                using (TcpClient tcp = new TcpClient(server, port))
                {
                    if (tcp.Connected)
                    {
                        StreamReader streamReader = new StreamReader(tcp.GetStream());
                        String dataInput = streamReader.ReadToEnd().Trim();
                        logger.Debug(dataInput);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.StackTrace);
            }

            return null;
        }

        // 국가 NTP 표준시간 체크
        public static NtpInfo getTimeNTP(String svrList, int gap)
        {
            // This object is returned in every case. When no server answers, isSuccess stays false
            // and date keeps its default, so callers must check isSuccess, as Setting does.
            NtpInfo resultNtp = new NtpInfo();

            try
            {
                resultNtp.isSuccess = false;
                char[] delimiter = { ',' }; // 표준시간 서버목록을 구분하는 구분자
                // Split keeps surrounding spaces, so "srv1, srv2" yields " srv2" with a leading
                // space.
                String[] serverList = svrList.Split(delimiter); // 표준시간 서버목록 배열로 담기
                 
                // 표준시간 서버목록 오름차순 Loop
                for (int i = 0; i < serverList.Length; i++)
                {
                    try
                    {
                        // Servers are tried left to right, and a failing server is logged before
                        // the loop moves on. The first server whose Connect returns supplies the
                        // time; for "srv1,srv2" with srv1 unreachable, server becomes "srv2".
                        SNTPClient client = new SNTPClient(serverList[i]);
                        client.Connect(false);

                        DateTime resultDateTime = client.ReceiveTimestamp;
                        if (resultDateTime.ToString().Length > 0)  // 표준시간 응답있으면 break
                        {
                            resultNtp.isSuccess = true;
                            resultNtp.server = serverList[i];
                            resultNtp.date = resultDateTime;
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        logger.Error("[" + serverList[i] + "]Get NTP_Time Error!", e);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("Get NTP Error!", e);
            }

            return resultNtp;
        }

        // 작업관리자 활성/비활성
        public static void EnableTaskManager(bool enable)
        {
            Microsoft.Win32.RegistryKey Regkey;
            // Controls the current user's Task Manager policy with a DWORD: enable true stores 0
            // and false stores 1.
            String keyValueInt = "DisableTaskMgr";
            String subKey = @"Software\Microsoft\Windows\CurrentVersion\Policies\System";
            Regkey = Microsoft.Win32.Registry.CurrentUser;
            // CreateSubKey opens the Policies\System key writable, creating it if absent.
            Microsoft.Win32.RegistryKey User = Regkey.CreateSubKey(subKey);
            User.SetValue(keyValueInt, enable == true ? 0 : 1, Microsoft.Win32.RegistryValueKind.DWord);
            User.Close();
        }

        // 관리자 비밀번호 확인용 메일주소 이메일포멧 체크
        public static bool checkEmail(string email)
        {
            string regex = @"\b[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,6}\b";
            Regex re = new Regex(regex, RegexOptions.IgnoreCase);
            bool rv = true;

            // Null or empty input returns false without running the regex.
            if (String.IsNullOrEmpty(email))
            {
                rv = false;
            }
            else
            {
                rv = re.IsMatch(email);
            }
            return rv;
        }

        // 관리자 비밀번호 잃어버렸을시 메일로 비밀번호 전송
        public static void SendMail()
        {
            try
            {
                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new MailAddress("sender@naver.com", "아이키퍼", Encoding.UTF8);
                    // The mail address and the password are both looked up under the same fixed
                    // administrator key. A record without "mail" throws and reaches the catch
                    // below.
                    Dictionary<string, string> userInfo = db.selectUserInfo("관리자");
                    msg.To.Add(userInfo["mail"]);
                    msg.Subject = "아이키퍼 비밀번호 확인메일";
                    StringBuilder sb = new StringBuilder();
                    sb.Append("패스워드는 프로그램 삭제 및 설정 변경시\n");
                    sb.Append("필요하오니 꼭 기억하시기 바랍니다.\n\n");
                    sb.Append("아이키퍼 비밀번호는 다음과 같습니다.\n");
                    sb.Append("- 비밀번호 : " + db.selectPassword("관리자") + "\n");
                    msg.Body = sb.ToString();
                    msg.BodyEncoding = Encoding.UTF8; //바디 인코딩                
                    msg.SubjectEncoding = Encoding.UTF8; //제목 인코딩
                    // Port 587 with EnableSsl means SMTP upgraded by STARTTLS. The server name,
                    // user and password all come from Config.
                    using (SmtpClient client = new SmtpClient(Config.getString("smtp_server"))) //SMTP 서버명
                    {
                        client.Port = 587;
                        client.Credentials = new NetworkCredential(Config.getString("smtp_user"), Config.getString("smtp_password"));
                        client.EnableSsl = true;
                        client.Send(msg);
                    }
                    logger.Info("[" + userInfo["mail"] + "] Mail Send Complete...");
                    MessageBox.Show("메일주소 [" + userInfo["mail"] + "]로\n패스워드가 발송되었습니다!", "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                // Any failure, whether in the database lookup, address parsing or sending, shows
                // this message and logs the stack trace; nothing is rethrown to the caller.
                string msg = "메일발송 실패!\n원인=[" + e.Message + "]\n\n* 제어판에서 임시로 윈도우 방화벽을\n  [사용안함]으로 설정하신 후\n  재시도 해보시기 바랍니다.";
                MessageBox.Show(msg, "iKeeper Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                logger.Error("Send Mail Error!");
                logger.Error(e.StackTrace);
            }
        }

        // Shutdown Mode 및 가능한 Method 호출
        public static void shutdown(String flags)
        {
            String args = "";

            // Builds the shutdown.exe arguments: "1" forces a power-off now, "2" forces a restart
            // now, and anything else forces a log off. flags must not be null, because Equals is
            // called on it.
            if (flags.Equals("1"))
            {
                args = "-s -f -t 0";
            }
            else if (flags.Equals("2"))
            {
                args = "-r -f -t 0";
            }
            else
            {
                args = "-l -f";
            }
            
            System.Diagnostics.Process.Start("shutdown", args);
        }

        // Shutdown Mode 및 가능한 Method 호출
        public static void shutdownWin32Invoke(String flags)
        {
            try
            {
                // Sets the Win32Shutdown flag values: 4 is a forced log off and 5 a forced
                // shutdown. "1" and any unrecognised flag use 5, while "2" returns without doing
                // anything.
                String args = "5";
                if (flags.Equals("0"))
                {
                    args = "4";
                }
                else if (flags.Equals("1"))
                {
                    args = "5";
                }
                else if (flags.Equals("2"))
                {
                    return;
                }

                ManagementClass mcWin32 = new ManagementClass("Win32_OperatingSystem");
                mcWin32.Get();
                // You can't shutdown without security privileges
                mcWin32.Scope.Options.EnablePrivileges = true;
                ManagementBaseObject mboShutdownParams = mcWin32.GetMethodParameters("Win32Shutdown");

                mboShutdownParams["Flags"] = args;
                mboShutdownParams["Reserved"] = "0";
                // Win32Shutdown is invoked on every instance returned. Any exception is logged
                // only at debug level.
                foreach (ManagementObject manObj in mcWin32.GetInstances())
                {
                    manObj.InvokeMethod("Win32Shutdown", mboShutdownParams, null);
                }
            }
            catch (Exception e)
            {
                logger.Debug(e.Message);
            }
        }

        // OS 정보확인
        public static string getOSInfo()
        {
            //Get Operating system information.
            OperatingSystem os = Environment.OSVersion;
            //Get version information about the os.
            Version vs = os.Version;

            //Variable to hold our return value
            string operatingSystem = "";

            // Win32Windows is the 9x family, told apart by minor version; Win32NT versions are
            // told apart by major version, then minor.
            if (os.Platform == PlatformID.Win32Windows)
            {
                //This is a pre-NT version of Windows
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        if (vs.Build == 2222)
                            operatingSystem = "98SE";
                        else
                            operatingSystem = "98";
                        break;
                    case 90:
                        operatingSystem = "Me";
                        break;
                    default:
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                            operatingSystem = "2000";
                        else
                            operatingSystem = "XP";
                        break;
                    // For example, version 6.1 with Service Pack 1 on 64-bit Windows yields
                    // "Windows 7 Service Pack 1 64-bit".
                    case 6:
                        // Any 6.x with a minor version of 3 or more is reported as "8.1". A major
                        // version not listed, such as 10, leaves the string empty, and then no
                        // prefix or suffix is added.
                        if (vs.Minor == 0)
                            operatingSystem = "Vista";
                        else if (vs.Minor == 1)
                            operatingSystem = "7";
                        else if (vs.Minor == 2)
                            operatingSystem = "8";
                        else
                            operatingSystem = "8.1";
                        break;
                    default:
                        break;
                }
            }
            //Make sure we actually got something in our OS check
            //We don't want to just return " Service Pack 2" or " 32-bit"
            //That information is useless without the OS version.
            if (operatingSystem != "")
            {
                //Got something.  Let's prepend "Windows" and get more info.
                operatingSystem = "Windows " + operatingSystem;
                //See if there's a service pack installed.
                if (os.ServicePack != "")
                {
                    //Append it to the OS name.  i.e. "Windows XP Service Pack 3"
                    operatingSystem += " " + os.ServicePack;
                }
                //Append the OS architecture.  i.e. "Windows XP Service Pack 3 32-bit"
                operatingSystem += " " + getOSArchitecture().ToString() + "-bit";
            }
            //Return the information we've gathered.
            return operatingSystem;

        }

        // OS가 32bit 인지 64bit 인지 체크
        public static Object getOSArchitecture()
        {
            // PROCESSOR_ARCHITEW6432 is set only in a 32-bit process on 64-bit Windows, so
            // checking it first reports the OS's bitness rather than the process's.
            string pa =
                System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") ??
                System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            // A missing value, or one starting with "x86" in any case, gives 32; anything else,
            // such as AMD64, gives 64. The result is returned as a boxed int.
            return ((String.IsNullOrEmpty(pa) || String.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }
    }
}
