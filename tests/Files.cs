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

        /// <summary>Writes folder\name.url, an Internet shortcut to url, and gives its path.</summary>
        public static string Shortcut(string folder, string name, string url)
        {
            string file = Path.Combine(folder, name + ".url");
            File.WriteAllText(file, "[DEFAULT]\r\nBASEURL=" + url + "\r\n[InternetShortcut]\r\nURL=" + url + "\r\n");
            return file;
        }
    }
}
