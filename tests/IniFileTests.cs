/*
 * Tests IniFile's path check, its writes and its reads, each on a file in a new temporary folder,
 * so tests share no file.
 */
using System.IO;
using TaldaLio.Utilities;
using Xunit;

namespace spiderWEB7.Tests
{
    /// <summary>IniFile through kernel32's profile calls (the stand-in in stubs/kernel32.c).</summary>
    public class IniFileTests
    {
        [Fact]
        public void MissingFileIsRefusedAndPathKept()
        {
            string file = Path.Combine(Files.NewDir(), "a.ini");
            File.WriteAllText(file, "");
            IniFile ini = new IniFile(file);
            // Assigning the path of a file that does not exist throws, and the earlier path stays.
            Assert.Throws<FileNotFoundException>(() => ini.Path = file + ".missing");
            Assert.Equal(file, ini.Path);
        }

        [Fact]
        public void WritesReplaceAddAndCreate()
        {
            string file = Path.Combine(Files.NewDir(), "new.ini");
            IniFile ini = new IniFile();
            // The overload taking a file creates the file when none exists.
            ini.IniWriteValue("InternetShortcut", "URL", "http://a.example/", file);
            File.AppendAllText(file, "[Other]\r\nKey=1\r\n");
            ini.Path = file;
            // Section and key match case-insensitively: the URL line is replaced and takes the
            // key's new spelling url, while the section header keeps its first spelling.
            ini.IniWriteValue("internetshortcut", "url", "http://b.example/");
            ini.IniWriteValue("InternetShortcut", "IconIndex", "0");
            // A new key goes at the end of its section and a new section at the end of the file,
            // as the expected text shows.
            ini.IniWriteValue("Third", "Name", "x");

            Assert.Equal("[InternetShortcut]\r\nurl=http://b.example/\r\nIconIndex=0\r\n[Other]\r\nKey=1\r\n[Third]\r\nName=x\r\n", File.ReadAllText(file));
            Assert.Equal("http://b.example/", ini.IniReadValue("INTERNETSHORTCUT", "Url"));
            Assert.Equal("1", ini.IniReadValue("Other", "Key"));
        }

        [Fact]
        public void ReadsGiveEmptyWhenMissingAndCutLongValues()
        {
            string file = Path.Combine(Files.NewDir(), "a.ini");
            File.WriteAllText(file, "[S]\nLong=" + new string('x', 300) + "\n");
            IniFile ini = new IniFile(file);
            // A missing key, a missing section or a missing file each read as the empty string.
            Assert.Equal("", ini.IniReadValue("S", "Missing"));
            Assert.Equal("", ini.IniReadValue("Missing", "Long"));
            Assert.Equal("", ini.IniReadValue("S", "Long", file + ".missing"));
            // A 300-character value reads back cut to 254 characters.
            Assert.Equal(254, ini.IniReadValue("S", "Long").Length);
        }
    }
}
