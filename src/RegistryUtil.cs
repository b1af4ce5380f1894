/*
 * Reads, writes and deletes named values under keys in HKEY_LOCAL_MACHINE, opening a new key
 * handle on each call. isValue and getValue only read, and they report a missing key as false or
 * as an empty string. setValue and removeValue open the key writable, catch every exception, print
 * it to the console and return false. removeValue calls isValue first, so it deletes a value only
 * when that value exists and is non-empty.
 */
using Microsoft.Win32;
using System;

namespace iKeeperMail
{
    class RegistryUtil
    {
        // 레지스트리 밸류 체크
        public static bool isValue(String regSubKey, String regKey)
        {
            string ret = string.Empty;
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(regSubKey);
            if (rk != null)
            {
                // Convert.ToString turns a missing value (null) into an empty string, so a value
                // stored as an empty string also counts as absent here.
                ret = Convert.ToString(rk.GetValue(regKey));
                rk.Close();
                if (ret.Length > 0)
                {
                    return true;
                }
            }
            return false;
        }

        // 레지스트리 밸류 가져오기
        public static String getValue(String regSubKey, String regKey)
        {
            string ret = string.Empty;
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(regSubKey);
            if (rk != null)
            {
                ret = Convert.ToString(rk.GetValue(regKey));
                rk.Close();
            }
            return ret;
        }

        // 레지스트리 밸류 저장
        public static bool setValue(String regSubKey, String regKey, Object regVal, RegistryValueKind kind)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(regSubKey, true);
                if (rk == null)
                {
                    // CreateSubKey opens the key writable when it already exists and otherwise
                    // creates the whole path.
                    rk = Registry.LocalMachine.CreateSubKey(regSubKey);
                }

                try
                {
                    rk.SetValue(regKey, regVal, kind);
                }
                finally
                {
                    rk.Close();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Registry Settion Error! MSG=[" + e.Message + "]");
                Console.WriteLine(e.StackTrace);
                return false;
            }
            return true;
        }

        // 레지스트리 밸류 삭제
        public static bool removeValue(String regSubKey, String regKey)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(regSubKey, true);
                // isValue opens its own read-only handle, so this makes two opens of the same key;
                // a value that exists but holds an empty string is left in place.
                if (rk != null && isValue(regSubKey, regKey))
                {
                    rk.DeleteValue(regKey);
                }

                if (rk != null)
                {
                    rk.Close();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Registry Delete Error! MSG=[" + e.Message + "]");
                Console.WriteLine(e.StackTrace);
                return false;
            }
            return true;
        }
    }
}
