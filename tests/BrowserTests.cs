/*
 * UI tests that start MainForm through the Ui helpers, drive its buttons, menus, browser list and
 * closing prompts, and check the resulting browser URLs, sWEB files, settings and message texts.
 * Each test first resets the settings, since MainForm and BrowserFrm read and write
 * Settings.Default across runs, and most end with Ui.Quit. Browsers run on the engine in
 * stubs/mono-webkit, whose Home goes to about:blank and whose navigation only records URLs.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using spiderWEB7.Properties;
using Xunit;

namespace spiderWEB7.Tests
{
    public class BrowserTests
    {
        [Fact]
        public void NewBrowserButtonOpensHome()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            Ui.Field<Button>(main, "button1").PerformClick();
            Ui.Click(main, "newBrowserToolStripMenuItem");
            // Start opens one home browser, as the single browser in the last test shows; the
            // button and the menu item each add one, so three, all on about:blank.
            Assert.Equal(new[] { "about:blank", "about:blank", "about:blank" }, Ui.Urls(main));
            // BrowserFrm copies each navigated URL into its caption.
            Assert.All(Ui.Browsers(main), b => Assert.Equal("about:blank", b.Text));
            Ui.Quit(main);
        }

        [Fact]
        public void BrowserListListsActivatesAndOpens()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            main.NewBrowser("http://a.example/");
            main.NewBrowser("http://b.example/");
            ComboBox list = Ui.Field<ComboBox>(main, "comboBox1");
            // The list holds each browser's URL in opening order, with the start browser first.
            Assert.Equal(new[] { "about:blank", "http://a.example/", "http://b.example/" }, list.Items.Cast<string>());

            // Choosing an entry brings that browser to the front; DoEvents processes pending
            // messages before ActiveMdiChild is read.
            list.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal("http://a.example/", ((BrowserFrm)main.ActiveMdiChild).WebBrowser1.Url.ToString());

            // Typed text confirmed with Return opens a new browser, which then ends the list.
            list.Text = "http://c.example/x";
            Ui.Raise(list, "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal("http://c.example/x", Ui.Urls(main).Last());
            Ui.Quit(main);
        }

        [Fact]
        public void SaveAndLoadSwebFile()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            main.NewBrowser("http://a.example/");
            Ui.Click(main, "helpToolStripMenuItem1");
            string file = Path.Combine(Files.NewDir(), "session.sWEB");
            Ui.Answer(file);
            Ui.Click(main, "saveSWEBFileToolStripMenuItem");
            const string help = "http://help.example/spiderWEB/spiderWEB 7 Help DONE.html";
            // The file holds one URL per browser, joined by CRLF; the help URL keeps its spaces,
            // as the engine takes an absolute URL unchanged.
            Assert.Equal("about:blank\r\nhttp://a.example/\r\n" + help, File.ReadAllText(file));
            // Saving by hand leaves the restart file at its default "NULL".
            Assert.Equal("NULL", Settings.Default.RestartSWEB_FL);

            Ui.Answer(file);
            Ui.Click(main, "loadSWEBFileToolStripMenuItem");
            string[] opened = { "about:blank", "http://a.example/", help };
            // Loading adds the file's three browsers after the three already open, so each URL
            // appears twice.
            Assert.Equal(opened.Concat(opened), Ui.Urls(main));
            // Uri.AbsoluteUri escapes the spaces as %20, while the URL lists above show the
            // unescaped text.
            Assert.Equal("http://help.example/spiderWEB/spiderWEB%207%20Help%20DONE.html", Ui.Browsers(main).Last().WebBrowser1.Url.AbsoluteUri);
            Ui.Quit(main);
        }

        [Fact]
        public void MissingSwebFileIsReported()
        {
            Ui.ResetSettings();
            // Start tries to reopen this restart file, so a missing one is reported during Start.
            Settings.Default.RestartSWEB_FL = "/nowhere/last.sWEB";
            var seen = Ui.Answer(DialogResult.OK);
            MainForm main = Ui.Start();
            // Only one message is shown, and it names the missing path.
            Assert.Equal("File Error: Specified sWEB file does not exist! /nowhere/last.sWEB", seen.Single());
            Ui.Quit(main);
        }

        [Fact]
        public void ClosingWithYesReopensTheWindowsNextTime()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            main.NewBrowser("http://a.example/");
            string file = Path.Combine(Files.NewDir(), "next.sWEB");
            // Replies to the closing prompts in the order they are asked, ending with the path to
            // save to.
            var seen = Ui.Answer(DialogResult.Yes, DialogResult.Yes, file);
            main.Close();
            // Yes lets the close finish, marks the end as safe and makes the saved file the one to
            // reopen.
            Assert.True(main.IsDisposed);
            Assert.StartsWith("Closing...: Do you want to save your open windows?", seen[0]);
            Assert.True(Settings.Default.ClosedSafe);
            Assert.Equal(file, Settings.Default.RestartSWEB_FL);

            // Reload rereads the stored settings as a new run would; the two saved windows open,
            // followed by one more home browser.
            Settings.Default.Reload();
            main = Ui.Start();
            Assert.Equal(new[] { "about:blank", "http://a.example/", "about:blank" }, Ui.Urls(main));
            Ui.Quit(main);
        }

        [Fact]
        public void ClosingWithNoForgetsAndCancelStays()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            Settings.Default.RestartSWEB_FL = "old.sWEB";
            // Cancel keeps the form open and the end unsafe.
            Ui.Answer(DialogResult.Cancel);
            main.Close();
            Assert.False(main.IsDisposed);
            Assert.False(Settings.Default.ClosedSafe);

            // No closes without saving and resets the restart file to "NULL".
            Ui.Answer(DialogResult.No);
            main.Close();
            Assert.True(main.IsDisposed);
            Assert.True(Settings.Default.ClosedSafe);
            Assert.Equal("NULL", Settings.Default.RestartSWEB_FL);
        }

        [Fact]
        public void UnsafeEndOffersTheLastSession()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            main.NewBrowser("http://a.example/");
            // Quit ends the form without a closing prompt being answered, so the next start asks
            // to restore the last session.
            Ui.Quit(main);

            Settings.Default.Reload();
            var seen = Ui.Answer(DialogResult.Yes);
            main = Ui.Start();
            Assert.Contains("restore your last session", seen.Single());
            // Restoring opens only the last session's two browsers, with no extra home browser,
            // unlike a restart from a saved file.
            Assert.Equal(new[] { "about:blank", "http://a.example/" }, Ui.Urls(main));
            Ui.Quit(main);
        }

        [Fact]
        public void OpenLastClosedBrowser()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            main.NewBrowser("http://a.example/");
            // Closing the browser stores its URL in LastClosedURL; DoEvents lets the close
            // complete before the menu item is used.
            Ui.Browsers(main).Last().Close();
            Application.DoEvents();
            // The menu reopens that URL, so the list is as it was before the close.
            Ui.Click(main, "openLastClosedBrowserToolStripMenuItem");
            Assert.Equal(new[] { "about:blank", "http://a.example/" }, Ui.Urls(main));
            Ui.Quit(main);
        }

        [Fact]
        public void SettingsAtTheirDefaultsSurviveASave()
        {
            // The defaults "HOME" and "NULL" must read back after a save and reload; the saving
            // handler in Settings assigns each setting to itself so that they are written.
            Ui.ResetSettings();
            Settings.Default.ClosedSafe = false;
            Settings.Default.Save();
            Settings.Default.Reload();
            Assert.Equal("HOME", Settings.Default.LastClosedURL);
            Assert.Equal("NULL", Settings.Default.RestartSWEB_FL);
        }

        [Fact]
        public void CloseAllBrowsersLeavesThePanel()
        {
            Ui.ResetSettings();
            // Floating, the panel is an MDI child among the browsers; closing all browsers,
            // confirmed with Yes, must leave it open.
            Settings.Default.IgnDocked = (int)MainMenuDocking.Hidden;
            MainForm main = Ui.Start();
            main.NewBrowser("http://a.example/");
            Ui.Answer(DialogResult.Yes);
            Ui.Click(main, "closeAllBrowsersToolStripMenuItem");
            Assert.Empty(Ui.Browsers(main));
            Assert.NotNull(Ui.Panel(main));
            Ui.Quit(main);
        }

        [Fact]
        public void NewWindowRequestOpensOneBrowserPerUrl()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            BrowserFrm page = Ui.Browsers(main).Single();
            // the page's link under the pointer, as the engine reports it
            typeof(WebBrowserBase).GetField("status", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page.WebBrowser1, "http://popup.example/");
            // Setting WebBrowserBase's private status field gives StatusText the URL that
            // BrowserFrm passes on for a new window.
            CancelEventArgs first = new CancelEventArgs();
            Ui.Raise(page.WebBrowser1, "OnNewWindow", first);
            Ui.Raise(page.WebBrowser1, "OnNewWindow", new CancelEventArgs());
            // The page's own window is cancelled, and the repeated request for the same URL opens
            // no second browser.
            Assert.True(first.Cancel);
            Assert.Equal(new[] { "about:blank", "http://popup.example/" }, Ui.Urls(main));
            Ui.Quit(main);
        }
    }
}
