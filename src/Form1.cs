/*
 * Drives a Windows Forms front end that collects input spectrum files, an output folder, up to
 * four library folders and search options, then runs the external MSPepSearch.exe once for each
 * input file. Run checks the text fields, builds the shared option string in command_line and
 * starts the first file. Each process exit calls myProcess_Exited, which advances INPFiles_index
 * and starts the next file until INPFiles_capacity is reached. OutputFileExists runs before every
 * start: it picks CurrFile and asks before an existing .tsv result is overwritten. The last-used
 * input, output and library folders live in static fields, are loaded from a hidden Settings.txt
 * in the start-up directory and are written back when the user confirms exit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms.Design;

namespace MSPepSearchGUI
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Option part of the MSPepSearch arguments, with one token group per line and lines
        /// separated by \n. It is built once per Run and reused for every input file, with /INP and
        /// /OUTTAB put in front of it for each file.
        /// </summary>
        private string command_line;
        private string CurrFile;                            //Input file to be process
        private int INPFiles_capacity;                      //Input Files to be processed
        private int INPFiles_index;                         //Input Files currently being processed
        private uint uMessageProgress;
        /// <summary>
        /// Window handle of this form, written as text after /PWND each time a search process
        /// starts.
        /// </summary>
        private IntPtr hWnd;
        private bool bProcQuitHasBeenSent;
        /// <summary>
        /// The search process now running. RunMsPepSearch sets it, and myProcess_Exited closes it
        /// and sets it back to null.
        /// </summary>
        private Process myProcess;
        /// <summary>
        /// Last folders used by the dialogs. They are static, read from the settings file at load
        /// and written back by UpdateSettingsFile. An empty string means no folder was recorded,
        /// and the drive root of workingDir is saved in its place.
        /// </summary>
        private static string currInDir = "";
        private static string currOutDir = "";
        private static string currLibDir = "";
        /// <summary>
        /// Full path of Settings.txt. Form1_Load sets it before any settings method runs.
        /// </summary>
        private static string settingsFileName = "";
        /// <summary>
        /// Directory that was current at load time. Both Settings.txt and MSPepSearch.exe are
        /// looked for here, so later changes to the current directory do not move them.
        /// </summary>
        private static string workingDir = "";
        /// <summary>
        /// Delegate types whose signatures match the helpers that update the UI. When a helper is
        /// called off the UI thread, it wraps itself in one of these and passes it to Invoke.
        /// </summary>
        public delegate void MyButtonEnable();
        public delegate void MyHandle(string text);
        public delegate void MyProgressBar();
        public delegate void MyProgressReport(string text);
        private delegate void StdErr_richTextBoxDelegate(string text);
        private delegate void StdOut_richTextBoxDelegate(string text);

        public Form1()
        {
            // InitializeComponent, in the designer part, creates every control and wires the
            // Click, CheckedChanged and Load handlers. Nothing in this class may touch a control
            // before it has run.
            InitializeComponent();
        }

        /// <summary>
        /// Called from Dispose(true) in the designer part. It releases the container of
        /// designer-owned components when one was created.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
         
        /// <summary>
        /// Adds input spectra to INP_listBox1. File mode shows a multi-select file dialog. Folder
        /// mode adds each file directly inside the chosen folder whose extension is exactly .msp,
        /// .MSP, .mgf or .MGF, so a mixed-case extension such as .Mgf and files in subfolders are
        /// not picked up. In both modes the output box is filled with the input folder if it is
        /// still empty.
        /// </summary>
        private void INP_button_Click(object sender, EventArgs e)
        {
            OpenFileDialog INP_openFileDialog = null;
            FolderBrowserDialog INP_browserDialog;
            string ext;

            if (INP_file_radioButton.Checked == true)
            {
                INP_openFileDialog = new OpenFileDialog();
                INP_openFileDialog.Filter = "MGF files (*.MGF)|*.MGF|PELSALIO MSP files (*.MSP)|*.MSP|All files (*.*)|*.*";
                INP_openFileDialog.FilterIndex = 0;
                INP_openFileDialog.Title = "Select input file";
                INP_openFileDialog.Multiselect = true;

                if (INP_openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // When FileName is already in the list, nothing is added and a warning
                        // names that file.
                        if (INP_listBox1.Items.IndexOf(INP_openFileDialog.FileName) < 0)
                        {
                            currInDir = Path.GetDirectoryName(INP_openFileDialog.FileName);
                            // The non-short-circuit | evaluates both tests. OUT_textBox is filled
                            // only when no output folder has been chosen yet, so an earlier choice
                            // is kept.
                            if (OUT_textBox.Text == "" | OUT_textBox.Text == null)
                            {
                                OUT_textBox.Text = Path.GetDirectoryName(INP_openFileDialog.FileName);
                            }
                            // currOutDir follows the input folder even when the output box keeps
                            // an earlier choice, so the next output dialog opens at the input
                            // folder.
                            currOutDir = Path.GetDirectoryName(INP_openFileDialog.FileName);
                            foreach (string aFile in INP_openFileDialog.FileNames)
                            {
                                INP_listBox1.Items.Add(aFile);
                            }
                        }
                        else
                        {
                            string message = "File:\n'" + INP_openFileDialog.FileName + "'\n" + "is already in the list.";
                            String caption = " Warning";
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            MessageBoxIcon icon = MessageBoxIcon.Warning;
                            MessageBox.Show(message, caption, buttons, icon);
                        }
                    }
                    catch (Exception ex)
                    {
                        String caption = " Error";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxIcon icon = MessageBoxIcon.Error;
                        MessageBox.Show(ex.Message, caption, buttons, icon);
                    }
                }
            }
            else
            {
                INP_browserDialog = new FolderBrowserDialog();
                INP_browserDialog.ShowNewFolderButton = false;
                // The dialog opens at the last input folder if that folder still exists. A missing
                // or null path leaves the dialog at its own default.
                if (Directory.Exists(currInDir) == true)
                {
                    INP_browserDialog.SelectedPath = currInDir;
                }

                if (INP_browserDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (OUT_textBox.Text == "" | OUT_textBox.Text == null)
                            OUT_textBox.Text = INP_browserDialog.SelectedPath;

                        foreach (string aFile in System.IO.Directory.GetFiles(INP_browserDialog.SelectedPath))
                        {
                            ext = Path.GetExtension(aFile);
                            // The comparison is case-sensitive and matches only these four
                            // spellings. Each file that is already listed raises its own warning
                            // and is skipped.
                            if (ext == ".msp" | ext == ".MSP" | ext == ".mgf" | ext == ".MGF")
                            {
                                if (INP_listBox1.Items.IndexOf(aFile) < 0)
                                {
                                    INP_listBox1.Items.Add(aFile);
                                }
                                else
                                {
                                    string message = "File:\n'" + aFile + "'\n" + "is already in the list.";
                                    String caption = " Warning";
                                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                                    MessageBoxIcon icon = MessageBoxIcon.Warning;
                                    MessageBox.Show(message, caption, buttons, icon);
                                }
                            }
                        }
                        // This tests the whole list, not just the files added from this folder. An
                        // empty list means the folder held no usable files, so an output path
                        // filled from that folder a moment ago is cleared again. currInDir moves
                        // to the folder only when the list is non-empty.
                        if (INP_listBox1.Items.Count < 1)
                        {
                            MessageBox.Show("The folder you selected contains no MSP or MGF files. Please select a different folder.",
                                            "Summary File",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                            if (OUT_textBox.Text == INP_browserDialog.SelectedPath)
                            {
                                OUT_textBox.Text = null;
                            }
                        }
                        else
                        {
                            currInDir = INP_browserDialog.SelectedPath;
                        }

                    }
                    catch (Exception ex)
                    {
                        String caption = " Error";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxIcon icon = MessageBoxIcon.Error;
                        MessageBox.Show(ex.Message, caption, buttons, icon);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once when the form loads. workingDir must be set first, because the settings file
        /// path, and later the search program path, are built from it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            workingDir = Directory.GetCurrentDirectory();					//before anything, record working directory
            settingsFileName = workingDir + "\\Settings.txt";					//user settings file name

            // create settings file if it doesn't exist
            if (!System.IO.File.Exists(settingsFileName))
            {
                // CreateSettingsFile opens with FileMode.CreateNew, which fails if the file
                // exists. This branch therefore runs only on the first start in a directory.
                if (!CreateSettingsFile())                              //if the file doesn't exist and can not be created manually, error message
                {
                    MessageBox.Show("Unable to store program settings.\n" +
                                    "The program will terminate.",
                                    "Error", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }

            // read settings file
            if (!ReadSettingsFile())                                                                
            {
                MessageBox.Show("Unable to restore program settings.\n",
                                "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Index 2 selects "3" in the hits list, and index 1 selects "No" in ALL_comboBox. Run
            // reads HITS_comboBox.SelectedItem, so an item must be selected before Run is clicked.
            HITS_comboBox.SelectedIndex = 2;
            ALL_comboBox.SelectedIndex = 1;
        }

        /// <summary>
        /// Lets the user pick or create the output folder. The choice fills OUT_textBox, which Run
        /// requires and which is read again for each file's .tsv path.
        /// </summary>
        private void OUT_button_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog OUT_browserDialog = new FolderBrowserDialog();

            OUT_browserDialog.ShowNewFolderButton = true;

            if (Directory.Exists(currOutDir) == true)
            {
                OUT_browserDialog.SelectedPath = currOutDir;
            }

            if (OUT_browserDialog.ShowDialog() == DialogResult.OK)
            {
                OUT_textBox.Text = OUT_browserDialog.SelectedPath;
                currOutDir = OUT_browserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Adds one library folder per click. The list accepts at most four entries, and a fifth or
        /// later choice is refused with a message. A refused folder still becomes currLibDir, so
        /// the next dialog opens there.
        /// </summary>
        private void LIB_button_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog LIB_browserDialog = new FolderBrowserDialog();

            LIB_browserDialog.ShowNewFolderButton = false;

            if (Directory.Exists(currLibDir) == true)
            {
                LIB_browserDialog.SelectedPath = currLibDir;
            }

            if (LIB_browserDialog.ShowDialog() == DialogResult.OK)
            {
                if (LIB_listBox1.Items.Count < 4)
                {
                    LIB_listBox1.Items.Add(LIB_browserDialog.SelectedPath);
                }
                else
                {
                    MessageBox.Show("The maximum number of libraries that can be selected is four.", 
                                    "Summary File",
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Exclamation);
                }
                currLibDir = LIB_browserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// The three threshold radio buttons only set whether the hn combo box can be used: Low and
        /// Medium disable it and High enables it. Run reads the combo box only when High is
        /// checked.
        /// </summary>
        private void Options_l_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            Options_hn_comboBox.Enabled = false;
        }

        private void Options_e_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            Options_hn_comboBox.Enabled = false;
        }

        private void Options_h_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            Options_hn_comboBox.Enabled = true;
        }

        /// <summary>
        /// Checks every field in a fixed order and shows the message for the first check that
        /// fails. If all pass, it builds command_line and starts the search on the first input file
        /// that should be processed. Nothing starts if any check fails.
        /// </summary>
        private void button_Run_Click(object sender, EventArgs e)
        {
            string arguments;                                                           //arguments for the command line processor
  
            string pattern;                                                             //a regular expression (precursor ion tolerance)
            Regex r;
            Match match_Z;

            string pattern2;                                                            //a regular expressoin (fragment peak m/z tolerance)
            Regex r2;
            Match match_M;

            string pattern3;                                                            //a regular expressoin (min. match factor)
            Regex r3;
            Match match_MinMF;

            string pattern4;                                                            //a regular expressoin (max. number of spectra to be output)
            Regex r4;
            Match match_MinInt;

            string pattern5;                                                             //a regular expressoin (min. m/z output limit)
            Regex r5;
            Match match_MzLimits_min;

            string pattern6;                                                             //a regular expressoin (max. m/z output limit)
            Regex r6;
            Match match_MzLimits_max;

            // Clears progress left over from an earlier run before the checks begin.
            progressBar.Value = 0;
            progressBar.Update();

            // process input file(s)
            pattern = "^[0-9]+(\\.[0-9]+)?$";
            // Digits with an optional fraction: "1.6" and "2" match, but ".5", "1." and "-1" do
            // not. The fragment tolerance below uses the same pattern.
            r = new Regex(pattern);
            match_Z = r.Match(Z_textBox.Text);                                          //precursor ion tolerance

            pattern2 = "^[0-9]+(\\.[0-9]+)?$";
            r2 = new Regex(pattern2);
            match_M = r2.Match(M_textBox.Text);                                         //fragment peak m/z tolerance

            pattern3 = "^[0-9]+$";
            // Accepts whole numbers of any length. The 0-999 range on the label is not compared,
            // so "1500" also matches.
            r3 = new Regex(pattern3);
            match_MinMF = r3.Match(MinMF_textBox.Text);                                 //min. match factor

            pattern4 = "^[1-9][0-9]*$";
            // The first digit must be 1-9, which rejects "0", "01" and empty text. This pattern is
            // applied to MinInt_textBox.
            r4 = new Regex(pattern4);
            match_MinInt = r4.Match(MinInt_textBox.Text);                               //max. number of spectra to be output

            pattern5 = "^[0-9]+$";
            r5 = new Regex(pattern5);
            match_MzLimits_min = r5.Match(MzLimits_min_textBox.Text);                   //min. m/z output limit

            pattern6 = @"^\-1$|^[0-9]+$";
            //what this pattern means is as follows:
            //^ - start of the string
            //\-1$ - -1 at the end of the string is an acceptable condition (direct match or alteration)
            //| - or
            //^[0-9]+$ - a number (integer) at the start of the string is an acceptable condition (direct match or alteration)
            r6 = new Regex(pattern6);
            match_MzLimits_max = r6.Match(MzLimits_max_textBox.Text);                   //max. m/z output limit

            // The checks run top to bottom and stop at the first failure. Each empty-field test
            // comes before its pattern test, so an empty box gets a request for a value rather
            // than a format message.
            if (INP_listBox1.Items.Count < 1)
            {
                MessageBox.Show("Please select an input directory or file.", 
                                "Input Directory / File",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (String.IsNullOrEmpty(OUT_textBox.Text))
            {
                MessageBox.Show("Please select an output directory.", 
                                "Output Directory", 
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (LIB_listBox1.Items.Count < 1)
            {
                MessageBox.Show("Please select at least one MS library.", 
                                "Libraries", 
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (String.IsNullOrEmpty(Z_textBox.Text))
            {
                MessageBox.Show("Please input a value for precursor ion uncertainty.", 
                                "Precursor ion uncertainty",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((match_Z.Success) == false)
            {
                MessageBox.Show("Precursor ion uncertainty must be a decimal number", 
                                "Precursor ion uncertainty",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (String.IsNullOrEmpty(M_textBox.Text))
            {
                MessageBox.Show("Please input a value for fragment peak m/z uncertainty.", 
                                "Fragment peak m/z uncertainty",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((match_M.Success) == false)
            {
                MessageBox.Show("Fragment peak m/z uncertainty must be a decimal number.", 
                                "Fragment peak m/z uncertainty",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (String.IsNullOrEmpty(MinMF_textBox.Text))
            {
                MessageBox.Show("Please input a value for min. match factor (MF) to output (0-999).", 
                                "Min. match factor",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((match_MinMF.Success) == false)
            {
                MessageBox.Show("Min. match factor (MF) must be a number.", 
                                "Min. match factor",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (String.IsNullOrEmpty(MzLimits_min_textBox.Text))
            {
                MessageBox.Show("Please input a value for min. m/z limits.", 
                                "Min. m/z limits",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((match_MzLimits_min.Success) == false)
            {
                MessageBox.Show("Min. m/z limit must be a number.", 
                                "Min. m/z limits",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (String.IsNullOrEmpty(MzLimits_max_textBox.Text))
            {
                MessageBox.Show("Please input a value for max. m/z limits.", 
                                "Max. m/z limits",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((match_MzLimits_max.Success) == false)
            {
                MessageBox.Show("Max. m/z limit must be a number.", 
                                "Max. m/z limits",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (String.IsNullOrEmpty(MinInt_textBox.Text))
            {
                MessageBox.Show("Please input a value for min. peak intensity (1-999)", 
                                "Min. peak intensity",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((match_MinInt.Success) == false)
            {
                MessageBox.Show("Min. peak intensity must be a number greater than zero.", 
                                "Min. peak intensity",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // command_line is rebuilt from scratch on each Run. Concatenating a string onto
                // null gives just that string, so the first /LIB line starts the new value.
                command_line = null;
                
                for (int i = 0; i < LIB_listBox1.Items.Count; i++)
                {
                    // Each library folder becomes a /LIB argument, in list order. The path is
                    // quoted so a path with spaces stays one argument.
                    command_line = command_line + "/LIB \"" + LIB_listBox1.Items[i].ToString() + "\"\n";
                }

                // Presearch mode: Standard sends d and Fast sends f. If neither is checked, m is
                // sent; its radio button is hidden in the designer.
                if (Presearch_d_radioButton.Checked)
                {
                    command_line = command_line + "d\n";
                }
                else if (Presearch_f_radioButton.Checked)
                {
                    command_line = command_line + "f\n";
                }
                else
                { 
                    command_line = command_line + "m\n"; 
                }

                // Each checked box adds a one-letter token on its own line. Options_o_checkBox is
                // hidden in the designer and starts unchecked.
                if (Options_o_checkBox.Checked)
                {
                    command_line = command_line + "o\n";
                }

                if (Options_q_checkBox.Checked)
                {
                    command_line = command_line + "q\n";
                }

                if (Options_n_checkBox.Checked)
                {
                    command_line = command_line + "n\n";
                }

                if (Options_v_checkBox.Checked)
                {
                    command_line = command_line + "v\n";
                }

                if (Options_i_checkBox.Checked)
                {
                    command_line = command_line + "i\n";
                }

                // Threshold tokens: with High, combo index 0-8 maps to h1-h9, so index 3 ("0.30")
                // gives h4. With no item selected the index is -1 and a bare h is sent. Medium
                // sends e and Low sends l.
                if (Options_h_radioButton.Checked)
                {
                    if (Options_hn_comboBox.SelectedIndex == 0)
                    {
                        command_line = command_line + "h1\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 1)
                    {
                        command_line = command_line + "h2\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 2)
                    {
                        command_line = command_line + "h3\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 3)
                    {
                        command_line = command_line + "h4\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 4)
                    {
                        command_line = command_line + "h5\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 5)
                    {
                        command_line = command_line + "h6\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 6)
                    {
                        command_line = command_line + "h7\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 7)
                    {
                        command_line = command_line + "h8\n";
                    }
                    else if (Options_hn_comboBox.SelectedIndex == 8)
                    {
                        command_line = command_line + "h9\n";
                    }
                    else
                    {
                        command_line = command_line + "h\n";
                    }
                }
                else if (Options_e_radioButton.Checked)
                {
                    command_line = command_line + "e\n";
                }
                else
                {
                    command_line = command_line + "l\n";
                }

                // The text is inserted exactly as typed. It has passed the patterns above, so it
                // holds digits with an optional fraction, or -1 for the max m/z limit.
                command_line = command_line + "/Z " + Z_textBox.Text + "\n";
                command_line = command_line + "/M " + M_textBox.Text + "\n";
                command_line = command_line + "/MinMF " + MinMF_textBox.Text + "\n";
                // SelectedItem is one of "1" to "10". Form1_Load and Clear_button_Click both
                // select index 2 ("3").
                command_line = command_line + "/HITS " + HITS_comboBox.SelectedItem.ToString() + "\n";
                command_line = command_line + "/MzLimits " + MzLimits_min_textBox.Text + " " + MzLimits_max_textBox.Text + "\n";
                command_line = command_line + "/MinInt " + MinInt_textBox.Text + "\n";

                // Exactly one of /ALL or /OnlyFound is always sent. ALL_checkBox decides which;
                // the hidden ALL_comboBox is not read here.
                if (ALL_checkBox.Checked)
                {
                    command_line = command_line + "/ALL" + "\n";
                }
                else
                {
                    command_line = command_line + "/OnlyFound" + "\n";
                }
                if (OutPrecursorMZ_checkBox.Checked)
                {
                    command_line = command_line + "/OutPrecursorMZ" + "\n";
                }
                if (OutDeltaPrecursorMZ_checkBox.Checked)
                {
                    command_line = command_line + "/OutDeltaPrecursorMZ" + "\n";
                }
                if (OutSpecNum_checkBox.Checked)
                {
                    command_line = command_line + "/OutSpecNum" + "\n";
                }
                if (HiPri_checkBox.Checked)
                {
                    command_line = command_line + "/HiPri" + "\n";
                }
                if (LibInMem_checkBox.Checked)
                {
                    command_line = command_line + "/LibInMem" + "\n";
                }

                // The batch state is reset on every Run. INPFiles_capacity is set here and only
                // Remove lowers it, so files added to the list during a run are not picked up by
                // myProcess_Exited.
                INPFiles_capacity = INP_listBox1.Items.Count;
                INPFiles_index = 0;
                // Sets CurrFile to the first input whose result file is absent, or that the user
                // agrees to overwrite, and moves INPFiles_index past declined files. If every file
                // is declined, the index reaches INPFiles_capacity and nothing starts.
                OutputFileExists();

                if (INPFiles_index < INPFiles_capacity)
                {
                    // Per-file arguments come first: /INP names the input, and /OUTTAB names
                    // <output folder>\<input file name>.tsv. For example, input C:\data\run1.mgf
                    // with output D:\out gives D:\out\run1.mgf.tsv.
                    arguments = "/INP \"" + CurrFile + "\"\n";
                    arguments = arguments + "/OUTTAB \"" + OUT_textBox.Text + "\\" + Path.GetFileName(CurrFile) + ".tsv\"\n";
                    arguments = arguments + command_line;

                    // Turns the newline-separated list into one space-separated string. Split
                    // leaves an empty last element after the final \n, and MyJoin adds a space
                    // after every element. The result therefore ends in two spaces before " /PWND
                    // " is appended.
                    string curr_arguments = MyJoin(arguments.Split('\n'), " ");
                    curr_arguments = curr_arguments + " /PWND ";

                    progressBar.Style = ProgressBarStyle.Blocks;
                    // Run stays disabled until myProcess_Exited finishes the last file and calls
                    // EnableButtonRun.
                    button_Run.Enabled = false;
                    RunMsPepSearch(curr_arguments);
                }
            }  // else
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            GracefulExit();
        }

        /// <summary>
        /// Asks for confirmation. On Yes, the remembered folders are saved and then the application
        /// exits; on No, nothing changes.
        /// </summary>
        private void GracefulExit()
        {
            if (DialogResult.Yes == MessageBox.Show(
                                   "Do you really want to exit application?",
                                   "Application Exit",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1))
            {
                UpdateSettingsFile();
                Application.Exit();
            }
        }

        /// <summary>
        /// Splits _string at each occurrence of delimeter and appends the pieces to _array in
        /// order, recursing on the text after the first match. For example, "a,b," with "," adds
        /// "a", "b" and a final empty string. Each step raises Capacity by one before the Add.
        /// </summary>
        private void MySplit(string _string, string delimeter, ref ArrayList _array)
        {
            // Extremely slow method!!!
            // Only use it if you absolutely need to!

            int index;
            string left = null;
            string right = null;

            if (_string.IndexOf(delimeter) >= 0)    // delimeter detected
            {
                index = _string.IndexOf(delimeter);
                left = _string.Substring(0, index);
                right = _string.Substring(index + delimeter.Length);

                _array.Capacity = _array.Capacity + 1;
                _array.Add(left);
                MySplit(right, delimeter, ref _array);
            }
            else
            {
                _array.Capacity = _array.Capacity + 1;
                _array.Add(_string);
            }
        }
        
        /// <summary>
        /// Empties both lists and the output path, and puts the visible options back to their
        /// start-up values. The remembered dialog folders are left unchanged.
        /// </summary>
        private void Clear_button_Click(object sender, EventArgs e)
        {
            INP_listBox1.Items.Clear();
            OUT_textBox.Text = null;
            LIB_listBox1.Items.Clear();

            Presearch_f_radioButton.Checked = true;     //fast
            MzLimits_min_textBox.Text = "0";            //min. m/z output limit
            MzLimits_max_textBox.Text = "2000";         //max. m/z output limit
            Z_textBox.Text = "1.6";                     //precursor ion tolerance
            M_textBox.Text = "0.8";                     //fragment peak m/z tolerance
            MinMF_textBox.Text = "450";                 //min. match factor
            MinInt_textBox.Text = "1";                  //min. peak intensity
            HITS_comboBox.SelectedIndex = 2;            //max. number of output hits
            ALL_comboBox.SelectedIndex = 1;             //show noHit spectra
            ALL_checkBox.Checked = false;               //show spectra without matches
            Options_i_checkBox.Checked = true;          //ignore peaks around precursor
            Options_n_checkBox.Checked = false;         //use number of replicates
            Options_q_checkBox.Checked = false;         //Q-TOF
            Options_v_checkBox.Checked = true;          //calculate rev-dot
            OutPrecursorMZ_checkBox.Checked = true;     //include precursor m/z in the output
            OutDeltaPrecursorMZ_checkBox.Checked = true;   //include Hit-Unknown precursor m/z difference
            OutSpecNum_checkBox.Checked =true;          //output the input spectrum number
            HiPri_checkBox.Checked = true;              //set program priority above normal
            LibInMem_checkBox.Checked = true;           //load libraries in memory
        }

        /// <summary>
        /// Appends every element followed by JoinChar, including after the last one, so
        /// ["a","b",""] with " " gives "a b  ". An empty array gives "".
        /// </summary>
        private string MyJoin(string[] MyArray, string JoinChar)
        {
            string MyResult = "";
            for (int index = 0; index < MyArray.Length; index++)
            {
                MyResult = MyResult + MyArray[index] + JoinChar;
            }
            return MyResult;
        }

        /// <summary>
        /// Can be called from the process-exit handler's thread. When InvokeRequired is true, it
        /// re-enters itself through Invoke, which runs the call on the UI thread and waits for it
        /// to finish; on the UI thread it sets the label directly.
        /// </summary>
        private void SetProgressLabelText(string text)
        {
            if (Progress_label.InvokeRequired)
            {
                MyProgressReport method = new MyProgressReport(SetProgressLabelText);
                this.Invoke(method, new object[] { text });
            }
            else
            {
                Progress_label.Text = text;
            }
        }

        /// <summary>
        /// Follows the same Invoke pattern as SetProgressLabelText, here to set the progress bar
        /// back to 0.
        /// </summary>
        private void ResetProgressBar()
        {
            if (progressBar.InvokeRequired)
            {
                MyProgressBar method = new MyProgressBar(ResetProgressBar);
                this.Invoke(method);
            }
            else
            {
                progressBar.Value = 0;
                progressBar.Update();
            }
        }

        /// <summary>
        /// Starts the search program on CurrFile. The form's window handle follows the arguments,
        /// which end in " /PWND ". Called on the UI thread by button_Run_Click and off it by
        /// myProcess_Exited, so the UI is only updated through the InvokeRequired helpers.
        /// </summary>
        private void RunMsPepSearch(string arguments)
        {
            ResetProgressBar();
            // The label shows a one-based position: INPFiles_index 0 with a capacity of 3 reads
            // "(1 of 3)".
            SetProgressLabelText("Searching '" + Path.GetFileName(CurrFile) + "' (" + (INPFiles_index + 1) + " of " + INPFiles_capacity + ")");

            hWnd = this.Handle;
            myProcess = new Process();
            // The program is looked for in workingDir, not in the current directory at run time.
            myProcess.StartInfo.FileName = Path.Combine(workingDir, "MSPepSearch.exe");
            // hWnd.ToString() writes the handle as a decimal number, which completes the trailing
            // /PWND argument.
            myProcess.StartInfo.Arguments = arguments + hWnd.ToString();
            // UseShellExecute must be false for RedirectStandardInput to work. The redirected
            // input is flushed again when the process exits.
            myProcess.StartInfo.UseShellExecute = false;
            myProcess.StartInfo.RedirectStandardInput = true;
            // Exited fires only when EnableRaisingEvents is true. Each new Process object gets its
            // own handler.
            myProcess.EnableRaisingEvents = true;
            myProcess.Exited += new EventHandler(myProcess_Exited);
            myProcess.Start();
        }

        /// <summary>
        /// Continues the batch each time a search process ends. It releases the finished process,
        /// moves INPFiles_index on, lets OutputFileExists choose the next file and starts it. After
        /// the last file it shows Done, re-enables Run and opens the output folder. Any exception
        /// is shown in a message box instead of leaving the handler.
        /// </summary>
        private void myProcess_Exited(object sender, EventArgs e)
        {
            try
            {
                if (myProcess.HasExited)
                {
                    myProcess.StandardInput.Flush();
                    myProcess.Close();
                    myProcess = null;

                    // Move to the next file in INP
                    INPFiles_index += 1;

                    // The index is checked before OutputFileExists because that method reads Items
                    // at INPFiles_index without testing the bound first. The second check is
                    // needed because OutputFileExists can itself move the index to the end.
                    if (INPFiles_index < INPFiles_capacity)
                    {
                        OutputFileExists();
                    }

                    if (INPFiles_index < INPFiles_capacity)
                    {
                        string arguments;
                        string curr_arguments;

                        // OUT_textBox is read again for each file, so a file uses the output
                        // folder shown at the moment it starts.
                        arguments = "/INP \"" + CurrFile + "\"\n";
                        arguments = arguments + "/OUTTAB \"" + OUT_textBox.Text + "\\" + Path.GetFileName(CurrFile) + ".tsv\"\n";

                        arguments = arguments + command_line;

                        curr_arguments = MyJoin(arguments.Split('\n'), " ");
                        curr_arguments = curr_arguments + " /PWND ";
                        button_Run.Enabled = false;
                        RunMsPepSearch(curr_arguments);
                    }
                    else
                    {
                        SetProgressLabelText("Done");
                        EnableButtonRun();

                        try
                        {
                            // Opens the output folder in Windows Explorer. If that start throws,
                            // the output folder path is shown instead.
                            System.Diagnostics.Process.Start("explorer.exe", OUT_textBox.Text);
                        }
                        catch (System.Exception)
                        {
                            String error_message = "Failed to launch Internet Explorer.\n\n" +
                                                   "Your output can be found in folder:\n" +
                                                   "'" + OUT_textBox.Text + "'";
                            MessageBox.Show(error_message,
                                            "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                                "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Third Invoke helper; it re-enables Run on the UI thread at the end of a batch.
        /// </summary>
        private void EnableButtonRun()
        {
            if (button_Run.InvokeRequired)
            {
                MyButtonEnable method = new MyButtonEnable(EnableButtonRun);
                this.Invoke(method);
            }
            else
            {
                button_Run.Enabled = true;
            }
        }

        /// <summary>
        /// Creates Settings.txt with FileMode.CreateNew, marks it hidden and writes three header
        /// lines. Each header is followed by the drive root of workingDir, its first three
        /// characters, for example "C:\" from "C:\Tools". Returns false after showing the error if
        /// any step fails.
        /// </summary>
        private bool CreateSettingsFile()
        {
            StreamWriter SettingsStreamWriter = null;

            try
            {
                SettingsStreamWriter = new StreamWriter(new FileStream(settingsFileName,
                                                                        FileMode.CreateNew,
                                                                        FileAccess.Write));

                // this makes the settings file hidden
                System.IO.File.SetAttributes(settingsFileName, System.IO.File.GetAttributes(settingsFileName)
                                                               | System.IO.FileAttributes.Hidden);
                

                //write default settings
                SettingsStreamWriter.WriteLine("#Input Directory");
                SettingsStreamWriter.WriteLine(workingDir.Substring(0, 3));
                SettingsStreamWriter.WriteLine("#Output Directory");
                SettingsStreamWriter.WriteLine(workingDir.Substring(0, 3));
                SettingsStreamWriter.WriteLine("#Libraries");
                SettingsStreamWriter.WriteLine(workingDir.Substring(0, 3));

                SettingsStreamWriter.Close();

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, 
                                " Error", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Rewrites Settings.txt in the header/value layout that ReadSettingsFile expects.
        /// FileMode.Truncate needs the file to exist already, and Form1_Load creates it when it is
        /// missing. An empty remembered folder falls back to the drive root of workingDir. Errors
        /// are shown with the full exception text.
        /// </summary>
        private void UpdateSettingsFile()
        {
            StreamWriter SettingsStreamWriter = null;
            try
            {
                SettingsStreamWriter = new StreamWriter(new FileStream(settingsFileName,
                                                                        FileMode.Truncate,
                                                                        FileAccess.Write));

                //write current folder content
                SettingsStreamWriter.WriteLine("#Input Directory");
                if (currInDir != "")
                {
                    SettingsStreamWriter.WriteLine(currInDir);
                }
                else
                {
                    SettingsStreamWriter.WriteLine(workingDir.Substring(0, 3));
                }
                SettingsStreamWriter.WriteLine("#Output Directory");
                if (currOutDir != "")
                {
                    SettingsStreamWriter.WriteLine(currOutDir);
                }
                else
                {
                    SettingsStreamWriter.WriteLine(workingDir.Substring(0, 3));
                }

                SettingsStreamWriter.WriteLine("#Libraries");
                if (currLibDir != "")
                {
                    SettingsStreamWriter.WriteLine(currLibDir);
                }
                else
                {
                    SettingsStreamWriter.WriteLine(workingDir.Substring(0, 3));
                }

                SettingsStreamWriter.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), 
                                "Error", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Reads the file line by line and assigns each line to the folder field named by the
        /// header line just before it. Headers may therefore come in any order, and other lines are
        /// ignored. Returns true on success and false after showing an error.
        /// </summary>
        private bool ReadSettingsFile()
        {
            string line;
            StreamReader SettingsStreamReader = null;
            string previous_line = null;

            try
            {
                SettingsStreamReader = new StreamReader(new FileStream(settingsFileName,
                                                                        FileMode.Open,
                                                                        FileAccess.Read));
                previous_line = "";
                while (true)
                {
                    line = SettingsStreamReader.ReadLine();
                    if (previous_line == "#Input Directory")
                    {
                        currInDir = line;
                    }
                    else if (previous_line == "#Output Directory")
                    {
                        currOutDir = line;
                    }
                    else if (previous_line == "#Libraries")
                    {
                        currLibDir = line;
                    }

                    previous_line = line;

                    // EndOfStream is tested after the line is handled, so the last line is still
                    // assigned. An empty file gives one null line and stops with no field changed,
                    // and a header on the last line leaves its field as it was.
                    if (SettingsStreamReader.EndOfStream)
                        break;
                }

                SettingsStreamReader.Close();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, 
                                " Error", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        private void INP_Remove_button_Click(object sender, EventArgs e)
        {
            // Removes the selected input files, walking the selection from the highest index down
            // so lower indices stay valid as items are removed.
            for (int index = (INP_listBox1.SelectedItems.Count-1); index >= 0; index--)
            {
                // A running batch keeps to the files still listed: its count and current index
                // move down with each removed file at or before them.
                if (INP_listBox1.SelectedIndices[index] < INPFiles_capacity)
                {
                    INPFiles_capacity -= 1;
                }
                // Example: three files with index 1 running, and item 0 is removed. Capacity
                // becomes 2 and the index becomes 0, which is where the running file now sits, so
                // the next exit moves on to the former third file.
                if (INP_listBox1.SelectedIndices[index] <= INPFiles_index)
                {
                    INPFiles_index -= 1;
                }
                INP_listBox1.Items.Remove(INP_listBox1.SelectedItems[index].ToString());
            }
            INP_listBox1.ClearSelected();
        }

        private void LIB_Remove_button_Click(object sender, EventArgs e)
        {
            // Removes selected libraries in the same descending order. A running batch is not
            // affected, because its /LIB arguments are already in command_line.
            for (int index = (LIB_listBox1.SelectedItems.Count-1); index >= 0; index--)
            {
                LIB_listBox1.Items.Remove(LIB_listBox1.SelectedItems[index].ToString());
            }
            LIB_listBox1.ClearSelected();
        }

        /// <summary>
        /// Starting at INPFiles_index, sets CurrFile and its .tsv path in the output folder, and
        /// stops at the first file whose result is absent or that the user agrees to overwrite. A
        /// No answer skips the file by advancing the index. Callers must keep INPFiles_index below
        /// INPFiles_capacity, because Items is read before any bound test.
        /// </summary>
        private void OutputFileExists()
        {
            string output_file = null;
            do
            {
                CurrFile = INP_listBox1.Items[INPFiles_index].ToString();
                output_file = OUT_textBox.Text + "\\" + Path.GetFileName(CurrFile) + ".tsv";
                if (System.IO.File.Exists(output_file))
                {
                    if (DialogResult.Yes == MessageBox.Show("Output file '" + output_file + "' already exists\n"
                                                          + "Do you want to overwrite the search?",
                                                         "Application Exit",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question,
                                                          MessageBoxDefaultButton.Button1))
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }

                // After a No, the loop test still checks the skipped file's path, which exists, so
                // the loop continues while files remain. For example, with a.mgf declined and
                // b.mgf new, the next pass sets CurrFile to b.mgf and breaks. If the last file is
                // declined, the index equals INPFiles_capacity when the loop ends.
                INPFiles_index += 1;

            } while ( System.IO.File.Exists(output_file) && (INPFiles_index < INPFiles_capacity ));
        }
    }
}
