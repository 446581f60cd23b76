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
            Ui.Quit(main);
        }
    }
}
