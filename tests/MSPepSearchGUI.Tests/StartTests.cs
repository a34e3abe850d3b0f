/*
 * Starts the program in a new folder and checks the window title, the default hit count and ALL
 * choice, and the six-line Settings.txt it creates, with a folder under each header. It then
 * rewrites that file and starts again to see the three folders loaded into the form's fields.
 */
using System.IO;
using Xunit;

namespace MSPepSearchGUI.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartCreatesSettingsAndEveryStartReadsThemBack()
        {
            string dir;
            using (Ui ui = new Ui())
            {
                dir = ui.Dir;
                Assert.Equal("MSPepSearch", ui.Form.Text);
                Assert.Equal("3", ui.Get<System.Windows.Forms.ComboBox>("HITS_comboBox").SelectedItem);
                Assert.Equal("No", ui.Get<System.Windows.Forms.ComboBox>("ALL_comboBox").SelectedItem);
                string[] lines = File.ReadAllLines(Path.Combine(dir, "Settings.txt"));
                Assert.Equal(6, lines.Length);
                Assert.Equal(new[] { "#Input Directory", "#Output Directory", "#Libraries" }, new[] { lines[0], lines[2], lines[4] });
                // The folders only have to be non-empty, since their values depend on where the
                // program starts.
                Assert.All(new[] { lines[1], lines[3], lines[5] }, folder => Assert.NotEqual("", folder));
            }

            // These paths need not exist; they show that the lines are loaded as written.
            File.WriteAllLines(Path.Combine(dir, "Settings.txt"), new[] { "#Input Directory", "/in", "#Output Directory", "/out", "#Libraries", "/lib" });
            using (Ui ui = new Ui(dir))
            {
                Assert.Equal("/in", ui.Get<string>("currInDir"));
                Assert.Equal("/out", ui.Get<string>("currOutDir"));
                Assert.Equal("/lib", ui.Get<string>("currLibDir"));
            }
        }
    }
}
