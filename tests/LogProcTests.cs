/*
 * Exercises the LogProc wrapper over log4net. Debug and Error calls must land in a file named
 * after today's date in the Log folder beside the binary, and raising the "Loggers" logger to
 * Error must drop debug lines. LogRemove's background thread must delete only log files older than
 * thirty days.
 */
using System;
using System.IO;
using System.Threading;
using log4net;
using log4net.Config;
using log4net.Core;
using log4net.Repository.Hierarchy;
using LogProc;
using Xunit;

namespace WelvoLor.Tests
{
    public class LogProcTests
    {
        static LogProcTests()
        {
            // The static constructor configures log4net once for the class from log4net.config
            // beside the test binary, before any test logs.
            XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));
        }

        private static string TodayLog()
        {
            // Returns "" when the dated file does not exist yet, so the Contains checks fail with
            // an empty text.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        [Fact]
        public void DebugAndErrorLandInTheDatedFileAndErrorLevelDropsDebug()
        {
            // The GUID makes this run's lines unique within the day's shared log file.
            string id = Guid.NewGuid().ToString("N");
            Log.Debug("debug " + id);
            Log.Error("error " + id);
            string text = TodayLog();
            Assert.Contains("DEBUG debug " + id, text);
            Assert.Contains("ERROR error " + id, text);

            // The logger's level is raised to Error here, and the finally block puts it back to
            // Debug for other tests.
            Logger logger = (Logger)LogManager.GetLogger("Loggers").Logger;
            logger.Level = Level.Error;
            try
            {
                Log.Debug("dropped " + id);
                Log.Error("kept " + id);
            }
            finally { logger.Level = Level.Debug; }
            text = TodayLog();
            Assert.DoesNotContain("dropped " + id, text);
            Assert.Contains("kept " + id, text);
        }

        [Fact]
        public void CleaningThreadDeletesOnlyFilesOlderThanThirtyDays()
        {
            string dir = Path.Combine(Path.GetTempPath(), "logremove-" + Guid.NewGuid().ToString("N"));
            string old = Path.Combine(dir, "Log", "old.log"), fresh = Path.Combine(dir, "Log", "new.log");
            Directory.CreateDirectory(Path.Combine(dir, "Log"));
            File.WriteAllText(old, "old");
            File.WriteAllText(fresh, "new");
            // Both the creation and write times are set back 40 days, so the file counts as old
            // whichever timestamp is used.
            File.SetCreationTime(old, DateTime.Now.AddDays(-40));
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-40));
            string cwd = Environment.CurrentDirectory;
            // The cleaner looks in the Log folder under the current directory, so the current
            // directory is switched to the temp folder and restored in the finally block.
            Environment.CurrentDirectory = dir;
            LogRemove remover = new LogRemove();
            try
            {
                Assert.True(remover.ThreadStart());
                // Waits up to five seconds, in 100 ms steps, for the old file to go.
                for (int i = 0; i < 50 && File.Exists(old); i++) Thread.Sleep(100);
                Assert.True(remover.ThreadStop());
            }
            finally { Environment.CurrentDirectory = cwd; }
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(fresh));
            Directory.Delete(dir, true);
        }
    }
}
