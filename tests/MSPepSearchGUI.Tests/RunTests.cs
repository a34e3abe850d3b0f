/*
 * Runs searches end to end. Prepare writes small MGF files and lists them with one library and a
 * new output folder; Run then searches each input into its own name.tsv table. WaitDone waits for
 * the progress label to read Done and the Run button to be enabled again. Other cases cover a
 * validation failure stopping the run at the first bad field, an existing table answered No being
 * skipped, and the command line that Run builds from the option controls, read back from the
 * command_line field.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MSPepSearchGUI.Tests
{
    public class RunTests
    {
        /// <summary>Lists the given MGF files (spectra titled by each array) as inputs, with one
        /// library and a new output folder, which it returns.</summary>
        static string Prepare(Ui ui, params string[][] files)
        {
            string input = Ui.NewDir();
            string output = Ui.NewDir();
            string library = Ui.NewDir();
            // Files and list entries are set in one call on the UI thread, after any pending
            // handler.
            ui.On(() =>
            {
                for (int i = 0; i < files.Length; i++)
                {
                    string file = Path.Combine(input, "in" + i + ".mgf");
                    // Each title becomes one spectrum whose PEPMASS is 400.5 plus its position
                    // from 0, so beta, the second title, gets 401.5; the trailing 100 is an
                    // intensity and does not reach the table.
                    File.WriteAllLines(file, files[i].SelectMany((title, n) => new[] { "BEGIN IONS", "TITLE=" + title, "PEPMASS=" + (400 + n) + ".5 100", "END IONS" }));
                    ui.Get<ListBox>("INP_listBox1").Items.Add(file);
                }
                ui.Get<ListBox>("LIB_listBox1").Items.Add(library);
                ui.Get<TextBox>("OUT_textBox").Text = output;
            });
            return output;
        }

        static void WaitDone(Ui ui)
        {
            // Done on the label and an enabled Run button must both hold before the run counts as
            // finished.
            Ui.WaitFor(() => ui.On(() => ui.Get<Label>("Progress_label").Text == "Done" && ui.Get<Button>("button_Run").Enabled));
        }

        [Fact]
        public void RunSearchesEveryInputIntoItsOwnTableThenReadsDone()
        {
            using (Ui ui = new Ui())
            {
                string output = Prepare(ui, new[] { "alpha", "beta" }, new[] { "gamma" });
                ui.Click("button_Run_Click");
                // explorer.exe is missing here, so the code's fallback names the output folder
                Assert.Contains(output, Ui.Answer("OK"));
                WaitDone(ui);
                // Each table is named after its input file plus .tsv; rows are numbered from 1 per
                // file and carry the title and the precursor m/z, as the default /OutSpecNum and
                // /OutPrecursorMZ options ask.
                Assert.Equal(new[] { "Num\tUnknown\tPrecursorMZ", "1\talpha\t400.5", "2\tbeta\t401.5" }, File.ReadAllLines(Path.Combine(output, "in0.mgf.tsv")));
                Assert.Equal(new[] { "Num\tUnknown\tPrecursorMZ", "1\tgamma\t400.5" }, File.ReadAllLines(Path.Combine(output, "in1.mgf.tsv")));
            }
        }

        [Fact]
        public void FirstFailingFieldIsReportedAndNothingRuns()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("button_Run_Click");
                // With nothing listed, the input check fails first.
                Assert.Equal("Please select an input directory or file.", Ui.Answer("OK"));

                string output = Prepare(ui, new[] { "alpha" });
                ui.On(() =>
                {
                    // MinInt 0 is set too, yet only the message for 1,6 appears, since checking
                    // stops at the first failing field; the default /Z 1.6 uses a decimal point.
                    ui.Get<TextBox>("Z_textBox").Text = "1,6";
                    ui.Get<TextBox>("MinInt_textBox").Text = "0";
                });
                ui.Click("button_Run_Click");
                Assert.Equal("Precursor ion uncertainty must be a decimal number", Ui.Answer("OK"));
                // No table was written, and Run can be pressed again after the refusal.
                Assert.Empty(Directory.GetFiles(output));
                Assert.True(ui.On(() => ui.Get<Button>("button_Run").Enabled));
            }
        }

        [Fact]
        public void ExistingOutputAnsweredNoIsSkippedAndTheNextIsSearched()
        {
            using (Ui ui = new Ui())
            {
                string output = Prepare(ui, new[] { "alpha" }, new[] { "beta" });
                // The existing in0 table raises the overwrite prompt; No keeps its text, and the
                // following OK closes the next message before in1 is searched.
                File.WriteAllText(Path.Combine(output, "in0.mgf.tsv"), "earlier search");
                ui.Click("button_Run_Click");
                Assert.Contains("Do you want to overwrite the search?", Ui.Answer("No"));
                Ui.Answer("OK");
                WaitDone(ui);
                Assert.Equal("earlier search", File.ReadAllText(Path.Combine(output, "in0.mgf.tsv")));
                // beta is the first spectrum of in1, so its m/z is 400.5.
                Assert.Equal("1\tbeta\t400.5", File.ReadAllLines(Path.Combine(output, "in1.mgf.tsv"))[1]);
            }
        }

        [Fact]
        public void RunBuildsItsOptionsFromTheControls()
        {
            using (Ui ui = new Ui())
            {
                string output = Prepare(ui, new[] { "alpha" });
                // an existing output answered No lets Run build its options without searching
                File.WriteAllText(Path.Combine(output, "in0.mgf.tsv"), "");
                // run applies a change on the UI thread, presses Run, declines the overwrite and
                // splits command_line at newlines; the last element is empty because of a trailing
                // newline.
                string[] options = null;
                System.Action<System.Action> run = change =>
                {
                    ui.On(change);
                    ui.Click("button_Run_Click");
                    Ui.Answer("No");
                    options = ui.Get<string>("command_line").Split('\n');
                };

                run(() => { });
                // Defaults: the library, the letters f v i h, the numeric limits with /Z kept as
                // 1.6, then the switches.
                Assert.Equal(new[] { "/LIB \"" + ui.Get<ListBox>("LIB_listBox1").Items[0] + "\"", "f", "v", "i", "h", "/Z 1.6", "/M 0.8", "/MinMF 450", "/HITS 3",
                                     "/MzLimits 0 2000", "/MinInt 1", "/OnlyFound", "/OutPrecursorMZ", "/OutDeltaPrecursorMZ", "/OutSpecNum", "/HiPri", "/LibInMem", "" }, options);

                run(() =>
                {
                    // Presearch d replaces f, q appears after it, and index 4 of the hit list
                    // turns h into h5.
                    ui.Get<RadioButton>("Presearch_d_radioButton").Checked = true;
                    ui.Get<ComboBox>("Options_hn_comboBox").SelectedIndex = 4;
                    ui.Get<CheckBox>("ALL_checkBox").Checked = true;
                    ui.Get<CheckBox>("OutSpecNum_checkBox").Checked = false;
                    ui.Get<CheckBox>("Options_q_checkBox").Checked = true;
                });
                Assert.Equal(new[] { "d", "q", "v", "i", "h5" }, options.Skip(1).Take(5));
                Assert.Contains("/ALL", options);
                Assert.DoesNotContain("/OutSpecNum", options);

                // the threshold radio buttons: Low and Medium disable the list, High enables it
                run(() => ui.Get<RadioButton>("Options_e_radioButton").Checked = true);
                // Choosing e or l replaces h in the options and disables the list, which is read
                // after each run.
                Assert.Contains("e", options);
                Assert.False(ui.On(() => ui.Get<ComboBox>("Options_hn_comboBox").Enabled));
                run(() => ui.Get<RadioButton>("Options_l_radioButton").Checked = true);
                Assert.Contains("l", options);
                Assert.False(ui.On(() => ui.Get<ComboBox>("Options_hn_comboBox").Enabled));
                // No run is needed here; checking High alone enables the list again.
                ui.On(() => ui.Get<RadioButton>("Options_h_radioButton").Checked = true);
                Assert.True(ui.On(() => ui.Get<ComboBox>("Options_hn_comboBox").Enabled));
            }
        }
    }
}
