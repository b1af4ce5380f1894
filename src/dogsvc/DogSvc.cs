/*
 * Runs an endless loop that adds one minute to today's usage row for the logged-in user. Each
 * round calls countMinute, which skips the 관리자 account, an empty login and the paused state. It
 * takes the date from a configured time server when one answers, then inserts the day's row or
 * increments it. Any exception is logged, so the loop keeps going.
 */
using NLog;
using System;
using System.Threading;

namespace iKeeperMail
{
    // dogsvc.exe: 1분마다 로그인 사용자의 오늘 사용시간(ikp_history)을 1분씩 더한다
    class DogSvc
    {
        static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        private static DBManager db = new DBManager();

        static void Main()
        {
            logger.Debug("[dogsvc] Start!");

            while (true)
            {
                // The sleep comes before the count, so the first minute is added only after a full
                // minute of running.
                Thread.Sleep(60000);

                try
                {
                    countMinute();
                }
                catch (Exception e)
                {
                    logger.Error(e.StackTrace);
                }
            }
        }

        // 사용시간 1분 추가 (로그인 사용자 없음, 관리자, 일시정지 제외)
        public static void countMinute()
        {
            String userName = db.selectLoginUser();
            if (userName.Length == 0 || userName.Equals("관리자") || db.isPaused())
            {
                return;
            }

            DateTime now = DateTime.Now;
            // When no server answers, the local clock set above is kept, so counting still goes on
            // without a time server.
            NtpInfo NTP = Util.getTimeNTP(Config.getString("time_server"), 0);
            if (NTP.isSuccess)
            {
                now = NTP.date;
                logger.Debug("[dogsvc] NTPServer=[" + NTP.server + "], Date=[" + now.ToString() + "]");
            }

            String date = now.ToShortDateString();
            int use_quota = 1;
            if (db.isQuota(userName, date))
            {
                // Example: a stored value of 41 is written back as 42, together with the current
                // short time.
                use_quota = db.selectUseQuota(userName, date) + 1;
                db.updateUseQuota(userName, date, now.ToShortTimeString(), use_quota);
            }
            else
            {
                db.insertUseQuota(userName, date, now.ToShortTimeString(), use_quota);
            }

            logger.Debug("[dogsvc] [" + userName + "] use_quota=[" + use_quota + "]");
        }
    }
}
