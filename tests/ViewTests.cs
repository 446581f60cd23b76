/*
 * Tests the view, tool, window-arrangement and help menu actions and the drag-and-drop handler,
 * each on a fresh MainForm started from reset settings and disposed at the end. Menu picks go
 * through Ui.Click and hover and drop events through Ui.Raise. Dialogs that an action opens are
 * answered by Ui.Answer, queued before the action because the dialogs are modal.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace spiderWEB7.Tests
{
    /// <summary>The View, Tools, Arrange and Help menus, and files dropped on the window.</summary>
    public class ViewTests
    {
        static MainForm Start()
        {
            Ui.ResetSettings();
            return Ui.Start();
        }

        [Fact]
        public void OpacityLevels()
        {
            MainForm main = Start();
            ToolStripComboBox levels = Ui.Field<ToolStripComboBox>(main, "toolStripComboBox1");
            // The entries do not descend in order: index i maps to expected[i], so index 3 gives
            // 0.9 and index 7 gives 0.3.
            double[] expected = { 1, .7, .4, .9, .8, .6, .5, .3 };
            for (int i = 0; i < expected.Length; i++)
            {
                levels.SelectedIndex = i;
                // Compared to two decimal places, so a stored opacity that is not exactly the
                // double still matches.
                Assert.Equal(expected[i], main.Opacity, 2);
            }
            Ui.Quit(main);
        }

        [Fact]
        public void FullscreenShrinksTheMenuThatGrowsOnHover()
        {
            MainForm main = Start();
            MenuStrip menu = Ui.Field<MenuStrip>(main, "MainMenu");
            int height = menu.Height;
            Ui.Click(main, "fullscreenToolStripMenuItem");
            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            // In fullscreen the menu shrinks to one pixel high and the browser's status strip is
            // hidden.
            Assert.Equal(1, menu.Height);
            Assert.False(Ui.Browsers(main).Single().statusStrip1.Visible);

            Ui.Raise(menu, "OnMouseEnter", EventArgs.Empty);
            // Hovering sets a fixed 24-pixel height, not the height saved before; that height
            // comes back only when fullscreen ends.
            Assert.Equal(24, menu.Height);
            Ui.Raise(menu, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(1, menu.Height);

            Ui.Click(main, "fullscreenToolStripMenuItem");
            Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);
            Assert.True(Ui.Browsers(main).Single().statusStrip1.Visible);
            Assert.Equal(height, menu.Height);
            Ui.Quit(main);
        }

        [Fact]
        public void HideToTrayAndShowAgain()
        {
            MainForm main = Start();
            NotifyIcon tray = Ui.Field<NotifyIcon>(main, "notifyIcon1");
            Ui.Click(main, "hideSpiderWEB7ToolStripMenuItem");
            Assert.False(main.Visible);
            Assert.True(tray.Visible);
            // The tray menu item shows the window again and hides the tray icon.
            Ui.Field<ToolStripItem>(main, "showSWEBToolStripMenuItem").PerformClick();
            Assert.True(main.Visible);
            Assert.False(tray.Visible);
            Ui.Quit(main);
        }

        [Fact]
        public void ScreenshotIsSavedAsPng()
        {
            MainForm main = Start();
            string file = Path.Combine(Files.NewDir(), "shot.png");
            // Answer types this name into the save dialog's file name box and presses its accept
            // button.
            Ui.Answer(file);
            Ui.Click(main, "sWEBScreenshotToolStripMenuItem");
            using (Image shot = Image.FromFile(file))
                Assert.Equal(main.Bounds.Size, shot.Size);
            Ui.Quit(main);
        }

        [Fact]
        public void ArrangeMinimizesAndMaximizesBrowsersOnly()
        {
            Ui.ResetSettings();
            // Hidden mode makes the panel an MDI child, so the test can check that Minimize all
            // leaves it alone.
            spiderWEB7.Properties.Settings.Default.IgnDocked = (int)MainMenuDocking.Hidden;
            MainForm main = Ui.Start();
            main.NewBrowser("http://a.example/");
            Ui.Click(main, "minimizeAllToolStripMenuItem");
            Assert.All(Ui.Browsers(main), b => Assert.Equal(FormWindowState.Minimized, b.WindowState));
            Assert.Equal(FormWindowState.Normal, Ui.Panel(main).WindowState);
            Ui.Click(main, "arrangeMinimizedIconsToolStripMenuItem");
            Ui.Click(main, "maximizeAllToolStripMenuItem");
            // Mono shows one maximized MDI child at a time: the last one maximized
            Assert.Equal(FormWindowState.Maximized, Ui.Browsers(main).Last().WindowState);
            Ui.Quit(main);
        }

        [Fact]
        public void TileAndCascadeLayTheWindowsOut()
        {
            MainForm main = Start();
            main.NewBrowser("http://a.example/");
            BrowserFrm[] browsers = Ui.Browsers(main);
            Ui.Click(main, "tileVerticallyToolStripMenuItem");
            Assert.Equal(browsers[0].Top, browsers[1].Top);
            // Tiled vertically, the two browsers share a top edge and sit one full width apart.
            Assert.Equal(browsers[0].Width, Math.Abs(browsers[1].Left - browsers[0].Left));
            Ui.Click(main, "tileHorizontallyToolStripMenuItem");
            Assert.Equal(browsers[0].Left, browsers[1].Left);
            // Tiled horizontally, they share a left edge and sit one full height apart.
            Assert.Equal(browsers[0].Height, Math.Abs(browsers[1].Top - browsers[0].Top));
            Ui.Click(main, "cascadeToolStripMenuItem");
            // Cascade moves the second window right and down from the first.
            Assert.True(browsers[1].Left > browsers[0].Left && browsers[1].Top > browsers[0].Top);
            Ui.Quit(main);
        }

        [Fact]
        public void WindowsMenuListsTheWindows()
        {
            MainForm main = Start();
            main.NewBrowser("http://a.example/");
            ToolStripMenuItem windows = Ui.Field<ToolStripMenuItem>(main, "windowsToolStripMenuItem");
            windows.ShowDropDown();
            Application.DoEvents();
            // Entries in the window list end with each browser's URL.
            Assert.Contains(windows.DropDownItems.Cast<ToolStripItem>(), i => i.Text.EndsWith("http://a.example/"));
            windows.HideDropDown();
            Ui.Quit(main);
        }

        [Fact]
        public void HelpContentOpensTheHelpPage()
        {
            MainForm main = Start();
            Ui.Click(main, "helpToolStripMenuItem1");
            // Help opens a new browser at the help page, with the spaces in its name
            // percent-encoded.
            Assert.Equal("http://help.example/spiderWEB/spiderWEB%207%20Help%20DONE.html", Ui.Browsers(main).Last().WebBrowser1.Url.AbsoluteUri);
            Ui.Quit(main);
        }

        [Fact]
        public void DroppedFilesOpen()
        {
            MainForm main = Start();
            string dir = Files.NewDir();
            string sweb = Path.Combine(dir, "s.sWEB");
            File.WriteAllText(sweb, "http://a.example/");
            string url = Files.Shortcut(dir, "b", "http://b.example/");
            string shortUrl = Path.Combine(dir, "short.url");
            File.WriteAllText(shortUrl, "[InternetShortcut]\r\nURL=http://short.example/\r\n");
            // Two entries are not accepted: short.url, which has only an InternetShortcut section,
            // and c.txt; each asks the unsupported-filetype question, and both are answered Yes.
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { sweb, shortUrl, url, Path.Combine(dir, "c.txt") });
            var seen = Ui.Answer(DialogResult.Yes, DialogResult.Yes);
            // The drop is raised directly on the form with Link effects; accepted files open in
            // drop order.
            Ui.Raise(main, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
            // The home browser stays first, then a.example from the .sWEB file and b.example from
            // the full shortcut; short.url opens nothing.
            Assert.Equal(new[] { "about:blank", "http://a.example/", "http://b.example/" }, Ui.Urls(main));
            Assert.Equal(2, seen.Count(s => s.Contains("does not support that filetype")));
            Ui.Quit(main);
        }
    }
}
