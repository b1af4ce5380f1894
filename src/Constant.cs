/*
 * Paths built from the executing assembly's folder. APP_DB_FILE reads APP_STARTUP_PATH, so these
 * static fields must stay in this order.
 */
using System;
using System.IO;
using System.Reflection;

namespace iKeeperMail
{
    class Constant
    {
        // 실행파일 폴더
        public static readonly String APP_STARTUP_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        // DB 파일
        public static readonly String APP_DB_FILE = Path.Combine(APP_STARTUP_PATH, "ikeeper.db");
    }
}
