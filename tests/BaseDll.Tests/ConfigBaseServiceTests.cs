/*
 * Drives ConfigBaseService's static Load and GetValue through temporary JSON files. It covers
 * found, missing and default values, an unparsable service file, a reload that removes and changes
 * services, and a missing system file; the state is static, so the steps depend on this order.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using BaseDll.Mode.Config;
using BaseDll.Service.File;
using Xunit;

namespace BaseDll.Tests
{
    // A system file names each service's key/value file; GetValue reads a value, with a default
    public class ConfigBaseServiceTests
    {
        private static string dir = Directory.CreateTempSubdirectory("basedll").FullName;

        private static string Service(string name, int flag)
        {
            // Backslashes become forward slashes so the path needs no escaping inside the JSON
            // string built here.
            string file = Path.Combine(dir, name + ".json").Replace("\\", "/");
            return "\"" + name + "\":{\"Name\":\"" + name + "\",\"FilePath\":\"" + file + "\",\"Flag\":" + flag + "}";
        }

        [Fact]
        public void LoadsServicesAndReadsValues()
        {
            string sys = Path.Combine(dir, "system.json");
            File.WriteAllText(Path.Combine(dir, "SMS.json"), "{\"Port\":\"7890\"}");
            File.WriteAllText(Path.Combine(dir, "FAX.json"), "{\"Line\":\"2\"}");
            File.WriteAllText(Path.Combine(dir, "BAD.json"), "{\"Line\": [");
            File.WriteAllText(sys, "{" + Service("SMS", 1) + "," + Service("FAX", 1) + "," + Service("BAD", 1) + "}");

            // Only the constructor's effect is used: the static Load afterwards reads the file
            // passed here, as the missing.json call below shows.
            new ConfigBaseService(sys);
            Assert.True(ConfigBaseService.Load());
            Assert.Equal("7890", ConfigBaseService.GetValue("SMS", "Port"));
            Assert.Equal("2", ConfigBaseService.GetValue("FAX", "Line", "0"));
            Assert.Equal("def", ConfigBaseService.GetValue("SMS", "NoKey", "def"));
            Assert.Equal("def", ConfigBaseService.GetValue("NoService", "Port", "def"));
            // BAD.json does not parse, yet Load still returns true and lookups there fall back to
            // the default.
            Assert.Equal("def", ConfigBaseService.GetValue("BAD", "Line", "def"));

            // a reload drops the service no longer named and takes the new Flag
            File.WriteAllText(sys, "{" + Service("SMS", 2) + "}");
            Assert.True(ConfigBaseService.Load());
            Assert.Null(ConfigBaseService.GetValue("FAX", "Line"));
            // Flag is not exposed through GetValue, so the private static table is read by
            // reflection.
            ConcurrentDictionary<string, ConfigServiceBean> table = (ConcurrentDictionary<string, ConfigServiceBean>)typeof(ConfigBaseService)
                .GetField("configServiceTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(2, table["SMS"].Flag);

            new ConfigBaseService(Path.Combine(dir, "missing.json"));
            Assert.False(ConfigBaseService.Load());
        }
    }
}
