/*
 * Tests start-up and the Ignition panel through MainForm: the default window and home browser,
 * opening .sWEB and .url files given as arguments, the cap of twenty browsers, refusing other
 * files, and toggling and re-docking the panel. Each test resets settings before building the
 * window and disposes the window at the end. Options drives the IgOpts dialog through its radio
 * buttons and OK or Cancel.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using spiderWEB7.Properties;
using Xunit;

namespace spiderWEB7.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensDockedPanelAndHomeBrowser()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            Assert.Equal("spiderWEB 7", main.Text);
            Assert.Equal(DockStyle.Left, Ui.Panel(main).Dock);
            Assert.Equal(new[] { "about:blank" }, Ui.Urls(main));
            Assert.False(Settings.Default.ClosedSafe);
            Ui.Quit(main);
        }

        [Fact]
        public void CommandLineOpensSwebAndUrlFiles()
        {
            Ui.ResetSettings();
            string dir = Files.NewDir();
            string sweb = Path.Combine(dir, "two.sWEB");
            File.WriteAllText(sweb, "http://a.example/\r\nb.example");
            string url = Files.Shortcut(dir, "c", "http://c.example/");
            MainForm main = Ui.Start(sweb, url);
            // Browsers open in argument order, the lines of the .sWEB file first and then the
            // shortcut's target; no home browser is added when files are given.
            Assert.Equal(new[] { "http://a.example/", "http://b.example/", "http://c.example/" }, Ui.Urls(main));
            Ui.Quit(main);
        }

        [Fact]
        public void CommandLineKeepsTwentyUrls()
        {
            Ui.ResetSettings();
            string sweb = Path.Combine(Files.NewDir(), "many.sWEB");
            File.WriteAllLines(sweb, Enumerable.Range(1, 25).Select(i => "http://" + i + ".example/"));
            MainForm main = Ui.Start(sweb);
            // Twenty-five URLs are listed, but only twenty browsers open.
            Assert.Equal(20, Ui.Browsers(main).Length);
            Ui.Quit(main);
        }

        [Fact]
        public void UnsupportedFileAsksAndNoClosesTheProgram()
        {
            Ui.ResetSettings();
            // The No answer is queued before construction, since the question shows during
            // Application.Run and blocks it.
            var seen = Ui.Answer(DialogResult.No);
            MainForm main = new MainForm(new[] { "notes.txt" });
            // Run returns once the form closes, so IsDisposed shows that No ended the program.
            Application.Run(main);
            Assert.Contains("does not support that filetype", seen.Single());
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void IgnitionMenuTogglesThePanel()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            Ui.Click(main, "ignitionToolStripMenuItem");
            // The first click closes the panel; the second reopens it docked left.
            Assert.Null(Ui.Panel(main));
            Ui.Click(main, "ignitionToolStripMenuItem");
            Assert.Equal(DockStyle.Left, Ui.Panel(main).Dock);
            Ui.Quit(main);
        }

        [Fact]
        public void IgnitionOptionsReopenThePanelInTheNewMode()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();

            Options(main, "radioRight", "btnOK");
            Assert.Equal(DockStyle.Right, Ui.Panel(main).Dock);
            // Applying a new mode while the panel is open reopens it at once and leaves no restart
            // flag set.
            Assert.False(Settings.Default.IgnRstrt);

            Options(main, "radioHidden", "btnOK");
            // In hidden mode the panel opens as an MDI child of the main window instead of being
            // docked.
            Assert.Same(main, Ui.Panel(main).MdiParent);

            Options(main, "radioLeft", "btnCancel");
            // Cancel leaves both the stored mode and the open panel as they were.
            Assert.Equal((int)MainMenuDocking.Hidden, Settings.Default.IgnDocked);
            Assert.Same(main, Ui.Panel(main).MdiParent);

            // with the panel closed, nothing reopens it
            Ui.Click(main, "ignitionToolStripMenuItem");
            Options(main, "radioRight", "btnOK");
            Assert.Null(Ui.Panel(main));
            Assert.False(Settings.Default.IgnRstrt);
            Ui.Quit(main);
        }

        static void Options(MainForm main, string radio, string button)
        {
            Ui.Click(main, "ignitionOptionsToolStripMenuItem");
            // The options dialog does not block the click, so it is found among the open forms;
            // Single fails if an earlier one is still open.
            IgOpts opts = Application.OpenForms.OfType<IgOpts>().Single();
            Ui.Field<RadioButton>(opts, radio).Checked = true;
            Ui.Field<Button>(opts, button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            Ui.ResetSettings();
            MainForm main = Ui.Start();
            Ui.Click(main, "aboutToolStripMenuItem");
            AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();
            Assert.Equal("spiderWEB 7", Ui.Field<Label>(about, "labelProductName").Text);
            Assert.Equal("Version 7.0.0.0", Ui.Field<Label>(about, "labelVersion").Text);
            about.Close();
            Ui.Quit(main);
        }
    }
}
