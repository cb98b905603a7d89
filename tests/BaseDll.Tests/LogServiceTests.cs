/*
 * Checks LogService's static level switches and its Start/Stop cycle by writing marked lines and
 * then reading both the daily log file and a captured console. Each run tags its lines with a
 * fresh GUID, so lines left in the same daily file by earlier runs cannot satisfy the asserts. The
 * tests poll for up to about ten seconds, in 100 waits of 100 ms, instead of reading once, because
 * the line may reach the file only after the logging call returns.
 */
using System;
using System.IO;
using System.Threading;
using BaseDll.Mode.TXL;
using BaseDll.Service.File;
using Xunit;

namespace BaseDll.Tests
{
    // The file of the day under ./log gets the lines at or above FileLevel, the console those at or above LogLevel
    public class LogServiceTests
    {
        [Fact]
        public void LogsByLevelToTheFileOfTheDayAndTheConsole()
        {
            // The "N" format gives 32 hex digits with no hyphens, so the marker is a single token
            // inside each line.
            string mark = Guid.NewGuid().ToString("N");
            StringWriter console = new StringWriter();
            TextWriter old = Console.Out;
            // The console is redirected before Start, so any console output from LogService lands
            // in this StringWriter.
            Console.SetOut(console);
            // With FileLevel 1 and LogLevel 2, the asserts expect Debug in neither place, Info
            // only in the file, and Warn and Error in both.
            LogService.FileLevel = 1;
            LogService.LogLevel = 2;
            LogService.IsConsole = true;
            try
            {
                LogService.Start();
                LogService logger = new LogService("LogServiceTests");
                logger.Debug("debug " + mark);
                logger.Info("info " + mark);
                logger.Warn("warn " + mark);
                // An object passed to Error is expected in the file as its type name in brackets
                // followed by its properties as JSON.
                logger.Error(new TxlGroupBean { GroupName = "group " + mark });

                string file = Path.Combine(Environment.CurrentDirectory, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                string text = "";
                // The Error line is written last, so the wait ends once both the file and the
                // console hold it.
                for (int i = 0; i < 100 && !(text.Contains("group " + mark) && console.ToString().Contains("group " + mark)); i++)
                {
                    Thread.Sleep(100);
                    text = File.Exists(file) ? File.ReadAllText(file) : "";
                }

                Assert.DoesNotContain("debug " + mark, text);
                Assert.Contains("<INFO> [", text);
                Assert.Contains("info " + mark, text);
                Assert.Contains("warn " + mark, text);
                Assert.Contains("[TxlGroupBean]", text);
                Assert.Contains("\"GroupName\":\"group " + mark + "\"", text);

                string shown = console.ToString();
                Assert.DoesNotContain("info " + mark, shown);
                Assert.Contains("warn " + mark, shown);
                Assert.Contains("group " + mark, shown);
            }
            finally
            {
                // LogService's settings are static and shared by both tests, so they are reset
                // even when an assert fails.
                LogService.IsConsole = false;
                LogService.FileLevel = 0;
                LogService.LogLevel = 1;
                Console.SetOut(old);
            }
        }

        [Fact]
        public void LogsAgainAfterStopAndStart()
        {
            string file = Path.Combine(Environment.CurrentDirectory, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // The instance is built before Start, which shows a logger made earlier still writes
            // after a restart.
            LogService logger = new LogService("LogServiceTests");
            LogService.Start();
            logger.Error("before stop");
            LogService.Stop();
            Thread.Sleep(1500); // the threads write what is queued, then end

            string mark = Guid.NewGuid().ToString("N");
            // Start is called again after Stop. The marked line must still reach the file, which
            // shows the cycle can run more than once in one process.
            LogService.Start();
            logger.Error("after start " + mark);
            string text = "";
            for (int i = 0; i < 100 && !text.Contains(mark); i++)
            {
                Thread.Sleep(100);
                text = File.Exists(file) ? File.ReadAllText(file) : "";
            }
            Assert.Contains("after start " + mark, text);
        }
    }
}
