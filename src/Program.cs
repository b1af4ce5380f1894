/*
 * Entry point: enables visual styles, creates the SQLite database from schema.sql when the file is
 * missing, then runs the message loop with a new Tray.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace iKeeperMail
{
    static class Program
    {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //DB 파일이 없으면 생성
            if (!File.Exists(Constant.APP_DB_FILE))
            {
                createDatabase();
            }

            Application.Run(new Tray());
        }

        // 스키마 파일(schema.sql)로 DB 생성
        public static void createDatabase()
        {
            String schema = File.ReadAllText(Path.Combine(Constant.APP_STARTUP_PATH, "schema.sql"));

            using (SQLiteConnection CONN = new DBManager().getConnection())
            {
                CONN.Open();

                using (SQLiteCommand CMD = CONN.CreateCommand())
                {
                    // The whole schema script is sent as one command text.
                    CMD.CommandText = schema;
                    CMD.ExecuteNonQuery();
                }
            }
            logger.Info("[program] DB Created! file=[" + Constant.APP_DB_FILE + "]");
        }
    }
}
