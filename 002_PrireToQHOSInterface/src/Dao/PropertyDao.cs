/*
 * Stores integer settings as registry values under a fixed key in the local-machine hive, with one
 * subkey per category. It also copies saved log-id positions forward to newer, more specific value
 * names.
 */
using System;
using Microsoft.Win32;

namespace PrireTo.QHOS.Interface.Dao
{
    public class PropertyDao
    {
        private const String AppKey = @"SOFTWARE\Eclipse Software\QHOS Downloader\";

        public void Save(String category, String item, int value)
        {
            // Opens the category for writing and creates it when absent, so the first Save for a
            // category still succeeds.
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(AppKey + category, true);
            if (regKey == null)
            {
                regKey = Registry.LocalMachine.CreateSubKey(AppKey + category);
            }
            regKey.SetValue(item, value);
            regKey.Close();
        }

        public int Read(String category, String item, int defaultValue)
        {
            int result = defaultValue;
            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(AppKey + category);
                if (regKey != null)
                {
                    // A missing category key returns the default, but an existing key without this
                    // value gives 0, because Convert.ToInt32 turns null into 0; a value that can't
                    // be converted throws and falls back to the default.
                    result = Convert.ToInt32(regKey.GetValue(item));
                    regKey.Close();
                }
            } catch (Exception)
            {
                result = defaultValue;
            }
            return result;
        }

        // Started using Eobr Account - Migrate some settings (one time only
        public void MigrateSettingsToLogin(string companyLogin)
        {
            // Zero counts as nothing saved, so no copy is made; otherwise the legacy value
            // overwrites the login-specific one on every call, and GetNewLogs keeps both names
            // equal.
            int lastLogId = Read("History", "NextExpectedLogId", 0);
            if (lastLogId != 0)
            {
                Save("History", "NextExpectedLogId-" + companyLogin, lastLogId);            
            }
        }

        /// <summary>
        /// Example: login ab, code x1, depot 3 copies NextExpectedLogId-ab-3 to
        /// NextExpectedLogId-ab-x1-3; a negative depot copies NextExpectedLogId-ab to
        /// NextExpectedLogId-ab-x1 instead.
        /// </summary>
        public void MigrateSettingsToLoginPlusCompanyCode(string companyLogin, string companyCode, int depot)
        {
            if (depot < 0)
            {
                int lastLogId = Read("History", "NextExpectedLogId-" + companyLogin, 0);
                if (lastLogId != 0)
                {
                    Save("History", "NextExpectedLogId-" + companyLogin + "-" + companyCode, lastLogId);
                }
            }
            else
            {
                int lastLogId = Read("History", "NextExpectedLogId-" + companyLogin + "-" + depot, 0);
                if (lastLogId != 0)
                {
                    Save("History", "NextExpectedLogId-" + companyLogin + "-" + companyCode + "-" + depot, lastLogId);
                }
            }
        }
    }
}
