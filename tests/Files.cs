using System;
using System.IO;

namespace spiderWEB7.Tests
{
    static class Files
    {
        /// <summary>A new empty folder of the test's own.</summary>
        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sweb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
