/*
 * Holds one time lookup result: whether it succeeded, which server answered, and the time.
 */
using System;

namespace iKeeperMail
{
    // 표준시간 조회 결과
    class NtpInfo
    {
        public bool isSuccess;
        public String server;
        public DateTime date;
    }
}
