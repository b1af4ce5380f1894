/*
 * Wraps every read and write of the application's SQLite file: user accounts in ikp_user, per-user
 * day and hour rules in ikp_rule, per-user daily usage in ikp_history, and shared settings in
 * ikp_config. Each public method gets a fresh connection from getConnection, opens it, runs one
 * parameterised statement, and closes it in a finally block, so no connection or state is kept
 * between calls. Errors are never passed to the caller: each method catches any exception, logs
 * its message with the method name in brackets, and returns whatever default it started with. Some
 * results depend on call order, for example initDayRule before insertDayRule to rebuild a user's
 * rules, or isQuota to decide between updateUseQuota and insertUseQuota.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using NLog;

namespace iKeeperMail
{
    class DBManager
    {
        /// <summary>
        /// One static NLog logger shared by all instances; every catch block below writes only the
        /// exception message to it, not the stack trace.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Builds but does not open the connection; the caller must call Open and dispose it, which
        /// every method here does through a using block. The file path comes from
        /// Constant.APP_DB_FILE.
        /// </summary>
        public SQLiteConnection getConnection()
        {
            // connection Create
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Constant.APP_DB_FILE + ";Version=3;New=False;Compress=True;");

            return conn;
        }

        /// <summary>
        /// Returns the id of every row in ikp_user as strings in an untyped ArrayList. An empty
        /// table and a failed query both give an empty list, so the caller cannot tell them apart.
        /// </summary>
        public ArrayList selectUserList()
        {
            ArrayList userList = new ArrayList();

            using (SQLiteConnection conn = this.getConnection())
            {
                try
                {
                    conn.Open();

                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        StringBuilder query = new StringBuilder();

                        query.Append("SELECT id FROM ikp_user");

                        command.CommandText = query.ToString();

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            // Read already returns false when there are no rows, so HasRows only
                            // skips that first call; the same loop shape is used for single-row
                            // queries throughout this class.
                            while (reader.HasRows && reader.Read())
                            {
                                userList.Add(reader.GetString(0));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Swallowing the exception here means the method still returns userList,
                    // holding any ids read before the failure.
                    logger.Error("[selectUserList]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    // Close runs even after an exception; the enclosing using also disposes the
                    // connection, so the connection is released either way.
                    conn.Close();
                }
            }

            return userList;
        }

        /// <summary>
        /// Returns a dictionary with the keys id, password, mail and limit_type, all as strings, or
        /// an empty dictionary when no user matches or the query fails; callers should check for a
        /// key before indexing.
        /// </summary>
        public Dictionary<String, String> selectUserInfo(String id)
        {
            Dictionary<String, String> userInfo = new Dictionary<String, String>();

            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // A NULL mail comes back as the four-letter text null, not as a C# null,
                        // so callers must compare against that text to detect a missing address.
                        lsQuery.Append("SELECT id, password, IFNULL(mail, 'null') mail, limit_type FROM ikp_user WHERE id=@id");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                // If more than one row matched, the second Add of the key id would
                                // throw ArgumentException, which the catch below logs; the
                                // dictionary then keeps the first row's four values.
                                userInfo.Add("id", iDR.GetString(0));
                                userInfo.Add("password", iDR.GetString(1));
                                userInfo.Add("mail", iDR.GetString(2));
                                // The integer column is turned into its decimal text, so a
                                // limit_type of 1 is stored under the key as the string 1.
                                userInfo.Add("limit_type", Convert.ToString(iDR.GetInt32(3)));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[selectUserInfo]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return userInfo;
        }

        /// <summary>
        /// Adds a user with the given id and password; failures, whatever the cause, are only
        /// logged, so the caller gets no signal that the row was not written.
        /// </summary>
        public void insertUserInfo(String id, String pass)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("INSERT INTO ikp_user(              \n");
                        lsQuery.Append("    id, mail, password, limit_type \n");
                        lsQuery.Append(") VALUES (                         \n");
                        // New users always start with an empty-string mail and a limit_type of 1;
                        // updateEmail and updateLimitType change these later.
                        lsQuery.Append("    @id, '', @pass, 1)             \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@pass", pass));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[insertUserInfo]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Removes only the ikp_user row; this statement leaves that id's ikp_rule and ikp_history
        /// rows in place, and initDayRule is the method that clears the rules.
        /// </summary>
        public void deleteUserInfo(String id)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("DELETE FROM ikp_user WHERE id = @id \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[deleteUserInfo]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Sets the password column for the given id; an id with no row updates nothing and raises
        /// no error.
        /// </summary>
        public void updatePassword(String id, String password)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("UPDATE ikp_user SET password = @password WHERE id=@id\n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@password", password));
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updatePassword]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Returns the stored password, with three distinct outcomes: null when no row matches the
        /// id, an empty string when the column is NULL or the query fails, and the stored text
        /// otherwise.
        /// </summary>
        public String selectPassword(String id)
        {
            String password = null;

            using (SQLiteConnection CONN = this.getConnection())
            {
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // IFNULL turns a NULL password into an empty string, so a found row never
                        // yields a C# null.
                        lsQuery.Append("SELECT IFNULL(password, '') FROM ikp_user WHERE id=@id");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                password = iDR.GetString(0);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Resetting to an empty string on error makes a failed query look like an
                    // empty password rather than a missing user.
                    password = "";
                    logger.Error("[selectPassword]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return password;
        }

        /// <summary>
        /// Writes the integer limit_type for one user; insertUserInfo starts every user at 1.
        /// </summary>
        public void updateLimitType(String id, int limit_type)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("UPDATE ikp_user                  \n");
                        lsQuery.Append("   SET limit_type = @limit_type  \n");
                        lsQuery.Append("WHERE  id = @id                  \n");

                        CMD.CommandText = lsQuery.ToString();
                        // The int is bound as a number, so the column gets an integer value that
                        // selectUserInfo and selectConfigInfo later read with GetInt32.
                        CMD.Parameters.Add(new SQLiteParameter("@limit_type", limit_type));
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updateLimitType]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Replaces the mail column for one user; passing null binds an SQL NULL, which
        /// selectUserInfo then reports as the text null.
        /// </summary>
        public void updateEmail(String id, String mail)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("UPDATE ikp_user     \n");
                        lsQuery.Append("   SET mail = @mail \n");
                        lsQuery.Append("WHERE  id   = @id   \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@mail", mail));
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updateEmail]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Looks up the quota of the ikp_rule row whose day matches the weekday of the given date,
        /// returning 0 when none matches or anything fails.
        /// </summary>
        public int selectQuotaRule(String id, String date)
        {
            int quota = 0;

            using (SQLiteConnection CONN = this.getConnection())
            {
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("SELECT IFNULL(quota, 0) FROM ikp_rule WHERE id=@id AND day=@day");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        // The date string is parsed with the current culture, its English
                        // DayOfWeek name is cut to three letters and upper-cased; for a Wednesday,
                        // Wednesday becomes Wed and then WED, so rule rows must store days in that
                        // form. An unparsable date throws here, inside the try, and the method
                        // returns 0.
                        CMD.Parameters.Add(new SQLiteParameter("@day", Convert.ToDateTime(date).DayOfWeek.ToString().Substring(0, 3).ToUpper()));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                // When several rules share the day, for example with different
                                // hours, each row overwrites quota and the last one read is
                                // returned; the query has no ORDER BY.
                                quota = iDR.GetInt32(0);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[selectQuotaRule]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return quota;
        }

        /// <summary>
        /// Returns every rule row for the user as LimitInfo objects, in the order SQLite yields
        /// them.
        /// </summary>
        public List<LimitInfo> selectRules(String id)
        {
            List<LimitInfo> ruleList = new List<LimitInfo>();

            using (SQLiteConnection CONN = this.getConnection())
            {
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // NULL columns are replaced so the typed getters below do not hit a NULL:
                        // quota and hour become 0 and day becomes an empty string.
                        lsQuery.Append("SELECT id, IFNULL(quota, 0), IFNULL(day, ''), IFNULL(hour, 0) FROM ikp_rule WHERE id=@id");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                LimitInfo info = new LimitInfo();
                                info.id = iDR.GetString(0);
                                info.quota = iDR.GetInt32(1);
                                info.day = iDR.GetString(2);
                                info.hour = iDR.GetInt32(3);
                                // Each object is added as soon as it is filled, so on a mid-read
                                // failure the returned list holds the rows read so far.
                                ruleList.Add(info);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[selectRules]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return ruleList;
        }

        /// <summary>
        /// Counts rules matching id, day and hour exactly, which lets a caller see whether that
        /// combination already exists before adding one with insertDayRule.
        /// </summary>
        public int cntDayRule(String id, String day, int hour)
        {
            int cnt = 0;

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // COUNT(*) always yields one row, so cnt is 0 for no match; a failure also
                        // leaves it at 0.
                        lsQuery.Append("SELECT COUNT(*)     \n");
                        lsQuery.Append("FROM   ikp_rule     \n");
                        lsQuery.Append("WHERE  id   = @id  \n");
                        lsQuery.Append("AND    day  = @day  \n");
                        lsQuery.Append("AND    hour = @hour \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@day", day));
                        CMD.Parameters.Add(new SQLiteParameter("@hour", hour));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                cnt = iDR.GetInt32(0);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[cntDayRule]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return cnt;
        }

        /// <summary>
        /// Deletes every rule for the user; calling it before a series of insertDayRule calls
        /// replaces the whole rule set instead of adding to it.
        /// </summary>
        public void initDayRule(String id)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("DELETE FROM ikp_rule WHERE id=@id");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[initDayRule]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Adds one rule row as given, without checking for an existing one; the day text must
        /// match the three-letter upper-case form, such as MON, for selectQuotaRule to find it.
        /// </summary>
        public void insertDayRule(String id, String day, int hour, int quota)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("INSERT INTO ikp_rule (   \n");
                        lsQuery.Append("    id, day, hour, quota \n");
                        lsQuery.Append(") VALUES (               \n");
                        lsQuery.Append("    @id,   @day,         \n");
                        lsQuery.Append("    @hour, @quota        \n");
                        lsQuery.Append(")                        \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@day", day));
                        CMD.Parameters.Add(new SQLiteParameter("@hour", hour));
                        CMD.Parameters.Add(new SQLiteParameter("@quota", quota));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[insertDayRule]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Returns a quota from the user's rules without filtering by day or hour, so with several
        /// rules the value of the last row read wins; 0 when there are none.
        /// </summary>
        public int selectQuota(String id)
        {
            int quota = 0;

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // Unlike selectQuotaRule, no day condition is applied here.
                        lsQuery.Append("SELECT IFNULL(quota, 0) FROM ikp_rule WHERE id=@id");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                quota = iDR.GetInt32(0);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[selectQuota]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return quota;
        }

        /// <summary>
        /// Reports whether a usage row already exists for the user on the given date; because
        /// updateUseQuota changes nothing when no row exists, this is the check that chooses
        /// between it and insertUseQuota.
        /// </summary>
        public bool isQuota(String id, String date)
        {
            bool bIsQuota = false;
            int cnt = 0;

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // The date is compared as text, so it must be written in the same format
                        // that insertUseQuota stored.
                        lsQuery.Append("SELECT count(*) FROM ikp_history WHERE id = @id AND date = @date");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@date", date));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                cnt = iDR.GetInt32(0);
                            }

                            // Any count of one or more gives true; two duplicate rows for the same
                            // day still count as a single yes.
                            if (cnt > 0)
                            {
                                bIsQuota = true;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[isQuota]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return bIsQuota;
        }

        /// <summary>
        /// Reads the recorded usage for one user and date, returning 0 when there is no row, the
        /// column is NULL, or the query fails.
        /// </summary>
        public int selectUseQuota(String id, String date)
        {
            int use_quota = 0;

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("SELECT IFNULL(use_quota, 0) FROM ikp_history WHERE id=@id AND date=@date");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@date", date));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                use_quota = iDR.GetInt32(0);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[selectUseQuota]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return use_quota;
        }

        /// <summary>
        /// Overwrites the usage amount and last time on the existing row for id and date; it does
        /// not add, so callers pass the new total rather than an increment.
        /// </summary>
        public void updateUseQuota(String id, String date, String last_time, int use_quota)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("UPDATE ikp_history           \n");
                        lsQuery.Append("   SET use_quota=@use_quota, \n");
                        lsQuery.Append("       last_time=@last_time  \n");
                        lsQuery.Append("WHERE  id   = @id            \n");
                        lsQuery.Append("AND    date = @date          \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@use_quota", use_quota));
                        CMD.Parameters.Add(new SQLiteParameter("@last_time", last_time));
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@date", date));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updateUseQuota]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Creates the usage row for a user and date with the given starting amount and time.
        /// </summary>
        public void insertUseQuota(String id, String date, String last_time, int use_quota)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("INSERT INTO ikp_history(                         \n");
                        lsQuery.Append("    id, seq, date, use_quota, last_time          \n");
                        lsQuery.Append(") VALUES (                                       \n");
                        lsQuery.Append("    @id,                                         \n");
                        // seq is the highest seq across the whole table plus one, not per user;
                        // with a table whose largest seq is 41 the new row gets 42, and on an
                        // empty table MAX gives NULL, IFNULL turns it into 0 and the row gets 1.
                        lsQuery.Append("    IFNULL((SELECT MAX(seq) FROM ikp_history), 0)+1, \n");
                        lsQuery.Append("    @date,                                       \n");
                        lsQuery.Append("    @use_quota,                                  \n");
                        lsQuery.Append("    @last_time                                   \n");
                        lsQuery.Append(")                                                \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@date", date));
                        CMD.Parameters.Add(new SQLiteParameter("@use_quota", use_quota));
                        CMD.Parameters.Add(new SQLiteParameter("@last_time", last_time));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[insertUseQuota]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Reads the paused setting from ikp_config and returns true only for the value 1.
        /// </summary>
        public bool isPaused()
        {
            bool bIsPaused = false;
            int paused = 0;

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("SELECT IFNULL(paused, 0) FROM ikp_config");

                        CMD.CommandText = lsQuery.ToString();

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                paused = iDR.GetInt32(0);
                            }

                            // Only exactly 1 counts as paused; 0, 2, a missing row, or a NULL
                            // turned into 0 all give false, and a failure leaves it false as well.
                            bIsPaused = paused == 1;
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[isPaused]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return bIsPaused;
        }

        /// <summary>
        /// Stores an integer flag in ikp_config that selectFlag reads back.
        /// </summary>
        public void updateFlag(int flag)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // There is no WHERE clause, so every row of ikp_config receives the value;
                        // the same holds for updatePaused, updateConfig and updateLoginUser.
                        lsQuery.Append("UPDATE ikp_config \n");
                        lsQuery.Append("   SET flag=@flag \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@flag", flag));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updateFlag]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Writes the paused value; isPaused treats only 1 as paused, so pass 1 to pause and 0 to
        /// resume.
        /// </summary>
        public void updatePaused(int paused)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("UPDATE ikp_config       \n");
                        lsQuery.Append("   SET paused = @paused \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@paused", paused));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updatePaused]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Copies four settings from the ConfigInfo object into ikp_config in one statement; its
        /// limit_type and quota fields are not written here.
        /// </summary>
        public void updateConfig(ConfigInfo info)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("UPDATE ikp_config                        \n");
                        lsQuery.Append("   SET shutdown_delay = @shutdown_delay, \n");
                        lsQuery.Append("       login_delay    = @login_delay,    \n");
                        lsQuery.Append("       shutdown_mode  = @shutdown_mode,  \n");
                        lsQuery.Append("       top_most       = @top_most        \n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@shutdown_delay", info.shutdown_delay));
                        CMD.Parameters.Add(new SQLiteParameter("@login_delay", info.login_delay));
                        CMD.Parameters.Add(new SQLiteParameter("@shutdown_mode", info.shutdown_mode));
                        CMD.Parameters.Add(new SQLiteParameter("@top_most", info.top_most));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updateConfig]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Returns the flag from ikp_config, 0 when the table has no row or the value is NULL.
        /// </summary>
        public int selectFlag()
        {
            int flag = 0;

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("SELECT IFNULL(flag, 0) FROM ikp_config");

                        CMD.CommandText = lsQuery.ToString();

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                flag = iDR.GetInt32(0);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failed read returns 1 rather than 0, so an error is reported as if the
                    // flag were set.
                    flag = 1;
                    logger.Error("[selectFlag]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return flag;
        }

        /// <summary>
        /// Records the given id as login_user in ikp_config; selectLoginUser reads it back.
        /// </summary>
        public void updateLoginUser(String id)
        {
            using (SQLiteConnection CONN = this.getConnection())
            {

                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("UPDATE ikp_config SET login_user = @id\n");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[updateLoginUser]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }
        }

        /// <summary>
        /// Returns the stored login user, or an empty string when the table has no row, the column
        /// is NULL, or the read fails.
        /// </summary>
        public String selectLoginUser()
        {
            String login_user = "";

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        lsQuery.Append("SELECT IFNULL(login_user, '') FROM ikp_config");

                        CMD.CommandText = lsQuery.ToString();

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            while (iDR.HasRows && iDR.Read())
                            {
                                login_user = iDR.GetString(0);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[selectLoginUser]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return login_user;
        }

        /// <summary>
        /// Combines one user's limit_type and that day's quota with the shared ikp_config settings
        /// into a single ConfigInfo, reading all of them in one query.
        /// </summary>
        public ConfigInfo selectConfigInfo(String id, String day)
        {
            ConfigInfo info = new ConfigInfo();

            using (SQLiteConnection CONN = this.getConnection())
            {
                // connection Open
                try
                {
                    CONN.Open();

                    using (SQLiteCommand CMD = CONN.CreateCommand())
                    {
                        StringBuilder lsQuery = new StringBuilder();

                        // The scalar subquery falls back to 1 when the id has no ikp_user row,
                        // matching the starting value that insertUserInfo gives new users.
                        lsQuery.Append("SELECT IFNULL((SELECT limit_type FROM ikp_user WHERE id=@id), 1) limit_type, ");
                        lsQuery.Append("shutdown_mode, shutdown_delay, login_delay,");
                        // The day is used as passed, not derived from a date as in
                        // selectQuotaRule; it falls back to 0 when no rule matches, and when
                        // several hours share the day the subquery takes just the first row SQLite
                        // returns.
                        lsQuery.Append("IFNULL((SELECT quota FROM ikp_rule WHERE id=@id AND day=@day), 0) quota, top_most ");
                        lsQuery.Append("FROM ikp_config");

                        CMD.CommandText = lsQuery.ToString();
                        CMD.Parameters.Add(new SQLiteParameter("@id", id));
                        CMD.Parameters.Add(new SQLiteParameter("@day", day));

                        using (SQLiteDataReader iDR = CMD.ExecuteReader())
                        {
                            // The outer query yields one row per ikp_config row, so with an empty
                            // ikp_config nothing is assigned and the ConfigInfo keeps its initial
                            // field values.
                            while (iDR.HasRows && iDR.Read())
                            {
                                info.limit_type = iDR.GetInt32(0);
                                info.shutdown_mode = iDR.GetInt32(1);
                                info.shutdown_delay = iDR.GetInt32(2);
                                info.login_delay = iDR.GetInt32(3);
                                info.quota = iDR.GetInt32(4);
                                info.top_most = iDR.GetInt32(5);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.Error("[selectConfigInfo]Error! msg=[" + e.Message + "]");
                }
                finally
                {
                    CONN.Close();
                }
            }

            return info;
        }
    }
}
