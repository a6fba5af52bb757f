/*
 * Sets up and drives end-to-end runs of the downloader executable under Mono, each in a fresh temp
 * folder. The constructor copies the built binaries, writes a config that points at a free local
 * port, writes the importer and settings files, and starts a Python service on that port serving
 * the JSON given. Run or RunRaw then launches the program. Saved, Seed, Files and Points inspect
 * or prepare the history values and the inbox it writes. Dispose stops the service and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;

namespace PrireTo.Tests
{
    /// <summary>
    /// Runs the built QHOS.Log.Downloader.exe under Mono as the README starts it, in a folder of
    /// its own with its own importer settings, registry and inbox, against the QHOS stand-in
    /// serving the given data.
    /// </summary>
    public sealed class ProgramRun : IDisposable
    {
        public const string Login = "dispatch@acme";
        public const string Password = "secret";
        public static readonly string RepoRoot = FindRepoRoot();

        /// <summary>
        /// Each instance gets its own folder named from a new GUID, so parallel or repeated runs
        /// never share files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "qhos-" + Guid.NewGuid().ToString("N"));
        public string ExeDir { get { return Path.Combine(Dir, "bin"); } }
        public string Inbox { get { return Path.Combine(Dir, "inbox", "ACME", "PrireTo"); } }
        public string Output { get; private set; }
        public int ExitCode { get; private set; }
        private readonly Process service;

        public ProgramRun(string data)
        {
            Directory.CreateDirectory(ExeDir);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            // Only the DLLs and the executable are copied, since the config file is written
            // separately just below.
            foreach (var file in Directory.GetFiles(bin, "*.dll").Concat(Directory.GetFiles(bin, "QHOS.Log.Downloader.exe")))
                File.Copy(file, Path.Combine(ExeDir, Path.GetFileName(file)));
            // The port is free only when checked, so another process could take it before the
            // service binds it.
            int port = FreePort();
            // The fixed endpoint in App.config is swapped for this run's port, so the program
            // talks to the service started below.
            File.WriteAllText(Path.Combine(ExeDir, "QHOS.Log.Downloader.exe.config"),
                File.ReadAllText(Path.Combine(RepoRoot, "002_PrireToQHOSInterface", "App.config")).Replace("127.0.0.1:8731", "127.0.0.1:" + port));
            WriteFile("importer/RL5.INI", "[Directories]\nData=" + Path.Combine(Dir, "data") + "\nEobLogImportRoot=" + Path.Combine(Dir, "inbox") + "/\n");
            WriteFile("data/Settings.ini", "[Settings]\nOnDemand=0\n");
            WriteFile("qhos.json", data);
            service = Start("python3", Path.Combine(RepoRoot, "stubs", "qhos_service.py") + " " + port + " " + Path.Combine(Dir, "qhos.json"));
            // Blocks until the service writes its first output line, so no run is started before
            // the service is up.
            service.StandardOutput.ReadLine();
        }

        public void WriteFile(string relativePath, string text)
        {
            var path = Path.Combine(Dir, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        /// <summary>Starts the program with the login and company code, then the given switches.</summary>
        public string Run(params string[] args)
        {
            // The login and password match those that Data puts in the account entry, so the
            // service sees the same credentials.
            var all = new[] { "/companycode", "ACME", "/login", Login, "/password", Password }.Concat(args);
            return RunRaw(all.ToArray());
        }

        public string RunRaw(params string[] args)
        {
            // Each argument is wrapped in double quotes so that values with spaces stay whole, but
            // embedded quotes are not escaped.
            var process = Start("mono", string.Join(" ", new[] { Path.Combine(ExeDir, "QHOS.Log.Downloader.exe") }.Concat(args.Select(a => "\"" + a + "\""))));
            // Output is read to the end before WaitForExit, so a full stdout pipe cannot stall the
            // child while the test waits.
            Output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            ExitCode = process.ExitCode;
            return Output;
        }

        private Process Start(string fileName, string arguments)
        {
            var info = new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Dir };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // The registry path points into the run folder, so history values land in the file
            // that HistoryFile names.
            info.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Dir, "registry");
            // The importer/RL5.INI written by the constructor sits in the folder that SystemRoot
            // names here.
            info.EnvironmentVariables["SystemRoot"] = Path.Combine(Dir, "importer");
            return Process.Start(info);
        }

        private string HistoryFile
        {
            get { return Path.Combine(Dir, "registry", "LocalMachine", "software", "eclipse software", "qhos downloader", "history", "values.xml"); }
        }

        /// <summary>A value under the downloader's History key, or null.</summary>
        public int? Saved(string name)
        {
            if (!File.Exists(HistoryFile)) return null;
            var value = XDocument.Load(HistoryFile).Root.Elements("value").FirstOrDefault(v => (string)v.Attribute("name") == name);
            // The element is converted with an int cast, so text that is not a whole number
            // throws.
            return value == null ? (int?)null : (int)value;
        }

        public void Seed(string name, int value)
        {
            // This replaces the whole history file, so only the one value given remains after
            // seeding.
            WriteFile(HistoryFile, "<values>\n<value name=\"" + name + "\" type=\"int\">" + value + "</value>\n</values>");
        }

        public void ClearInbox()
        {
            // Deletes files directly inside the inbox, and throws if that folder does not exist
            // yet.
            foreach (var file in Directory.GetFiles(Inbox)) File.Delete(file);
        }

        /// <summary>The inbox files, keyed by driver id.</summary>
        public Dictionary<string, XDocument> Files()
        {
            if (!Directory.Exists(Inbox)) return new Dictionary<string, XDocument>();
            // The key is the file name before its first underscore, so D1_x.xml gives D1, and two
            // files with one key make ToDictionary throw.
            return Directory.GetFiles(Inbox, "*.xml").ToDictionary(f => Path.GetFileName(f).Split('_')[0], f => XDocument.Load(f));
        }

        public static List<XElement> Points(XDocument file)
        {
            return file.Descendants("point").ToList();
        }

        public static string Data(string drivers, params string[] logs)
        {
            return "{\"account\": {\"login\": \"" + Login + "\", \"password\": \"" + Password + "\"},\n \"drivers\": [" +
                string.Join(",", drivers.Split(',').Select(d => "{\"id\": \"" + d.Split(':')[0] + "\", \"depot\": " + d.Split(':')[1] + "}")) +
                "],\n \"logs\": [" + string.Join(",\n", logs) + "]}";
        }

        public static string Log(int id, string driver, string start, string activity = "Driving", string edit = "None",
                                 int odometer = 0, int distance = 0, string location = "Dallas, TX")
        {
            // Duration is fixed at 60, and a null location is written as JSON null instead of a
            // quoted string.
            return "{\"id\": " + id + ", \"driver\": \"" + driver + "\", \"start\": \"" + start + "\", \"duration\": 60, \"activity\": \"" + activity +
                   "\", \"edit\": \"" + edit + "\", \"odometer\": " + odometer + ", \"distance\": " + distance + ", \"location\": " + (location == null ? "null" : "\"" + location + "\"") +
                   ", \"state\": \"TX\", \"timezone\": \"GMT\"}";
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system pick an unused loopback port, which is read back
            // before the listener is released.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "qhos_service.py"))) dir = dir.Parent;
            return dir.FullName;
        }

        public void Dispose()
        {
            if (!service.HasExited) service.Kill();
            // Deletion failures from files still in use are swallowed, so Dispose never throws for
            // them.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
