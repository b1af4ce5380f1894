using System;

namespace iKeeperMail
{
    // 사용자별 시간제한 규칙 (ikp_rule)
    class LimitInfo
    {
        public String id;
        public int quota;
        public String day;
        public int hour;
    }
}
