/*
 * Drives the Close and Clear buttons through Ui. Closing asks for confirmation: No leaves the
 * window open, and Yes exits after writing the remembered folders to Settings.txt, which a second
 * start in the same working directory reads back. The reset case flips every visible option in the
 * Options group. It then checks that Clear returns each option to its starting value, empties both
 * lists and the output box, and keeps the remembered input folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MSPepSearchGUI.Tests
{
    public class CloseAndResetTests
    {
        [Fact]
        public void CloseAnsweredYesSavesTheRememberedFoldersAndNoKeepsTheProgramOpen()
        {
            // The empty a.mgf only has to exist; picking it makes this folder the remembered input
            // and output folder.
            string input = Ui.NewDir();
            File.WriteAllText(Path.Combine(input, "a.mgf"), "");
            string dir;
            using (Ui ui = new Ui())
            {
                dir = ui.Dir;
                ui.Click("INP_button_Click");
                // The path goes into the open dialog's file name box, quoted as a pick of several
                // files would be.
                Ui.Answer("Open", "\"" + Path.Combine(input, "a.mgf") + "\"");

                ui.Click("button_Close_Click");
                // Answer returns the message box text, so the prompt and the No path are checked
                // together; the form must still be visible afterwards.
                Assert.Equal("Do you really want to exit application?", Ui.Answer("No"));
                Assert.True(ui.On(() => ui.Form.Visible));

                ui.Click("button_Close_Click");
                Ui.Answer("Yes");
                // Exited only waits for the form to be disposed; the UI thread is not joined.
                Assert.True(ui.Exited());
            }
            // Settings.txt is read once the using block has ended, and only its first four lines,
            // the input and output folders, are compared.
            string[] lines = File.ReadAllLines(Path.Combine(dir, "Settings.txt"));
            Assert.Equal(new[] { "#Input Directory", input, "#Output Directory", input }, lines.Take(4));

            // A new start in the same dir shows the saved folders are loaded into the form's
            // fields.
            using (Ui ui = new Ui(dir))
            {
                Assert.Equal(input, ui.Get<string>("currInDir"));
                Assert.Equal(input, ui.Get<string>("currOutDir"));
            }
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth first, each control before its children, keeping only visible ones, so hidden
            // options are neither changed nor compared.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).Where(c => c.Visible);
        }

        /// <summary>The value of each option shown in the Options group.</summary>
        static string[] Options(Ui ui)
        {
            // Check and radio buttons give their checked state, lists their selected index and
            // text boxes their text; other controls give null and are dropped, so the order
            // follows the control tree.
            return ui.On(() => All(ui.Get<GroupBox>("Options_groupBox")).Select(c =>
                c is CheckBox ? ((CheckBox)c).Checked.ToString() : c is RadioButton ? ((RadioButton)c).Checked.ToString()
                : c is ComboBox ? ((ComboBox)c).SelectedIndex.ToString() : c is TextBox ? c.Text : null).Where(o => o != null).ToArray());
        }

        [Fact]
        public void ResetRestoresEveryOptionShownAndEmptiesTheListsAndOutput()
        {
            using (Ui ui = new Ui())
            {
                // Taken before any change; currInDir is kept to show that Clear leaves the
                // remembered folder alone.
                string[] defaults = Options(ui);
                string remembered = ui.Get<string>("currInDir");
                ui.On(() =>
                {
                    // ToList fixes the set of controls before any change, since the Visible filter
                    // is evaluated lazily.
                    foreach (Control c in All(ui.Get<GroupBox>("Options_groupBox")).ToList())
                    {
                        if (c is CheckBox) ((CheckBox)c).Checked = !((CheckBox)c).Checked;
                        if (c is RadioButton && !((RadioButton)c).Checked) ((RadioButton)c).Checked = true;
                        if (c is ComboBox) ((ComboBox)c).SelectedIndex = 0;
                        if (c is TextBox) c.Text = "7";
                    }
                    ui.Get<ListBox>("INP_listBox1").Items.Add("a.mgf");
                    ui.Get<ListBox>("LIB_listBox1").Items.Add("lib");
                    ui.Get<TextBox>("OUT_textBox").Text = "out";
                });
                string[] changed = Options(ui);
                // Compared position by position, so every visible option must end up different
                // from its default.
                Assert.All(Enumerable.Range(0, defaults.Length), i => Assert.NotEqual(defaults[i], changed[i]));

                // Clear must restore the options, empty both lists and the output box, and leave
                // currInDir unchanged.
                ui.Click("Clear_button_Click");
                Assert.Equal(defaults, Options(ui));
                Assert.Empty(ui.Get<ListBox>("INP_listBox1").Items);
                Assert.Empty(ui.Get<ListBox>("LIB_listBox1").Items);
                Assert.Equal("", ui.Get<TextBox>("OUT_textBox").Text);
                Assert.Equal(remembered, ui.Get<string>("currInDir"));
            }
        }
    }
}
