namespace MSPepSearchGUI
{
    partial class Form1
    {
        private System.Windows.Forms.FolderBrowserDialog INP_browserDialog;
        private System.Windows.Forms.FolderBrowserDialog OUT_browserDialog;
        private System.Windows.Forms.FolderBrowserDialog LIB_browserDialog;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button button_Run;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.OpenFileDialog INP_openFileDialog;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label Progress_label;
        private System.Windows.Forms.Button Clear_button;
        private System.Windows.Forms.RadioButton INP_folder_radioButton;
        private System.Windows.Forms.RadioButton INP_file_radioButton;
        private System.Windows.Forms.TextBox OUT_textBox;
        private System.Windows.Forms.Button LIB_button;
        private System.Windows.Forms.Label INP_label;
        private System.Windows.Forms.GroupBox Options_groupBox;
        private System.Windows.Forms.TextBox MinInt_textBox;
        private System.Windows.Forms.Label Options_label;
        private System.Windows.Forms.Label MinInt_label;
        private System.Windows.Forms.GroupBox MzLimits_groupBox;
        private System.Windows.Forms.Label MzLimits_max_label1;
        private System.Windows.Forms.TextBox MzLimits_max_textBox;
        private System.Windows.Forms.TextBox MzLimits_min_textBox;
        private System.Windows.Forms.Label MzLimits_min_label;
        private System.Windows.Forms.Label MzLimits_max_label;
        private System.Windows.Forms.CheckBox Options_o_checkBox;
        private System.Windows.Forms.CheckBox Options_q_checkBox;
        private System.Windows.Forms.CheckBox Options_i_checkBox;
        private System.Windows.Forms.CheckBox Options_n_checkBox;
        private System.Windows.Forms.ComboBox ALL_comboBox;
        private System.Windows.Forms.CheckBox Options_v_checkBox;
        private System.Windows.Forms.RadioButton Options_l_radioButton;
        private System.Windows.Forms.Label ALL_label;
        private System.Windows.Forms.RadioButton Options_h_radioButton;
        private System.Windows.Forms.GroupBox Presearch_groupBox;
        private System.Windows.Forms.RadioButton Presearch_f_radioButton;
        private System.Windows.Forms.RadioButton Presearch_d_radioButton;
        private System.Windows.Forms.RadioButton Presearch_m_radioButton;
        private System.Windows.Forms.ComboBox Options_hn_comboBox;
        private System.Windows.Forms.RadioButton Options_e_radioButton;
        private System.Windows.Forms.CheckBox LibInMem_checkBox;
        private System.Windows.Forms.Label Z_label;
        private System.Windows.Forms.CheckBox OutPrecursorMZ_checkBox;
        private System.Windows.Forms.CheckBox OutDeltaPrecursorMZ_checkBox;
        private System.Windows.Forms.TextBox Z_textBox;
        private System.Windows.Forms.CheckBox OutSpecNum_checkBox;
        private System.Windows.Forms.CheckBox HiPri_checkBox;
        private System.Windows.Forms.Label MinMF_label;
        private System.Windows.Forms.Label HITS_label;
        private System.Windows.Forms.Label M_label;
        private System.Windows.Forms.TextBox M_textBox;
        private System.Windows.Forms.ComboBox HITS_comboBox;
        private System.Windows.Forms.TextBox MinMF_textBox;
        private System.Windows.Forms.Button INP_button;
        private System.Windows.Forms.Label LIB_label;
        private System.Windows.Forms.Label OUT_label;
        private System.Windows.Forms.Button OUT_button;
        private System.Windows.Forms.ListBox INP_listBox1;
        private System.Windows.Forms.Button INP_Remove_button;
        private System.Windows.Forms.Button LIB_Remove_button;
        private System.Windows.Forms.ListBox LIB_listBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ALL_checkBox;
        private System.ComponentModel.Container components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            this.INP_browserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.OUT_browserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LIB_browserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.button_Run = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.INP_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.Progress_label = new System.Windows.Forms.Label();
            this.LIB_Remove_button = new System.Windows.Forms.Button();
            this.LIB_listBox1 = new System.Windows.Forms.ListBox();
            this.INP_Remove_button = new System.Windows.Forms.Button();
            this.Clear_button = new System.Windows.Forms.Button();
            this.INP_listBox1 = new System.Windows.Forms.ListBox();
            this.INP_folder_radioButton = new System.Windows.Forms.RadioButton();
            this.INP_file_radioButton = new System.Windows.Forms.RadioButton();
            this.OUT_textBox = new System.Windows.Forms.TextBox();
            this.LIB_button = new System.Windows.Forms.Button();
            this.INP_label = new System.Windows.Forms.Label();
            this.Options_groupBox = new System.Windows.Forms.GroupBox();
            this.ALL_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Options_i_checkBox = new System.Windows.Forms.CheckBox();
            this.Z_label = new System.Windows.Forms.Label();
            this.Z_textBox = new System.Windows.Forms.TextBox();
            this.M_label = new System.Windows.Forms.Label();
            this.M_textBox = new System.Windows.Forms.TextBox();
            this.MinInt_textBox = new System.Windows.Forms.TextBox();
            this.MinInt_label = new System.Windows.Forms.Label();
            this.MzLimits_groupBox = new System.Windows.Forms.GroupBox();
            this.MzLimits_max_label1 = new System.Windows.Forms.Label();
            this.MzLimits_max_textBox = new System.Windows.Forms.TextBox();
            this.MzLimits_min_textBox = new System.Windows.Forms.TextBox();
            this.MzLimits_min_label = new System.Windows.Forms.Label();
            this.MzLimits_max_label = new System.Windows.Forms.Label();
            this.OutPrecursorMZ_checkBox = new System.Windows.Forms.CheckBox();
            this.OutSpecNum_checkBox = new System.Windows.Forms.CheckBox();
            this.Options_q_checkBox = new System.Windows.Forms.CheckBox();
            this.OutDeltaPrecursorMZ_checkBox = new System.Windows.Forms.CheckBox();
            this.Options_n_checkBox = new System.Windows.Forms.CheckBox();
            this.ALL_comboBox = new System.Windows.Forms.ComboBox();
            this.Options_v_checkBox = new System.Windows.Forms.CheckBox();
            this.ALL_label = new System.Windows.Forms.Label();
            this.Presearch_groupBox = new System.Windows.Forms.GroupBox();
            this.Presearch_f_radioButton = new System.Windows.Forms.RadioButton();
            this.Presearch_d_radioButton = new System.Windows.Forms.RadioButton();
            this.Presearch_m_radioButton = new System.Windows.Forms.RadioButton();
            this.LibInMem_checkBox = new System.Windows.Forms.CheckBox();
            this.HiPri_checkBox = new System.Windows.Forms.CheckBox();
            this.MinMF_label = new System.Windows.Forms.Label();
            this.HITS_label = new System.Windows.Forms.Label();
            this.HITS_comboBox = new System.Windows.Forms.ComboBox();
            this.MinMF_textBox = new System.Windows.Forms.TextBox();
            this.INP_button = new System.Windows.Forms.Button();
            this.LIB_label = new System.Windows.Forms.Label();
            this.OUT_label = new System.Windows.Forms.Label();
            this.OUT_button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Options_l_radioButton = new System.Windows.Forms.RadioButton();
            this.Options_e_radioButton = new System.Windows.Forms.RadioButton();
            this.Options_label = new System.Windows.Forms.Label();
            this.Options_hn_comboBox = new System.Windows.Forms.ComboBox();
            this.Options_h_radioButton = new System.Windows.Forms.RadioButton();
            this.Options_o_checkBox = new System.Windows.Forms.CheckBox();
            this.Options_groupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MzLimits_groupBox.SuspendLayout();
            this.Presearch_groupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LIB_browserDialog
            // 
            this.LIB_browserDialog.ShowNewFolderButton = false;
            this.LIB_browserDialog.Tag = "";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(111, 614);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(372, 26);
            this.progressBar.TabIndex = 28;
            // 
            // button_Run
            // 
            this.button_Run.Location = new System.Drawing.Point(489, 614);
            this.button_Run.Name = "button_Run";
            this.button_Run.Size = new System.Drawing.Size(90, 26);
            this.button_Run.TabIndex = 27;
            this.button_Run.Text = "Run";
            this.button_Run.UseVisualStyleBackColor = true;
            this.button_Run.Click += new System.EventHandler(this.button_Run_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(585, 614);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(90, 26);
            this.button_Close.TabIndex = 26;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // INP_openFileDialog
            // 
            this.INP_openFileDialog.FileName = "openFileDialog1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // Progress_label
            // 
            this.Progress_label.AutoSize = true;
            this.Progress_label.Location = new System.Drawing.Point(13, 694);
            this.Progress_label.Name = "Progress_label";
            this.Progress_label.Size = new System.Drawing.Size(0, 13);
            this.Progress_label.TabIndex = 29;
            // 
            // LIB_Remove_button
            // 
            this.LIB_Remove_button.Location = new System.Drawing.Point(563, 234);
            this.LIB_Remove_button.Name = "LIB_Remove_button";
            this.LIB_Remove_button.Size = new System.Drawing.Size(112, 22);
            this.LIB_Remove_button.TabIndex = 38;
            this.LIB_Remove_button.Text = "Remove selected";
            this.LIB_Remove_button.UseVisualStyleBackColor = true;
            this.LIB_Remove_button.Click += new System.EventHandler(this.LIB_Remove_button_Click);
            // 
            // LIB_listBox1
            // 
            this.LIB_listBox1.FormattingEnabled = true;
            this.LIB_listBox1.HorizontalScrollbar = true;
            this.LIB_listBox1.Location = new System.Drawing.Point(15, 262);
            this.LIB_listBox1.Name = "LIB_listBox1";
            this.LIB_listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LIB_listBox1.Size = new System.Drawing.Size(660, 56);
            this.LIB_listBox1.TabIndex = 37;
            // 
            // INP_Remove_button
            // 
            this.INP_Remove_button.Location = new System.Drawing.Point(563, 13);
            this.INP_Remove_button.Name = "INP_Remove_button";
            this.INP_Remove_button.Size = new System.Drawing.Size(112, 22);
            this.INP_Remove_button.TabIndex = 36;
            this.INP_Remove_button.Text = "Remove selected";
            this.INP_Remove_button.UseVisualStyleBackColor = true;
            this.INP_Remove_button.Click += new System.EventHandler(this.INP_Remove_button_Click);
            // 
            // Clear_button
            // 
            this.Clear_button.Location = new System.Drawing.Point(563, 324);
            this.Clear_button.Name = "Clear_button";
            this.Clear_button.Size = new System.Drawing.Size(112, 22);
            this.Clear_button.TabIndex = 34;
            this.Clear_button.Text = "Reset to defaults";
            this.Clear_button.UseVisualStyleBackColor = true;
            this.Clear_button.Click += new System.EventHandler(this.Clear_button_Click);
            // 
            // INP_listBox1
            // 
            this.INP_listBox1.FormattingEnabled = true;
            this.INP_listBox1.HorizontalScrollbar = true;
            this.INP_listBox1.Location = new System.Drawing.Point(13, 41);
            this.INP_listBox1.Name = "INP_listBox1";
            this.INP_listBox1.ScrollAlwaysVisible = true;
            this.INP_listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.INP_listBox1.Size = new System.Drawing.Size(661, 121);
            this.INP_listBox1.TabIndex = 35;
            // 
            // INP_folder_radioButton
            // 
            this.INP_folder_radioButton.AutoSize = true;
            this.INP_folder_radioButton.Location = new System.Drawing.Point(336, 18);
            this.INP_folder_radioButton.Name = "INP_folder_radioButton";
            this.INP_folder_radioButton.Size = new System.Drawing.Size(54, 17);
            this.INP_folder_radioButton.TabIndex = 32;
            this.INP_folder_radioButton.TabStop = true;
            this.INP_folder_radioButton.Text = "Folder";
            this.INP_folder_radioButton.UseVisualStyleBackColor = true;
            // 
            // INP_file_radioButton
            // 
            this.INP_file_radioButton.AutoSize = true;
            this.INP_file_radioButton.Checked = true;
            this.INP_file_radioButton.Location = new System.Drawing.Point(289, 18);
            this.INP_file_radioButton.Name = "INP_file_radioButton";
            this.INP_file_radioButton.Size = new System.Drawing.Size(41, 17);
            this.INP_file_radioButton.TabIndex = 31;
            this.INP_file_radioButton.TabStop = true;
            this.INP_file_radioButton.Text = "File";
            this.INP_file_radioButton.UseVisualStyleBackColor = true;
            // 
            // OUT_textBox
            // 
            this.OUT_textBox.BackColor = System.Drawing.Color.White;
            this.OUT_textBox.Location = new System.Drawing.Point(14, 202);
            this.OUT_textBox.Name = "OUT_textBox";
            this.OUT_textBox.ReadOnly = true;
            this.OUT_textBox.Size = new System.Drawing.Size(661, 20);
            this.OUT_textBox.TabIndex = 11;
            // 
            // LIB_button
            // 
            this.LIB_button.Location = new System.Drawing.Point(497, 234);
            this.LIB_button.Name = "LIB_button";
            this.LIB_button.Size = new System.Drawing.Size(59, 22);
            this.LIB_button.TabIndex = 24;
            this.LIB_button.Text = "Select";
            this.LIB_button.UseVisualStyleBackColor = true;
            this.LIB_button.Click += new System.EventHandler(this.LIB_button_Click);
            // 
            // INP_label
            // 
            this.INP_label.AutoSize = true;
            this.INP_label.Location = new System.Drawing.Point(11, 18);
            this.INP_label.Name = "INP_label";
            this.INP_label.Size = new System.Drawing.Size(256, 13);
            this.INP_label.TabIndex = 12;
            this.INP_label.Text = "Input  (.MGF Mascot generic or .MSP PELSALIO MS-type)";
            // 
            // Options_groupBox
            // 
            this.Options_groupBox.Controls.Add(this.ALL_checkBox);
            this.Options_groupBox.Controls.Add(this.groupBox2);
            this.Options_groupBox.Controls.Add(this.MinInt_textBox);
            this.Options_groupBox.Controls.Add(this.MinInt_label);
            this.Options_groupBox.Controls.Add(this.MzLimits_groupBox);
            this.Options_groupBox.Controls.Add(this.OutPrecursorMZ_checkBox);
            this.Options_groupBox.Controls.Add(this.OutSpecNum_checkBox);
            this.Options_groupBox.Controls.Add(this.Options_q_checkBox);
            this.Options_groupBox.Controls.Add(this.OutDeltaPrecursorMZ_checkBox);
            this.Options_groupBox.Controls.Add(this.Options_n_checkBox);
            this.Options_groupBox.Controls.Add(this.ALL_comboBox);
            this.Options_groupBox.Controls.Add(this.Options_v_checkBox);
            this.Options_groupBox.Controls.Add(this.ALL_label);
            this.Options_groupBox.Controls.Add(this.Presearch_groupBox);
            this.Options_groupBox.Controls.Add(this.LibInMem_checkBox);
            this.Options_groupBox.Controls.Add(this.HiPri_checkBox);
            this.Options_groupBox.Controls.Add(this.MinMF_label);
            this.Options_groupBox.Controls.Add(this.HITS_label);
            this.Options_groupBox.Controls.Add(this.HITS_comboBox);
            this.Options_groupBox.Controls.Add(this.MinMF_textBox);
            this.Options_groupBox.Location = new System.Drawing.Point(14, 352);
            this.Options_groupBox.Name = "Options_groupBox";
            this.Options_groupBox.Size = new System.Drawing.Size(662, 256);
            this.Options_groupBox.TabIndex = 14;
            this.Options_groupBox.TabStop = false;
            this.Options_groupBox.Text = "Options";
            // 
            // ALL_checkBox
            // 
            this.ALL_checkBox.AutoSize = true;
            this.ALL_checkBox.Location = new System.Drawing.Point(183, 215);
            this.ALL_checkBox.Name = "ALL_checkBox";
            this.ALL_checkBox.Size = new System.Drawing.Size(15, 14);
            this.ALL_checkBox.TabIndex = 31;
            this.ALL_checkBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Options_i_checkBox);
            this.groupBox2.Controls.Add(this.Z_label);
            this.groupBox2.Controls.Add(this.Z_textBox);
            this.groupBox2.Controls.Add(this.M_label);
            this.groupBox2.Controls.Add(this.M_textBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(632, 50);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Search tolerance settings";
            // 
            // Options_i_checkBox
            // 
            this.Options_i_checkBox.AutoSize = true;
            this.Options_i_checkBox.Checked = true;
            this.Options_i_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Options_i_checkBox.Location = new System.Drawing.Point(242, 22);
            this.Options_i_checkBox.Name = "Options_i_checkBox";
            this.Options_i_checkBox.Size = new System.Drawing.Size(171, 17);
            this.Options_i_checkBox.TabIndex = 0;
            this.Options_i_checkBox.Text = "Ignore peaks around precursor";
            this.Options_i_checkBox.UseVisualStyleBackColor = true;
            // 
            // Z_label
            // 
            this.Z_label.AutoSize = true;
            this.Z_label.Location = new System.Drawing.Point(6, 23);
            this.Z_label.Name = "Z_label";
            this.Z_label.Size = new System.Drawing.Size(165, 13);
            this.Z_label.TabIndex = 15;
            this.Z_label.Text = "Precursor ion tolerance, m/z units";
            // 
            // Z_textBox
            // 
            this.Z_textBox.Location = new System.Drawing.Point(177, 20);
            this.Z_textBox.Name = "Z_textBox";
            this.Z_textBox.Size = new System.Drawing.Size(31, 20);
            this.Z_textBox.TabIndex = 16;
            this.Z_textBox.Text = "1.6";
            // 
            // M_label
            // 
            this.M_label.AutoSize = true;
            this.M_label.Location = new System.Drawing.Point(437, 23);
            this.M_label.Name = "M_label";
            this.M_label.Size = new System.Drawing.Size(146, 13);
            this.M_label.TabIndex = 17;
            this.M_label.Text = "Fragment peak m/z tolerance";
            // 
            // M_textBox
            // 
            this.M_textBox.Location = new System.Drawing.Point(590, 20);
            this.M_textBox.Name = "M_textBox";
            this.M_textBox.Size = new System.Drawing.Size(31, 20);
            this.M_textBox.TabIndex = 18;
            this.M_textBox.Text = "0.8";
            // 
            // MinInt_textBox
            // 
            this.MinInt_textBox.Location = new System.Drawing.Point(206, 159);
            this.MinInt_textBox.Name = "MinInt_textBox";
            this.MinInt_textBox.Size = new System.Drawing.Size(31, 20);
            this.MinInt_textBox.TabIndex = 4;
            this.MinInt_textBox.Text = "1";
            // 
            // MinInt_label
            // 
            this.MinInt_label.AutoSize = true;
            this.MinInt_label.Location = new System.Drawing.Point(6, 162);
            this.MinInt_label.Name = "MinInt_label";
            this.MinInt_label.Size = new System.Drawing.Size(131, 13);
            this.MinInt_label.TabIndex = 3;
            this.MinInt_label.Text = "Min. peak intensity (1-999)";
            // 
            // MzLimits_groupBox
            // 
            this.MzLimits_groupBox.Controls.Add(this.MzLimits_max_label1);
            this.MzLimits_groupBox.Controls.Add(this.MzLimits_max_textBox);
            this.MzLimits_groupBox.Controls.Add(this.MzLimits_min_textBox);
            this.MzLimits_groupBox.Controls.Add(this.MzLimits_min_label);
            this.MzLimits_groupBox.Controls.Add(this.MzLimits_max_label);
            this.MzLimits_groupBox.Location = new System.Drawing.Point(371, 19);
            this.MzLimits_groupBox.Name = "MzLimits_groupBox";
            this.MzLimits_groupBox.Size = new System.Drawing.Size(267, 44);
            this.MzLimits_groupBox.TabIndex = 2;
            this.MzLimits_groupBox.TabStop = false;
            this.MzLimits_groupBox.Text = "m/z limits";
            // 
            // MzLimits_max_label1
            // 
            this.MzLimits_max_label1.AutoSize = true;
            this.MzLimits_max_label1.Location = new System.Drawing.Point(192, 21);
            this.MzLimits_max_label1.Name = "MzLimits_max_label1";
            this.MzLimits_max_label1.Size = new System.Drawing.Size(57, 13);
            this.MzLimits_max_label1.TabIndex = 19;
            this.MzLimits_max_label1.Text = "-1 = infinity";
            // 
            // MzLimits_max_textBox
            // 
            this.MzLimits_max_textBox.Location = new System.Drawing.Point(145, 18);
            this.MzLimits_max_textBox.Name = "MzLimits_max_textBox";
            this.MzLimits_max_textBox.Size = new System.Drawing.Size(32, 20);
            this.MzLimits_max_textBox.TabIndex = 18;
            this.MzLimits_max_textBox.Text = "2000";
            // 
            // MzLimits_min_textBox
            // 
            this.MzLimits_min_textBox.Location = new System.Drawing.Point(47, 18);
            this.MzLimits_min_textBox.Name = "MzLimits_min_textBox";
            this.MzLimits_min_textBox.Size = new System.Drawing.Size(32, 20);
            this.MzLimits_min_textBox.TabIndex = 17;
            this.MzLimits_min_textBox.Text = "0";
            // 
            // MzLimits_min_label
            // 
            this.MzLimits_min_label.AutoSize = true;
            this.MzLimits_min_label.Location = new System.Drawing.Point(14, 21);
            this.MzLimits_min_label.Name = "MzLimits_min_label";
            this.MzLimits_min_label.Size = new System.Drawing.Size(27, 13);
            this.MzLimits_min_label.TabIndex = 0;
            this.MzLimits_min_label.Text = "Min.";
            // 
            // MzLimits_max_label
            // 
            this.MzLimits_max_label.AutoSize = true;
            this.MzLimits_max_label.Location = new System.Drawing.Point(109, 21);
            this.MzLimits_max_label.Name = "MzLimits_max_label";
            this.MzLimits_max_label.Size = new System.Drawing.Size(30, 13);
            this.MzLimits_max_label.TabIndex = 1;
            this.MzLimits_max_label.Text = "Max.";
            // 
            // OutPrecursorMZ_checkBox
            // 
            this.OutPrecursorMZ_checkBox.AutoSize = true;
            this.OutPrecursorMZ_checkBox.Checked = true;
            this.OutPrecursorMZ_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OutPrecursorMZ_checkBox.Location = new System.Drawing.Point(266, 162);
            this.OutPrecursorMZ_checkBox.Name = "OutPrecursorMZ_checkBox";
            this.OutPrecursorMZ_checkBox.Size = new System.Drawing.Size(191, 17);
            this.OutPrecursorMZ_checkBox.TabIndex = 23;
            this.OutPrecursorMZ_checkBox.Text = "Include precursor m/z in the output";
            this.OutPrecursorMZ_checkBox.UseVisualStyleBackColor = true;
            // 
            // OutSpecNum_checkBox
            // 
            this.OutSpecNum_checkBox.AutoSize = true;
            this.OutSpecNum_checkBox.Checked = true;
            this.OutSpecNum_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OutSpecNum_checkBox.Location = new System.Drawing.Point(266, 189);
            this.OutSpecNum_checkBox.Name = "OutSpecNum_checkBox";
            this.OutSpecNum_checkBox.Size = new System.Drawing.Size(186, 17);
            this.OutSpecNum_checkBox.TabIndex = 25;
            this.OutSpecNum_checkBox.Text = "Output the input spectrum number";
            this.OutSpecNum_checkBox.UseVisualStyleBackColor = true;
            // 
            // Options_q_checkBox
            // 
            this.Options_q_checkBox.AutoSize = true;
            this.Options_q_checkBox.Location = new System.Drawing.Point(513, 189);
            this.Options_q_checkBox.Name = "Options_q_checkBox";
            this.Options_q_checkBox.Size = new System.Drawing.Size(58, 17);
            this.Options_q_checkBox.TabIndex = 1;
            this.Options_q_checkBox.Text = "Q-TOF";
            this.Options_q_checkBox.UseVisualStyleBackColor = true;
            // 
            // OutDeltaPrecursorMZ_checkBox
            // 
            this.OutDeltaPrecursorMZ_checkBox.AutoSize = true;
            this.OutDeltaPrecursorMZ_checkBox.Checked = true;
            this.OutDeltaPrecursorMZ_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OutDeltaPrecursorMZ_checkBox.Location = new System.Drawing.Point(266, 136);
            this.OutDeltaPrecursorMZ_checkBox.Name = "OutDeltaPrecursorMZ_checkBox";
            this.OutDeltaPrecursorMZ_checkBox.Size = new System.Drawing.Size(244, 17);
            this.OutDeltaPrecursorMZ_checkBox.TabIndex = 24;
            this.OutDeltaPrecursorMZ_checkBox.Text = "Include Hit-Unknown precursor m/z difference";
            this.OutDeltaPrecursorMZ_checkBox.UseVisualStyleBackColor = true;
            // 
            // Options_n_checkBox
            // 
            this.Options_n_checkBox.AutoSize = true;
            this.Options_n_checkBox.Location = new System.Drawing.Point(513, 136);
            this.Options_n_checkBox.Name = "Options_n_checkBox";
            this.Options_n_checkBox.Size = new System.Drawing.Size(143, 17);
            this.Options_n_checkBox.TabIndex = 2;
            this.Options_n_checkBox.Text = "Use number of replicates";
            this.Options_n_checkBox.UseVisualStyleBackColor = true;
            // 
            // ALL_comboBox
            // 
            this.ALL_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ALL_comboBox.FormattingEnabled = true;
            this.ALL_comboBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.ALL_comboBox.Location = new System.Drawing.Point(206, 212);
            this.ALL_comboBox.MaxDropDownItems = 10;
            this.ALL_comboBox.Name = "ALL_comboBox";
            this.ALL_comboBox.Size = new System.Drawing.Size(42, 21);
            this.ALL_comboBox.TabIndex = 29;
            this.ALL_comboBox.Visible = false;
            // 
            // Options_v_checkBox
            // 
            this.Options_v_checkBox.AutoSize = true;
            this.Options_v_checkBox.Checked = true;
            this.Options_v_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Options_v_checkBox.Location = new System.Drawing.Point(513, 162);
            this.Options_v_checkBox.Name = "Options_v_checkBox";
            this.Options_v_checkBox.Size = new System.Drawing.Size(106, 17);
            this.Options_v_checkBox.TabIndex = 3;
            this.Options_v_checkBox.Text = "Calculate rev-dot";
            this.Options_v_checkBox.UseVisualStyleBackColor = true;
            // 
            // ALL_label
            // 
            this.ALL_label.AutoSize = true;
            this.ALL_label.Location = new System.Drawing.Point(6, 215);
            this.ALL_label.Name = "ALL_label";
            this.ALL_label.Size = new System.Drawing.Size(152, 13);
            this.ALL_label.TabIndex = 28;
            this.ALL_label.Text = "Show spectra without matches";
            // 
            // Presearch_groupBox
            // 
            this.Presearch_groupBox.Controls.Add(this.Presearch_f_radioButton);
            this.Presearch_groupBox.Controls.Add(this.Presearch_d_radioButton);
            this.Presearch_groupBox.Controls.Add(this.Presearch_m_radioButton);
            this.Presearch_groupBox.Location = new System.Drawing.Point(6, 19);
            this.Presearch_groupBox.Name = "Presearch_groupBox";
            this.Presearch_groupBox.Size = new System.Drawing.Size(171, 44);
            this.Presearch_groupBox.TabIndex = 13;
            this.Presearch_groupBox.TabStop = false;
            this.Presearch_groupBox.Text = "Presearch mode";
            // 
            // Presearch_f_radioButton
            // 
            this.Presearch_f_radioButton.AutoSize = true;
            this.Presearch_f_radioButton.Checked = true;
            this.Presearch_f_radioButton.Location = new System.Drawing.Point(6, 19);
            this.Presearch_f_radioButton.Name = "Presearch_f_radioButton";
            this.Presearch_f_radioButton.Size = new System.Drawing.Size(45, 17);
            this.Presearch_f_radioButton.TabIndex = 2;
            this.Presearch_f_radioButton.TabStop = true;
            this.Presearch_f_radioButton.Text = "Fast";
            this.Presearch_f_radioButton.UseVisualStyleBackColor = true;
            // 
            // Presearch_d_radioButton
            // 
            this.Presearch_d_radioButton.AutoSize = true;
            this.Presearch_d_radioButton.Location = new System.Drawing.Point(87, 19);
            this.Presearch_d_radioButton.Name = "Presearch_d_radioButton";
            this.Presearch_d_radioButton.Size = new System.Drawing.Size(68, 17);
            this.Presearch_d_radioButton.TabIndex = 1;
            this.Presearch_d_radioButton.Text = "Standard";
            this.Presearch_d_radioButton.UseVisualStyleBackColor = true;
            // 
            // Presearch_m_radioButton
            // 
            this.Presearch_m_radioButton.AutoSize = true;
            this.Presearch_m_radioButton.Location = new System.Drawing.Point(61, 40);
            this.Presearch_m_radioButton.Name = "Presearch_m_radioButton";
            this.Presearch_m_radioButton.Size = new System.Drawing.Size(375, 17);
            this.Presearch_m_radioButton.TabIndex = 3;
            this.Presearch_m_radioButton.Text = "Precursor ion m/z within precursor ion uncertainty (only for MS/MS search)";
            this.Presearch_m_radioButton.UseVisualStyleBackColor = true;
            this.Presearch_m_radioButton.Visible = false;
            // 
            // LibInMem_checkBox
            // 
            this.LibInMem_checkBox.AutoSize = true;
            this.LibInMem_checkBox.Checked = true;
            this.LibInMem_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LibInMem_checkBox.Location = new System.Drawing.Point(513, 216);
            this.LibInMem_checkBox.Name = "LibInMem_checkBox";
            this.LibInMem_checkBox.Size = new System.Drawing.Size(138, 17);
            this.LibInMem_checkBox.TabIndex = 27;
            this.LibInMem_checkBox.Text = "Load libraries in memory";
            this.LibInMem_checkBox.UseVisualStyleBackColor = true;
            // 
            // HiPri_checkBox
            // 
            this.HiPri_checkBox.AutoSize = true;
            this.HiPri_checkBox.Checked = true;
            this.HiPri_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.HiPri_checkBox.Location = new System.Drawing.Point(266, 216);
            this.HiPri_checkBox.Name = "HiPri_checkBox";
            this.HiPri_checkBox.Size = new System.Drawing.Size(183, 17);
            this.HiPri_checkBox.TabIndex = 26;
            this.HiPri_checkBox.Text = "Set program priority above normal";
            this.HiPri_checkBox.UseVisualStyleBackColor = true;
            // 
            // MinMF_label
            // 
            this.MinMF_label.AutoSize = true;
            this.MinMF_label.Location = new System.Drawing.Point(6, 136);
            this.MinMF_label.Name = "MinMF_label";
            this.MinMF_label.Size = new System.Drawing.Size(194, 13);
            this.MinMF_label.TabIndex = 21;
            this.MinMF_label.Text = "Min. match factor (MF) to output (0-999)";
            // 
            // HITS_label
            // 
            this.HITS_label.AutoSize = true;
            this.HITS_label.Location = new System.Drawing.Point(6, 188);
            this.HITS_label.Name = "HITS_label";
            this.HITS_label.Size = new System.Drawing.Size(129, 13);
            this.HITS_label.TabIndex = 19;
            this.HITS_label.Text = "Max number of output hits";
            // 
            // HITS_comboBox
            // 
            this.HITS_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HITS_comboBox.FormattingEnabled = true;
            this.HITS_comboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.HITS_comboBox.Location = new System.Drawing.Point(206, 185);
            this.HITS_comboBox.MaxDropDownItems = 10;
            this.HITS_comboBox.Name = "HITS_comboBox";
            this.HITS_comboBox.Size = new System.Drawing.Size(42, 21);
            this.HITS_comboBox.TabIndex = 20;
            // 
            // MinMF_textBox
            // 
            this.MinMF_textBox.Location = new System.Drawing.Point(206, 133);
            this.MinMF_textBox.Name = "MinMF_textBox";
            this.MinMF_textBox.Size = new System.Drawing.Size(31, 20);
            this.MinMF_textBox.TabIndex = 22;
            this.MinMF_textBox.Text = "450";
            // 
            // INP_button
            // 
            this.INP_button.Location = new System.Drawing.Point(498, 13);
            this.INP_button.Name = "INP_button";
            this.INP_button.Size = new System.Drawing.Size(59, 22);
            this.INP_button.TabIndex = 13;
            this.INP_button.Text = "Open";
            this.INP_button.UseVisualStyleBackColor = true;
            this.INP_button.Click += new System.EventHandler(this.INP_button_Click);
            // 
            // LIB_label
            // 
            this.LIB_label.AutoSize = true;
            this.LIB_label.Location = new System.Drawing.Point(12, 243);
            this.LIB_label.Name = "LIB_label";
            this.LIB_label.Size = new System.Drawing.Size(129, 13);
            this.LIB_label.TabIndex = 23;
            this.LIB_label.Text = "MS/MS libraries to search";
            // 
            // OUT_label
            // 
            this.OUT_label.AutoSize = true;
            this.OUT_label.Location = new System.Drawing.Point(11, 179);
            this.OUT_label.Name = "OUT_label";
            this.OUT_label.Size = new System.Drawing.Size(109, 13);
            this.OUT_label.TabIndex = 9;
            this.OUT_label.Text = "Output directory path:";
            // 
            // OUT_button
            // 
            this.OUT_button.Location = new System.Drawing.Point(497, 174);
            this.OUT_button.Name = "OUT_button";
            this.OUT_button.Size = new System.Drawing.Size(59, 22);
            this.OUT_button.TabIndex = 10;
            this.OUT_button.Text = "Select";
            this.OUT_button.UseVisualStyleBackColor = true;
            this.OUT_button.Click += new System.EventHandler(this.OUT_button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Options_l_radioButton);
            this.groupBox1.Controls.Add(this.Options_e_radioButton);
            this.groupBox1.Controls.Add(this.Options_label);
            this.groupBox1.Controls.Add(this.Options_hn_comboBox);
            this.groupBox1.Controls.Add(this.Options_h_radioButton);
            this.groupBox1.Controls.Add(this.Options_o_checkBox);
            this.groupBox1.Location = new System.Drawing.Point(848, 616);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(131, 125);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MS/MS search threshold";
            this.groupBox1.Visible = false;
            // 
            // Options_l_radioButton
            // 
            this.Options_l_radioButton.AutoSize = true;
            this.Options_l_radioButton.Location = new System.Drawing.Point(62, 17);
            this.Options_l_radioButton.Name = "Options_l_radioButton";
            this.Options_l_radioButton.Size = new System.Drawing.Size(45, 17);
            this.Options_l_radioButton.TabIndex = 4;
            this.Options_l_radioButton.Text = "Low";
            this.Options_l_radioButton.UseVisualStyleBackColor = true;
            this.Options_l_radioButton.CheckedChanged += new System.EventHandler(this.Options_l_radioButton_CheckedChanged);
            // 
            // Options_e_radioButton
            // 
            this.Options_e_radioButton.AutoSize = true;
            this.Options_e_radioButton.Location = new System.Drawing.Point(9, 36);
            this.Options_e_radioButton.Name = "Options_e_radioButton";
            this.Options_e_radioButton.Size = new System.Drawing.Size(62, 17);
            this.Options_e_radioButton.TabIndex = 5;
            this.Options_e_radioButton.Text = "Medium";
            this.Options_e_radioButton.UseVisualStyleBackColor = true;
            this.Options_e_radioButton.CheckedChanged += new System.EventHandler(this.Options_e_radioButton_CheckedChanged);
            // 
            // Options_label
            // 
            this.Options_label.AutoSize = true;
            this.Options_label.Location = new System.Drawing.Point(6, 78);
            this.Options_label.Name = "Options_label";
            this.Options_label.Size = new System.Drawing.Size(105, 13);
            this.Options_label.TabIndex = 8;
            this.Options_label.Text = "Presearch Threshold";
            // 
            // Options_hn_comboBox
            // 
            this.Options_hn_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Options_hn_comboBox.FormattingEnabled = true;
            this.Options_hn_comboBox.Items.AddRange(new object[] {
            "0.15",
            "0.20",
            "0.25",
            "0.30",
            "0.35",
            "0.40",
            "0.45",
            "0.50",
            "0.55"});
            this.Options_hn_comboBox.Location = new System.Drawing.Point(6, 95);
            this.Options_hn_comboBox.MaxDropDownItems = 9;
            this.Options_hn_comboBox.Name = "Options_hn_comboBox";
            this.Options_hn_comboBox.Size = new System.Drawing.Size(48, 21);
            this.Options_hn_comboBox.TabIndex = 7;
            // 
            // Options_h_radioButton
            // 
            this.Options_h_radioButton.AutoSize = true;
            this.Options_h_radioButton.Checked = true;
            this.Options_h_radioButton.Location = new System.Drawing.Point(9, 59);
            this.Options_h_radioButton.Name = "Options_h_radioButton";
            this.Options_h_radioButton.Size = new System.Drawing.Size(47, 17);
            this.Options_h_radioButton.TabIndex = 6;
            this.Options_h_radioButton.TabStop = true;
            this.Options_h_radioButton.Text = "High";
            this.Options_h_radioButton.UseVisualStyleBackColor = true;
            this.Options_h_radioButton.CheckedChanged += new System.EventHandler(this.Options_h_radioButton_CheckedChanged);
            // 
            // Options_o_checkBox
            // 
            this.Options_o_checkBox.AutoSize = true;
            this.Options_o_checkBox.Location = new System.Drawing.Point(67, 58);
            this.Options_o_checkBox.Name = "Options_o_checkBox";
            this.Options_o_checkBox.Size = new System.Drawing.Size(115, 17);
            this.Options_o_checkBox.TabIndex = 0;
            this.Options_o_checkBox.Text = "Use OMSSA score";
            this.Options_o_checkBox.UseVisualStyleBackColor = true;
            this.Options_o_checkBox.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(721, 466);
            this.Controls.Add(this.Options_groupBox);
            this.Controls.Add(this.LIB_Remove_button);
            this.Controls.Add(this.LIB_label);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LIB_listBox1);
            this.Controls.Add(this.Progress_label);
            this.Controls.Add(this.INP_Remove_button);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.Clear_button);
            this.Controls.Add(this.INP_listBox1);
            this.Controls.Add(this.button_Run);
            this.Controls.Add(this.INP_folder_radioButton);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.INP_file_radioButton);
            this.Controls.Add(this.OUT_textBox);
            this.Controls.Add(this.OUT_button);
            this.Controls.Add(this.LIB_button);
            this.Controls.Add(this.OUT_label);
            this.Controls.Add(this.INP_label);
            this.Controls.Add(this.INP_button);
            this.MaximumSize = new System.Drawing.Size(735, 700);
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSPepSearch";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Options_groupBox.ResumeLayout(false);
            this.Options_groupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.MzLimits_groupBox.ResumeLayout(false);
            this.MzLimits_groupBox.PerformLayout();
            this.Presearch_groupBox.ResumeLayout(false);
            this.Presearch_groupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
