/*
 * Unit tests for the library helpers: command-line and connection-string parsing, the Unity
 * container factory, file paths and wildcards, time-zone conversion, ini files and event logging.
 * Classes that change SystemRoot or static state join the Environment collection, whose tests
 * never run in parallel. Each TempFolderTest subclass gets its own temp folder, deleted after the
 * test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PrireTo.InnerCore.Biz;
using PrireTo.InnerCore.Dao;
using Unity;
using Xunit;

namespace PrireTo.Tests
{
    /// <summary>Tests that change the process's environment or static state run one at a time.</summary>
    [CollectionDefinition("Environment", DisableParallelization = true)]
    public class EnvironmentCollection { }

    public abstract class TempFolderTest : IDisposable
    {
        /// <summary>
        /// A fresh folder name per instance; nothing is created until Write runs.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid().ToString("N"));

        protected string Write(string name, string text)
        {
            // The folder is created on first write, so a test that never writes leaves nothing to
            // delete.
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Path.Combine(Dir, name), text);
            return Path.Combine(Dir, name);
        }

        public void Dispose()
        {
            if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        }
    }

    public class CommandLineTests
    {
        [Fact]
        public void Parse_ReadsSwitchesAndTypedValues()
        {
            var commandLine = new CommandLine();
            // Switches may start with / or -, and names match in any case. The trailing names are
            // required switches, satisfied here by /Name and -Count.
            commandLine.Parse(new[] { "/Name", "Bob", "-Count", "3", "/Ratio", "2.5", "/When", "12/01/2026", "/On", "TRUE", "/Off", "yes" }, "name", "COUNT");

            Assert.Equal("Bob", commandLine.GetValue("NAME", ""));
            Assert.Equal(3, commandLine.GetValue("count", 0));
            Assert.Equal(2.5, commandLine.GetValue("ratio", 0.0));
            Assert.Equal(new DateTime(2026, 12, 1), commandLine.GetValue("when", DateTime.MinValue));
            Assert.True(commandLine.GetValue("on", false));
            // TRUE reads as true, but yes reads as false and overrides the default of true.
            Assert.False(commandLine.GetValue("off", true));

            // Each typed overload returns the given default when the switch is absent.
            Assert.Equal("none", commandLine.GetValue("missing", "none"));
            Assert.Equal(7, commandLine.GetValue("missing", 7));
            Assert.Equal(1.5, commandLine.GetValue("missing", 1.5));
            Assert.True(commandLine.GetValue("missing", true));
            Assert.Equal(new DateTime(2026, 1, 2), commandLine.GetValue("missing", new DateTime(2026, 1, 2)));
        }

        [Fact]
        public void Parse_NamesEachMissingRequiredSwitch()
        {
            var commandLine = new CommandLine();
            var error = Assert.Throws<Exception>(() => commandLine.Parse(new[] { "/login", "x" }, "companycode", "Login", "Password"));
            // Every missing required switch is named in the order and casing given, separated by
            // CRLF. Login counts as found through the lower-case /login.
            Assert.Equal("Required fields not found:\r\n   - companycode\r\n   - Password", error.Message);
            Assert.Equal(new[] { "companycode", "Password" }, commandLine.MissingParameters);
        }
    }

    public class ConnectionStringParserTests
    {
        [Fact]
        public void GetBuilder_ReadsTheKnownKeys()
        {
            // Keys match in any case with surrounding spaces trimmed, and empty segments at either
            // end are skipped. Quotes around a value are removed, a value keeps any later = signs,
            // and unknown keys such as Other are ignored.
            var builder = ConnectionStringParser.GetBuilder(";Data Source=\"srv\\sql\";INITIAL CATALOG=Logs; User ID = sa ;password=p=w;Persist Security Info=maybe;Other=1;");
            Assert.Equal("srv\\sql", builder.DataSource);
            Assert.Equal("Logs", builder.InitialCatalog);
            Assert.Equal("sa", builder.UserID);
            Assert.Equal("p=w", builder.Password);
            // A value other than False, such as maybe, reads as true.
            Assert.True(builder.PersistSecurityInfo);

            Assert.False(ConnectionStringParser.GetBuilder("persist security info=False;Data Source=x").PersistSecurityInfo);
        }
    }

    [Collection("Environment")]
    public class ContainerFactoryTests
    {
        [Fact]
        public void Wiring_RunsOnFirstUse_AndAgainAfterItChanges()
        {
            // Clears wiring left by earlier tests, so the call count starts from nothing.
            ContainerFactory.ResetWiring();
            int calls = 0;
            ContainerFactory.Wiring += c => { calls++; c.RegisterInstance<string>("wired"); };
            var container = ContainerFactory.Instance;
            // Instance builds the container on first use and runs the Wiring handlers on it.
            Assert.Equal("wired", container.Resolve<string>());
            Assert.Same(container, ContainerFactory.Instance);
            Assert.Equal(1, calls);

            ContainerFactory.Wiring += c => { };
            Assert.Same(container, ContainerFactory.Instance);
            // Adding a handler reruns wiring on the existing container, so the first handler's
            // count reaches 2.
            Assert.Equal(2, calls);

            ContainerFactory.ResetWiring();
            // ResetWiring drops the handlers along with the container; the new container runs none
            // of them.
            Assert.NotSame(container, ContainerFactory.Instance);
            Assert.Equal(2, calls);
        }
    }

    [Collection("Environment")]
    public class FilePathTests : TempFolderTest
    {
        [Fact]
        public void Paths_AreBuiltFromBaseRelativePathAndName()
        {
            // ApplicationPath resolves against the current folder here, and the slashes around the
            // relative path are trimmed.
            var path = new FilePath(FilePath.Base.ApplicationPath, "/data/sub/", "logs.sdf", "pw");
            string cwd = Path.GetFullPath(".");
            Assert.Equal(Path.Combine(cwd, "data/sub", "logs.sdf"), path.FullPath);
            Assert.Equal(Path.Combine(cwd, "data/sub") + "/", path.DirectoryPath);
            // With encryption, the SQL CE string adds the platform default encryption mode and
            // spells Password with a capital; without it, password is lower case.
            Assert.Equal("datasource=" + path.FullPath + ";encryption mode=platform default;Password=pw;", path.GetSqlCeConnectionString(true));
            Assert.Equal("datasource=" + path.FullPath + ";password=pw;", path.GetSqlCeConnectionString(false));

            // No base and no relative path: the file's folder is the current one.
            var bare = new FilePath(FilePath.Base.AbsolutePath, "", "logs.sdf");
            Assert.Equal("", bare.DirectoryPath);
            Assert.Equal("logs.sdf", bare.FullPath);
        }

        [Fact]
        public void SearchingForAFile_FindsItsBase_OrSaysItWasNotFound()
        {
            string name = "found-" + Guid.NewGuid().ToString("N") + ".txt";
            File.WriteAllText(name, "");
            try
            {
                // The name-only constructor finds a file in the current folder first.
                Assert.Equal(Path.Combine(Path.GetFullPath("."), name), new FilePath(name).FullPath);
            }
            finally { File.Delete(name); }

            Write("RL5.INI", "");
            var old = Environment.GetEnvironmentVariable("SystemRoot");
            Environment.SetEnvironmentVariable("SystemRoot", Dir);
            try
            {
                // Otherwise it looks in the SystemRoot folder, where Base.Rl5 also resolves.
                Assert.Equal(Path.Combine(Dir, "RL5.INI"), new FilePath("RL5.INI").FullPath);
                Assert.Equal(Path.Combine(Dir, "RL5.INI"), new FilePath(FilePath.Base.Rl5, "", "RL5.INI").FullPath);
            }
            finally { Environment.SetEnvironmentVariable("SystemRoot", old); }

            // A file found nowhere throws, with its name in brackets.
            Assert.Equal("File [missing.txt] was not found.", Assert.Throws<Exception>(() => new FilePath("missing.txt")).Message);
        }
    }

    public class FilesAndPathsTests : TempFolderTest
    {
        [Fact]
        public void Wildcard_ListsOneFoldersMatches_AndDeleteRemoves()
        {
            string a = Write("a.txt", ""), b = Write("b.txt", "");
            Write("c.log", "");
            Directory.CreateDirectory(Path.Combine(Dir, "sub"));
            File.WriteAllText(Path.Combine(Dir, "sub", "d.txt"), "");

            var files = new FilesAndPaths();
            // Only the named folder is searched, and only matching names: c.log and sub/d.txt are
            // left out.
            Assert.Equal(new[] { a, b }, files.GetFilesFromWildcard(Path.Combine(Dir, "*.txt")).OrderBy(f => f));
            files.DeleteFile(a);
            Assert.False(File.Exists(a));

            // A pattern alone searches the current folder.
            string extension = Guid.NewGuid().ToString("N");
            File.WriteAllText("here." + extension, "");
            // A pattern with no folder searches "." and returns paths prefixed with it. The random
            // extension keeps other files from matching.
            try { Assert.Equal(new[] { Path.Combine(".", "here." + extension) }, files.GetFilesFromWildcard("*." + extension)); }
            finally { File.Delete("here." + extension); }
        }
    }

    public class TimeZoneConverterTests
    {
        [Fact]
        public void ToAndFromUtc_FollowDaylightSaving()
        {
            // Eastern in July is UTC-4, so 10:00 becomes 14:00. EST in January is UTC-5, and
            // Arizona stays UTC-7 all year.
            Assert.Equal(new DateTime(2026, 7, 10, 14, 0, 0), TimeZoneConverter.ConvertToUtc(new DateTime(2026, 7, 10, 10, 0, 0), "Eastern"));
            Assert.Equal(new DateTime(2026, 1, 10, 15, 0, 0), TimeZoneConverter.ConvertToUtc(new DateTime(2026, 1, 10, 10, 0, 0), "EST"));
            Assert.Equal(new DateTime(2026, 7, 10, 17, 0, 0), TimeZoneConverter.ConvertToUtc(new DateTime(2026, 7, 10, 10, 0, 0), TimeZoneName.Arizona));
            // Daylight saving starts after 02:00 on the second Sunday of March (8 March 2026).
            Assert.Equal(new DateTime(2026, 3, 8, 7, 0, 0), TimeZoneConverter.ConvertToUtc(new DateTime(2026, 3, 8, 2, 0, 0), "Eastern"));
            // 02:00 is still standard time (2 + 5 = 7) and 03:00 is daylight time (3 + 4 = 7), so
            // both give 07:00 UTC.
            Assert.Equal(new DateTime(2026, 3, 8, 7, 0, 0), TimeZoneConverter.ConvertToUtc(new DateTime(2026, 3, 8, 3, 0, 0), "Eastern"));

            // Pacific is UTC-7 in July and UTC-8 in January; lower-case abbreviations are
            // accepted.
            Assert.Equal(new DateTime(2026, 7, 10, 7, 0, 0), TimeZoneConverter.ConvertFromUtc(new DateTime(2026, 7, 10, 14, 0, 0), "pst"));
            Assert.Equal(new DateTime(2026, 1, 10, 6, 0, 0), TimeZoneConverter.ConvertFromUtc(new DateTime(2026, 1, 10, 14, 0, 0), TimeZoneName.Pacific));
        }

        [Fact]
        public void Convert_MovesBetweenZones()
        {
            Assert.Equal(new DateTime(2026, 7, 10, 7, 0, 0), TimeZoneConverter.Convert(new DateTime(2026, 7, 10, 10, 0, 0), TimeZoneName.Eastern, TimeZoneName.Pacific));
            Assert.Equal(new DateTime(2026, 7, 10, 7, 0, 0), TimeZoneConverter.Convert(new DateTime(2026, 7, 10, 10, 0, 0), TimeZoneName.Eastern, TimeZoneName.Arizona));
            // Arizona is three hours behind Eastern in July but two in January, because only
            // Eastern shifts.
            Assert.Equal(new DateTime(2026, 1, 10, 8, 0, 0), TimeZoneConverter.Convert(new DateTime(2026, 1, 10, 10, 0, 0), TimeZoneName.Eastern, TimeZoneName.Arizona));
        }

        [Fact]
        public void Names_AndAbbreviations_FallBackToEastern()
        {
            Assert.Equal(TimeZoneName.Pacific, TimeZoneConverter.GetTimeZoneName("PACIFIC"));
            Assert.Equal(TimeZoneName.Central, TimeZoneConverter.GetTimeZoneName("cst"));
            Assert.Equal(TimeZoneName.Atlantic, TimeZoneConverter.GetTimeZoneName("AST"));
            Assert.Equal(TimeZoneName.Mountain, TimeZoneConverter.GetTimeZoneName("MST"));
            Assert.Equal(TimeZoneName.Alaska, TimeZoneConverter.GetTimeZoneName("AKST"));
            // Names and abbreviations match in any case; anything unrecognised falls back to
            // Eastern.
            Assert.Equal(TimeZoneName.Eastern, TimeZoneConverter.GetTimeZoneName("Mars"));
        }
    }

    [Collection("Environment")]
    public class IniFileTests : TempFolderTest
    {
        [Fact]
        public void Values_AreReadBySectionAndKeyInAnyCase()
        {
            // The ; line is skipped, and top is read from the unnamed section before [Main]. For
            // the duplicate Key, the first value wins. Path's value is split at its first =.
            var ini = new IniFile(Write("test.ini", "; note=ignored\ntop=level\n[Main]\nKey=First\nkey=Second\nPath=C:\\x=y\n\n[Empty]\n"));
            Assert.Equal("First", ini.ReadString("main", "KEY", "default"));
            Assert.Equal("C:\\x=y", ini.ReadString("MAIN", "path", "default"));
            Assert.Equal("level", ini.ReadString("", "top", "default"));
            Assert.Equal("default", ini.ReadString("", "; note", "default"));
            Assert.Equal("default", ini.ReadString("main", "missing", "default"));
            Assert.Equal("default", ini.ReadString("nowhere", "key", "default"));
            // Keys are stored in upper case and the duplicate counts once, so Main holds two
            // items.
            Assert.Equal(new[] { "KEY", "PATH" }, ini.GetSection("Main").Keys);
            Assert.Null(ini.GetSection("nowhere"));
            Assert.Equal(2, ini.GetItemCountForSection("main"));
            Assert.Equal(0, ini.GetItemCountForSection("Empty"));
            // Three sections: the unnamed one, Main and the empty Empty.
            Assert.Equal(3, ini.GetSectionCount());
        }

        [Fact]
        public void File_IsLookedForInTheWindowsFolder_OrNotFound()
        {
            Write("win.ini", "[A]\nb=c\n");
            var old = Environment.GetEnvironmentVariable("SystemRoot");
            Environment.SetEnvironmentVariable("SystemRoot", Dir);
            try
            {
                // A bare name not in the current folder is looked for in SystemRoot; a name in
                // neither place throws IniFileNotFoundException.
                Assert.Equal("c", new IniFile("win.ini").ReadString("a", "b", ""));
                Assert.Throws<IniFileNotFoundException>(() => new IniFile("absent.ini"));
            }
            finally { Environment.SetEnvironmentVariable("SystemRoot", old); }
        }
    }

    [Collection("Environment")]
    public class WindowsEventLogTests : TempFolderTest
    {
        [Fact]
        public void WriteEntry_LandsInTheApplicationLog()
        {
            // Points Mono's local event-log store at the temp folder, so the entry can be read
            // back from there.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Dir);
            string text = "Download failed " + Guid.NewGuid();
            WindowsEventLog.WriteEntry("QHOS Test", text, EventLogEntryType.Warning);

            // The GUID makes exactly one entry match. Its source and type must come through
            // unchanged.
            var entry = new EventLog("Application").Entries.Cast<EventLogEntry>().Single(e => e.Message == text);
            Assert.Equal("QHOS Test", entry.Source);
            Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
        }
    }
}
