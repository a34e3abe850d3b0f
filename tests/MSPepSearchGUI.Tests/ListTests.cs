/*
 * Checks how the input, library and output pickers fill the form, driving the file and folder
 * dialogs through Ui. StartRemembering writes Settings.txt before the start, so each folder dialog
 * opens at the chosen folder and an OK picks it. The cases cover the warning on re-added files,
 * the MSP and MGF filter on a picked folder, removal of selected entries, the output folder and
 * the four-library limit.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MSPepSearchGUI.Tests
{
    public class ListTests
    {
        /// <summary>Starts the program with these remembered folders, where its folder dialogs
        /// start.</summary>
        static Ui StartRemembering(string input, string output, string library)
        {
            // A new working directory keeps each start's Settings.txt apart; the six lines
            // alternate header and folder as the program writes them on a first start.
            string dir = Ui.NewDir();
            File.WriteAllLines(Path.Combine(dir, "Settings.txt"), new[] { "#Input Directory", input, "#Output Directory", output, "#Libraries", library });
            return new Ui(dir);
        }

        static string[] Items(Ui ui, string list)
        {
            // Read on the UI thread once any pending click handler has returned, and cast to
            // string since only strings are added.
            return ui.On(() => ui.Get<ListBox>(list).Items.Cast<string>().ToArray());
        }

        [Fact]
        public void AddInputFilesListsEveryPickedFileAndWarnsOfAFirstFileAlreadyListed()
        {
            // Empty files are enough, since only their paths are listed.
            string input = Ui.NewDir();
            string[] files = { Path.Combine(input, "a.mgf"), Path.Combine(input, "b.MSP"), Path.Combine(input, "c.mgf") };
            foreach (string file in files)
            {
                File.WriteAllText(file, "");
            }
            using (Ui ui = new Ui())
            {
                ui.Click("INP_button_Click");
                // Two quoted names pick both files at once, and the output box is then filled with
                // their folder.
                Ui.Answer("Open", "\"" + files[0] + "\" \"" + files[1] + "\"");
                Assert.Equal(files.Take(2), Items(ui, "INP_listBox1"));
                Assert.Equal(input, ui.Get<TextBox>("OUT_textBox").Text);

                ui.Click("INP_button_Click");
                // The second pick overlaps on b.MSP: the warning names it, and the list is
                // unchanged, so c.mgf is not added either.
                Ui.Answer("Open", "\"" + files[1] + "\" \"" + files[2] + "\"");
                Assert.Equal("File:\n'" + files[1] + "'\nis already in the list.", Ui.Answer("OK"));
                Assert.Equal(files.Take(2), Items(ui, "INP_listBox1"));
            }
        }

        [Fact]
        public void AddInputFolderListsItsMspAndMgfFilesAndRejectsAFolderWithNone()
        {
            // A folder holding only a .txt file is refused: the first OK accepts the folder
            // dialog, the second closes the refusal, and neither the list nor the output box
            // changes.
            string empty = Ui.NewDir();
            File.WriteAllText(Path.Combine(empty, "notes.txt"), "");
            using (Ui ui = StartRemembering(empty, empty, empty))
            {
                // With the folder radio button checked, the Add button's dialog is answered by OK
                // alone, picking the remembered folder.
                ui.On(() => ui.Get<RadioButton>("INP_folder_radioButton").Checked = true);
                ui.Click("INP_button_Click");
                Ui.Answer("OK");
                Assert.StartsWith("The folder you selected contains no MSP or MGF files.", Ui.Answer("OK"));
                Assert.Equal("", ui.Get<TextBox>("OUT_textBox").Text);
                Assert.Empty(Items(ui, "INP_listBox1"));
            }

            string input = Ui.NewDir();
            // Only all-lower and all-upper extensions are listed, a.mgf to d.MSP; the mixed-case
            // e.Mgf is left out, like f.txt.
            string[] names = { "a.mgf", "b.MGF", "c.msp", "d.MSP", "e.Mgf", "f.txt" };
            foreach (string name in names)
            {
                File.WriteAllText(Path.Combine(input, name), "");
            }
            string[] listed = names.Take(4).Select(name => Path.Combine(input, name)).ToArray();
            using (Ui ui = StartRemembering(input, input, input))
            {
                ui.On(() => ui.Get<RadioButton>("INP_folder_radioButton").Checked = true);
                ui.Click("INP_button_Click");
                Ui.Answer("OK");
                // Sorted before comparing, as the folder's file order is not fixed.
                Assert.Equal(listed, Items(ui, "INP_listBox1").OrderBy(file => file));

                // Adding the same folder again gives one warning per file; they are answered one
                // by one and sorted, since their order follows the folder listing, and the list
                // keeps its four entries.
                ui.Click("INP_button_Click");
                Ui.Answer("OK");
                string[] warned = listed.Select(file => Ui.Answer("OK")).ToArray();
                Assert.Equal(listed.Select(file => "File:\n'" + file + "'\nis already in the list."), warned.OrderBy(text => text));
                Assert.Equal(4, Items(ui, "INP_listBox1").Length);
            }
        }

        [Fact]
        public void RemoveSelectedTakesOnlyTheSelectedInputsAndLibraries()
        {
            using (Ui ui = new Ui())
            {
                // Both lists get the same four entries with the first and third selected, so each
                // Remove must drop exactly those and keep the rest in order.
                foreach (string list in new[] { "INP_listBox1", "LIB_listBox1" })
                {
                    ui.On(() =>
                    {
                        ListBox box = ui.Get<ListBox>(list);
                        box.Items.AddRange(new object[] { "one", "two", "three", "four" });
                        box.SetSelected(0, true);
                        box.SetSelected(2, true);
                    });
                }
                // Click waits for the previous handler, so the two removals run one after the
                // other.
                ui.Click("INP_Remove_button_Click");
                ui.Click("LIB_Remove_button_Click");
                Assert.Equal(new[] { "two", "four" }, Items(ui, "INP_listBox1"));
                Assert.Equal(new[] { "two", "four" }, Items(ui, "LIB_listBox1"));
            }
        }

        [Fact]
        public void SelectOutputFolderFillsTheOutputFolder()
        {
            string output = Ui.NewDir();
            using (Ui ui = StartRemembering(output, output, output))
            {
                // OK in the folder dialog puts the remembered output folder into the output box.
                ui.Click("OUT_button_Click");
                Ui.Answer("OK");
                Assert.Equal(output, ui.Get<TextBox>("OUT_textBox").Text);
            }
        }

        [Fact]
        public void AddLibraryFolderKeepsAtMostFour()
        {
            string library = Ui.NewDir();
            using (Ui ui = StartRemembering(library, library, library))
            {
                // The same folder is accepted four times, so libraries get no duplicate check.
                for (int i = 0; i < 4; i++)
                {
                    ui.Click("LIB_button_Click");
                    Ui.Answer("OK");
                }
                Assert.Equal(Enumerable.Repeat(library, 4), Items(ui, "LIB_listBox1"));

                // The fifth pick's dialog is answered, then a message refuses it and the list
                // stays at four.
                ui.Click("LIB_button_Click");
                Ui.Answer("OK");
                Assert.Equal("The maximum number of libraries that can be selected is four.", Ui.Answer("OK"));
                Assert.Equal(4, Items(ui, "LIB_listBox1").Length);
            }
        }
    }
}
