using System;
using System.Configuration;

namespace iKeeperMail
{
    class Config
    {
        // App.config 의 appSettings 값 조회
        public static String getString(String key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
