/*
 * Reads and writes string values under HKEY_LOCAL_MACHINE, passing the section through unchanged
 * as the subkey path.
 */
using System;
using Microsoft.Win32;
using System.Security.Principal;
using System.Data;

namespace Selrivik.Utility
{
    public class RegistryHelper
    {
        private static string FormRegKey(string sSect)
        {
            return sSect;
        }

        public static void SaveSettingHKLM(string Section, string Key, string Setting)
        {
            string KeyName = FormRegKey(Section);
            // CreateSubKey creates any missing keys along the path, and a write error is caught
            // and ignored, so the caller gets no sign of a failed save.
            RegistryKey sk1 = Registry.LocalMachine.CreateSubKey(KeyName);
            if (sk1 == null) return;
            try
            {
                sk1.SetValue(Key, Setting);
            }
            catch (Exception)
            {
            }
            finally
            {
                sk1.Close();
            }
        }

        public static string GetSettingHKLM(string Section, string Key, string Default)
        {
            // A null default becomes an empty string, which is returned when the subkey is
            // missing.
            if (Default == null) Default = "";
            string KeyName = FormRegKey(Section);
            RegistryKey sk1 = Registry.LocalMachine.OpenSubKey(KeyName);
            if (sk1 == null)
            {
                return Default;
            }
            else
            {
                object o = sk1.GetValue(Key, Default);
                sk1.Close();
                if (o == null) return null;
                // A value of another registry type, such as a DWORD, yields null rather than the
                // default.
                if (!(o is string)) return null;
                return (string)o;
            }
        }

    }
}
