using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace RalreNex.WinService.Tests
{
    /// <summary>
    /// Runs a built service under mono-service, as the README starts it, in a folder of its
    /// own, with the event log written to files there.
    /// </summary>
    sealed class ServiceRun : IDisposable
    {
        readonly Process m_host;
        readonly string m_child;
        public readonly string Folder;

        public ServiceRun(string serviceExe, string childName, bool withChild = true)
        {
            Folder = Path.Combine(Path.GetTempPath(), "svc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string here = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(here, serviceExe), Path.Combine(Folder, serviceExe));
            m_child = Path.Combine(Folder, childName);
            if (withChild)
                File.Copy(Path.Combine(here, "RalreNex.Agent.exe"), m_child);
            var info = new ProcessStartInfo("mono-service",
                "--debug -l:" + Path.Combine(Folder, "lock") + " " + Path.Combine(Folder, serviceExe));
            info.UseShellExecute = false;
            info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(Folder, "log");
            m_host = Process.Start(info);
        }

        /// <summary>Texts written to the event log so far, oldest first (each file: six header lines, then the text).</summary>
        public string[] Log()
        {
            string dir = Path.Combine(Folder, "log", "Application");
            if (!Directory.Exists(dir))
                return new string[0];
            return Directory.GetFiles(dir, "*.log")
                .OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f)))
                .Select(f => string.Join("\n", File.ReadAllLines(f).Skip(6)).Trim())
                .Where(text => text.Length > 0).ToArray();
        }

        /// <summary>Process ids of programs started from this folder.</summary>
        public int[] Children()
        {
            return Directory.GetDirectories("/proc")
                .Select(d => Path.GetFileName(d)).Where(n => n.All(char.IsDigit))
                .Where(n => { try { return File.ReadAllText("/proc/" + n + "/cmdline").Contains(m_child); } catch { return false; } })
                .Select(int.Parse).ToArray();
        }

        /// <summary>
        /// The service starts its program, logs it, and when the program is killed logs that
        /// and starts a new one.
        /// </summary>
        public static void AssertKeepsItsProgramRunning(string serviceExe, string childName)
        {
            using (var run = new ServiceRun(serviceExe, childName))
            {
                Assert.True(WaitFor(() => run.Children().Length == 1 && run.Log().Length == 1, 15));
                Assert.Contains("started", run.Log().Single());

                int first = run.Children()[0];
                Process.GetProcessById(first).Kill();

                Assert.True(WaitFor(() => run.Log().Length == 3, 15));
                Assert.Contains("terminated", run.Log()[1]);
                Assert.Contains("started", run.Log()[2]);
                Assert.True(WaitFor(() => run.Children().Length == 1, 5));
                Assert.NotEqual(first, run.Children().Single());
            }
        }

        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            for (int i = 0; i < seconds * 10; i++, Thread.Sleep(100))
                if (condition())
                    return true;
            return false;
        }

        public void Dispose()
        {
            foreach (int id in Children())
                try { Process.GetProcessById(id).Kill(); } catch { }
            try { m_host.Kill(); } catch { }
        }
    }
}
