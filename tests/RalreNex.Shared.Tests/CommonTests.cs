/*
 * Checks three shared helpers: finding installed languages from culture-named folders beside the
 * library, the flat-earth distance in kilometres between two GPS fixes, and the display logger's
 * level filter.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using RalreNex.Shared.Common;
using RalreNex.Shared.Logger;
using Xunit;

namespace RalreNex.Shared.Tests
{
    public class CommonTests
    {
        [Fact]
        public void InstalledLangsAreTheCultureFoldersBesideTheLibrary()
        {
            string dir = Path.GetDirectoryName(typeof(Langs).Assembly.Location);
            // The folders are made beside the loaded library; "de" is a valid culture name and
            // "not-a-culture" is not, so the language list must keep the first and skip the
            // second.
            string[] folders = { Path.Combine(dir, "de"), Path.Combine(dir, "not-a-culture") };
            foreach (string folder in folders) Directory.CreateDirectory(folder);
            try
            {
                var names = Langs.GetInstalledLangs().Select(c => c.Name).ToList();
                Assert.Contains("de", names);
                Assert.DoesNotContain("not-a-culture", names);
                Assert.Contains(Langs.GetDefaultLang().Name, names);
            }
            finally
            {
                // A non-recursive Directory.Delete works because both folders are left empty, and
                // removing them keeps later runs from seeing them.
                foreach (string folder in folders) Directory.Delete(folder);
            }
        }

        [Fact]
        public void GpsDeltaIsFlatEarthKilometres()
        {
            // One degree of latitude at an unchanged longitude is expected to give 111.12 km; the
            // second case moves one degree each way, so the result is sqrt(1² + 0.5²) = sqrt(1.25)
            // times that.
            Assert.Equal(111.12, GPSUtils.CalcDelta(10, 20, 11, 20), 3);
            // At a mean latitude of 60 degrees a degree of longitude counts half.
            Assert.Equal(111.12 * Math.Sqrt(1.25), GPSUtils.CalcDelta(59.5, 30, 60.5, 31), 1);
        }

        [Fact]
        public void DisplayLoggerDropsEntriesBelowItsLevel()
        {
            var logger = new LoggerDisplay("test");
            logger.LoggingLevel = LogSeverity.Error;

            // An entry that passed the level would open a modal message box and not return.
            Task write = Task.Run(() => logger.WriteLog(LogSeverity.Warning, "dropped"));

            // The five-second wait turns a blocked write into a failed assertion instead of a hung
            // test run.
            Assert.True(write.Wait(5000));
        }
    }
}
