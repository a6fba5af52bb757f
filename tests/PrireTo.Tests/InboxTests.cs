/*
 * Checks how PrireToEobrDao picks its inbox folder from Settings.ini and RL5.INI, either given
 * directly or found through SystemRoot. The class joins the Environment collection because one
 * test changes SystemRoot.
 */
using System;
using System.IO;
using PrireTo.InnerCore.Dao;
using PrireTo.QHOS.Interface.Dao;
using Xunit;

namespace PrireTo.Tests
{
    [Collection("Environment")]
    public class InboxTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, deleted in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "inbox-" + Guid.NewGuid().ToString("N"));

        private IniFile Ini(string name, string text)
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
            return new IniFile(Path.Combine(dir, name));
        }

        [Fact]
        public void Inbox_FollowsTheImportersSettings()
        {
            var dao = new PrireToEobrDao();
            dao.SettingsIni = Ini("Settings.ini", "[Settings]\nOnDemand=0\n");
            dao.Rl5IniFile = Ini("RL5.INI", "[Directories]\nData=/srv/data\nEobLogImportRoot=/srv/import/\n");
            // With OnDemand 0, the inbox is EobLogImportRoot followed by the company code and
            // PrireTo.
            Assert.Equal("/srv/import/ACME\\PrireTo\\", dao.GetPrireToEobrInbox("ACME"));

            dao.Rl5IniFile = Ini("RL5.INI", "[Directories]\nData = /srv/data\n");
            // Without EobLogImportRoot, the Data folder plus EobLogImport is used; spaces around =
            // are trimmed.
            Assert.Equal("/srv/data/EobLogImport\\ACME\\PrireTo\\", dao.GetPrireToEobrInbox("ACME"));

            dao.SettingsIni = Ini("Settings.ini", "[Settings]\nOnDemand=1\n");
            // OnDemand 1 gives the fixed FTP path, whatever RL5.INI holds.
            Assert.Equal(@"C:\FTP\FtpFiles\ACME\EOBR\PrireTo\", dao.GetPrireToEobrInbox("ACME"));
        }

        [Fact]
        public void SettingsIni_IsFoundThroughRl5InTheWindowsFolder()
        {
            Ini("RL5.INI", "[Directories]\nData=" + dir + "\n");
            Ini("Settings.ini", "[Settings]\nOnDemand=1\n");
            var old = Environment.GetEnvironmentVariable("SystemRoot");
            // No ini is set on the dao here. RL5.INI must be found in SystemRoot, and Settings.ini
            // in the Data folder RL5.INI names, which is the same folder.
            Environment.SetEnvironmentVariable("SystemRoot", dir);
            try
            {
                Assert.Equal(@"C:\FTP\FtpFiles\ACME\EOBR\PrireTo\", new PrireToEobrDao().GetPrireToEobrInbox("ACME"));
            }
            finally { Environment.SetEnvironmentVariable("SystemRoot", old); }
        }

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
