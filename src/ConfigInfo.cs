namespace iKeeperMail
{
    // 환경설정 정보 (ikp_config, 사용자의 제한방식과 요일 쿼터)
    class ConfigInfo
    {
        public int limit_type;
        public int shutdown_mode;
        public int shutdown_delay;
        public int login_delay;
        public int quota;
        public int top_most;
    }
}
