namespace DraraTix.LaunchOne
{
    partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.checkBoxRunAtStartUp = new System.Windows.Forms.CheckBox();
            this.checkBoxShowNotifyIcon = new System.Windows.Forms.CheckBox();
            this.groupBoxCosmetics = new System.Windows.Forms.GroupBox();
            this.labelInputFontExample = new System.Windows.Forms.Label();
            this.labelEntriesFontExample = new System.Windows.Forms.Label();
            this.buttonSelectionColorChoose = new System.Windows.Forms.Button();
            this.textBoxSelectionColor = new System.Windows.Forms.TextBox();
            this.labelSelectionColor = new System.Windows.Forms.Label();
            this.buttonEntriesFontChoose = new System.Windows.Forms.Button();
            this.labelEntriesFont = new System.Windows.Forms.Label();
            this.buttonInputFontChoose = new System.Windows.Forms.Button();
            this.labelInputFont = new System.Windows.Forms.Label();
            this.labelMatchingEntriesDisplayMax = new System.Windows.Forms.Label();
            this.numericUpDownMaxMatchingEntriesToShow = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCaseSensitive = new System.Windows.Forms.CheckBox();
            this.comboBoxShortcutKey = new System.Windows.Forms.ComboBox();
            this.comboBoxShortcutModifier = new System.Windows.Forms.ComboBox();
            this.labelShortcut = new System.Windows.Forms.Label();
            this.tabPageScanner = new System.Windows.Forms.TabPage();
            this.groupBoxScanner = new System.Windows.Forms.GroupBox();
            this.labelScanResult = new System.Windows.Forms.Label();
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonScannerEntryDelete = new System.Windows.Forms.Button();
            this.buttonScannerEntryAdd = new System.Windows.Forms.Button();
            this.listBoxScannerConfigEntries = new System.Windows.Forms.ListBox();
            this.buttonScannerEntryEdit = new System.Windows.Forms.Button();
            this.tabPagePlugins = new System.Windows.Forms.TabPage();
            this.buttonPluginsEnable = new System.Windows.Forms.Button();
            this.buttonPluginsOptions = new System.Windows.Forms.Button();
            this.buttonPluginsDisable = new System.Windows.Forms.Button();
            this.listBoxPlugins = new System.Windows.Forms.ListBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.groupBoxDescription = new System.Windows.Forms.GroupBox();
            this.richTextBoxDescription = new System.Windows.Forms.RichTextBox();
            this.tabControlMain.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.groupBoxCosmetics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxMatchingEntriesToShow)).BeginInit();
            this.tabPageScanner.SuspendLayout();
            this.groupBoxScanner.SuspendLayout();
            this.tabPagePlugins.SuspendLayout();
            this.groupBoxDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageMain);
            this.tabControlMain.Controls.Add(this.tabPageScanner);
            this.tabControlMain.Controls.Add(this.tabPagePlugins);
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(463, 263);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.checkBoxRunAtStartUp);
            this.tabPageMain.Controls.Add(this.checkBoxShowNotifyIcon);
            this.tabPageMain.Controls.Add(this.groupBoxCosmetics);
            this.tabPageMain.Controls.Add(this.labelMatchingEntriesDisplayMax);
            this.tabPageMain.Controls.Add(this.numericUpDownMaxMatchingEntriesToShow);
            this.tabPageMain.Controls.Add(this.checkBoxCaseSensitive);
            this.tabPageMain.Controls.Add(this.comboBoxShortcutKey);
            this.tabPageMain.Controls.Add(this.comboBoxShortcutModifier);
            this.tabPageMain.Controls.Add(this.labelShortcut);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Size = new System.Drawing.Size(455, 237);
            this.tabPageMain.TabIndex = 2;
            this.tabPageMain.Text = "Main";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // checkBoxRunAtStartUp
            // 
            this.checkBoxRunAtStartUp.AutoSize = true;
            this.checkBoxRunAtStartUp.Checked = global::DraraTix.LaunchOne.Properties.Settings.Default.RunAtStartUp;
            this.checkBoxRunAtStartUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRunAtStartUp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DraraTix.LaunchOne.Properties.Settings.Default, "RunAtStartUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxRunAtStartUp.Location = new System.Drawing.Point(188, 94);
            this.checkBoxRunAtStartUp.Name = "checkBoxRunAtStartUp";
            this.checkBoxRunAtStartUp.Size = new System.Drawing.Size(98, 17);
            this.checkBoxRunAtStartUp.TabIndex = 8;
            this.checkBoxRunAtStartUp.Text = "Run at Start-up";
            this.checkBoxRunAtStartUp.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowNotifyIcon
            // 
            this.checkBoxShowNotifyIcon.AutoSize = true;
            this.checkBoxShowNotifyIcon.Checked = global::DraraTix.LaunchOne.Properties.Settings.Default.ShowNotifyIcon;
            this.checkBoxShowNotifyIcon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowNotifyIcon.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DraraTix.LaunchOne.Properties.Settings.Default, "ShowNotifyIcon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxShowNotifyIcon.Location = new System.Drawing.Point(11, 71);
            this.checkBoxShowNotifyIcon.Name = "checkBoxShowNotifyIcon";
            this.checkBoxShowNotifyIcon.Size = new System.Drawing.Size(104, 17);
            this.checkBoxShowNotifyIcon.TabIndex = 7;
            this.checkBoxShowNotifyIcon.Text = "Show notify icon";
            this.checkBoxShowNotifyIcon.UseVisualStyleBackColor = true;
            this.checkBoxShowNotifyIcon.CheckedChanged += new System.EventHandler(this.checkBoxShowNotifyIcon_CheckedChanged);
            // 
            // groupBoxCosmetics
            // 
            this.groupBoxCosmetics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCosmetics.Controls.Add(this.labelInputFontExample);
            this.groupBoxCosmetics.Controls.Add(this.labelEntriesFontExample);
            this.groupBoxCosmetics.Controls.Add(this.buttonSelectionColorChoose);
            this.groupBoxCosmetics.Controls.Add(this.textBoxSelectionColor);
            this.groupBoxCosmetics.Controls.Add(this.labelSelectionColor);
            this.groupBoxCosmetics.Controls.Add(this.buttonEntriesFontChoose);
            this.groupBoxCosmetics.Controls.Add(this.labelEntriesFont);
            this.groupBoxCosmetics.Controls.Add(this.buttonInputFontChoose);
            this.groupBoxCosmetics.Controls.Add(this.labelInputFont);
            this.groupBoxCosmetics.Location = new System.Drawing.Point(8, 127);
            this.groupBoxCosmetics.Name = "groupBoxCosmetics";
            this.groupBoxCosmetics.Size = new System.Drawing.Size(438, 107);
            this.groupBoxCosmetics.TabIndex = 6;
            this.groupBoxCosmetics.TabStop = false;
            this.groupBoxCosmetics.Text = "Cosmetics";
            // 
            // labelInputFontExample
            // 
            this.labelInputFontExample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInputFontExample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelInputFontExample.Location = new System.Drawing.Point(95, 21);
            this.labelInputFontExample.Name = "labelInputFontExample";
            this.labelInputFontExample.Size = new System.Drawing.Size(298, 21);
            this.labelInputFontExample.TabIndex = 10;
            this.labelInputFontExample.Text = "Chosen Font Example";
            // 
            // labelEntriesFontExample
            // 
            this.labelEntriesFontExample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEntriesFontExample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelEntriesFontExample.Location = new System.Drawing.Point(95, 49);
            this.labelEntriesFontExample.Name = "labelEntriesFontExample";
            this.labelEntriesFontExample.Size = new System.Drawing.Size(298, 21);
            this.labelEntriesFontExample.TabIndex = 9;
            this.labelEntriesFontExample.Text = "Chosen Font Example";
            // 
            // buttonSelectionColorChoose
            // 
            this.buttonSelectionColorChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectionColorChoose.Image = global::DraraTix.LaunchOne.Properties.Resources.Color;
            this.buttonSelectionColorChoose.Location = new System.Drawing.Point(399, 72);
            this.buttonSelectionColorChoose.Name = "buttonSelectionColorChoose";
            this.buttonSelectionColorChoose.Size = new System.Drawing.Size(28, 27);
            this.buttonSelectionColorChoose.TabIndex = 8;
            this.buttonSelectionColorChoose.UseVisualStyleBackColor = true;
            this.buttonSelectionColorChoose.Click += new System.EventHandler(this.buttonSelectionColorChoose_Click);
            // 
            // textBoxSelectionColor
            // 
            this.textBoxSelectionColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSelectionColor.Enabled = false;
            this.textBoxSelectionColor.Location = new System.Drawing.Point(95, 76);
            this.textBoxSelectionColor.Name = "textBoxSelectionColor";
            this.textBoxSelectionColor.Size = new System.Drawing.Size(298, 20);
            this.textBoxSelectionColor.TabIndex = 7;
            // 
            // labelSelectionColor
            // 
            this.labelSelectionColor.AutoSize = true;
            this.labelSelectionColor.Location = new System.Drawing.Point(8, 79);
            this.labelSelectionColor.Name = "labelSelectionColor";
            this.labelSelectionColor.Size = new System.Drawing.Size(75, 13);
            this.labelSelectionColor.TabIndex = 6;
            this.labelSelectionColor.Text = "SelectionColor";
            // 
            // buttonEntriesFontChoose
            // 
            this.buttonEntriesFontChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEntriesFontChoose.Image = global::DraraTix.LaunchOne.Properties.Resources.Font;
            this.buttonEntriesFontChoose.Location = new System.Drawing.Point(399, 43);
            this.buttonEntriesFontChoose.Name = "buttonEntriesFontChoose";
            this.buttonEntriesFontChoose.Size = new System.Drawing.Size(28, 27);
            this.buttonEntriesFontChoose.TabIndex = 5;
            this.buttonEntriesFontChoose.UseVisualStyleBackColor = true;
            this.buttonEntriesFontChoose.Click += new System.EventHandler(this.buttonEntriesFontChoose_Click);
            // 
            // labelEntriesFont
            // 
            this.labelEntriesFont.AutoSize = true;
            this.labelEntriesFont.Location = new System.Drawing.Point(8, 50);
            this.labelEntriesFont.Name = "labelEntriesFont";
            this.labelEntriesFont.Size = new System.Drawing.Size(63, 13);
            this.labelEntriesFont.TabIndex = 3;
            this.labelEntriesFont.Text = "Entries Font";
            // 
            // buttonInputFontChoose
            // 
            this.buttonInputFontChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInputFontChoose.Image = global::DraraTix.LaunchOne.Properties.Resources.Font;
            this.buttonInputFontChoose.Location = new System.Drawing.Point(399, 15);
            this.buttonInputFontChoose.Name = "buttonInputFontChoose";
            this.buttonInputFontChoose.Size = new System.Drawing.Size(28, 27);
            this.buttonInputFontChoose.TabIndex = 2;
            this.buttonInputFontChoose.UseVisualStyleBackColor = true;
            this.buttonInputFontChoose.Click += new System.EventHandler(this.buttonInputFontChoose_Click);
            // 
            // labelInputFont
            // 
            this.labelInputFont.AutoSize = true;
            this.labelInputFont.Location = new System.Drawing.Point(8, 22);
            this.labelInputFont.Name = "labelInputFont";
            this.labelInputFont.Size = new System.Drawing.Size(55, 13);
            this.labelInputFont.TabIndex = 0;
            this.labelInputFont.Text = "Input Font";
            // 
            // labelMatchingEntriesDisplayMax
            // 
            this.labelMatchingEntriesDisplayMax.AutoSize = true;
            this.labelMatchingEntriesDisplayMax.Location = new System.Drawing.Point(8, 45);
            this.labelMatchingEntriesDisplayMax.Name = "labelMatchingEntriesDisplayMax";
            this.labelMatchingEntriesDisplayMax.Size = new System.Drawing.Size(153, 13);
            this.labelMatchingEntriesDisplayMax.TabIndex = 5;
            this.labelMatchingEntriesDisplayMax.Text = "Matching entries to show (max)";
            // 
            // numericUpDownMaxMatchingEntriesToShow
            // 
            this.numericUpDownMaxMatchingEntriesToShow.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownMaxMatchingEntriesToShow.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::DraraTix.LaunchOne.Properties.Settings.Default, "MaxMatchingEntriesToShow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownMaxMatchingEntriesToShow.Location = new System.Drawing.Point(188, 43);
            this.numericUpDownMaxMatchingEntriesToShow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxMatchingEntriesToShow.Name = "numericUpDownMaxMatchingEntriesToShow";
            this.numericUpDownMaxMatchingEntriesToShow.Size = new System.Drawing.Size(161, 20);
            this.numericUpDownMaxMatchingEntriesToShow.TabIndex = 4;
            this.numericUpDownMaxMatchingEntriesToShow.Value = global::DraraTix.LaunchOne.Properties.Settings.Default.MaxMatchingEntriesToShow;
            // 
            // checkBoxCaseSensitive
            // 
            this.checkBoxCaseSensitive.AutoSize = true;
            this.checkBoxCaseSensitive.Checked = global::DraraTix.LaunchOne.Properties.Settings.Default.CaseSensitive;
            this.checkBoxCaseSensitive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::DraraTix.LaunchOne.Properties.Settings.Default, "CaseSensitive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxCaseSensitive.Location = new System.Drawing.Point(11, 94);
            this.checkBoxCaseSensitive.Name = "checkBoxCaseSensitive";
            this.checkBoxCaseSensitive.Size = new System.Drawing.Size(94, 17);
            this.checkBoxCaseSensitive.TabIndex = 3;
            this.checkBoxCaseSensitive.Text = "Case sensitive";
            this.checkBoxCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // comboBoxShortcutKey
            // 
            this.comboBoxShortcutKey.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxShortcutKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShortcutKey.FormattingEnabled = true;
            this.comboBoxShortcutKey.Location = new System.Drawing.Point(188, 12);
            this.comboBoxShortcutKey.Name = "comboBoxShortcutKey";
            this.comboBoxShortcutKey.Size = new System.Drawing.Size(161, 21);
            this.comboBoxShortcutKey.TabIndex = 2;
            // 
            // comboBoxShortcutModifier
            // 
            this.comboBoxShortcutModifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShortcutModifier.FormattingEnabled = true;
            this.comboBoxShortcutModifier.Items.AddRange(new object[] {
            "None",
            "Alt",
            "Control",
            "Windows"});
            this.comboBoxShortcutModifier.Location = new System.Drawing.Point(61, 12);
            this.comboBoxShortcutModifier.Name = "comboBoxShortcutModifier";
            this.comboBoxShortcutModifier.Size = new System.Drawing.Size(121, 21);
            this.comboBoxShortcutModifier.TabIndex = 1;
            // 
            // labelShortcut
            // 
            this.labelShortcut.AutoSize = true;
            this.labelShortcut.Location = new System.Drawing.Point(8, 15);
            this.labelShortcut.Name = "labelShortcut";
            this.labelShortcut.Size = new System.Drawing.Size(47, 13);
            this.labelShortcut.TabIndex = 0;
            this.labelShortcut.Text = "Shortcut";
            // 
            // tabPageScanner
            // 
            this.tabPageScanner.Controls.Add(this.groupBoxScanner);
            this.tabPageScanner.Location = new System.Drawing.Point(4, 22);
            this.tabPageScanner.Name = "tabPageScanner";
            this.tabPageScanner.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScanner.Size = new System.Drawing.Size(455, 237);
            this.tabPageScanner.TabIndex = 0;
            this.tabPageScanner.Text = "Scan";
            this.tabPageScanner.UseVisualStyleBackColor = true;
            // 
            // groupBoxScanner
            // 
            this.groupBoxScanner.Controls.Add(this.labelScanResult);
            this.groupBoxScanner.Controls.Add(this.buttonScan);
            this.groupBoxScanner.Controls.Add(this.buttonScannerEntryDelete);
            this.groupBoxScanner.Controls.Add(this.buttonScannerEntryAdd);
            this.groupBoxScanner.Controls.Add(this.listBoxScannerConfigEntries);
            this.groupBoxScanner.Controls.Add(this.buttonScannerEntryEdit);
            this.groupBoxScanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxScanner.Location = new System.Drawing.Point(3, 3);
            this.groupBoxScanner.Name = "groupBoxScanner";
            this.groupBoxScanner.Size = new System.Drawing.Size(449, 231);
            this.groupBoxScanner.TabIndex = 2;
            this.groupBoxScanner.TabStop = false;
            this.groupBoxScanner.Text = "Scan Entries";
            // 
            // labelScanResult
            // 
            this.labelScanResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelScanResult.AutoSize = true;
            this.labelScanResult.Location = new System.Drawing.Point(72, 208);
            this.labelScanResult.Name = "labelScanResult";
            this.labelScanResult.Size = new System.Drawing.Size(101, 13);
            this.labelScanResult.TabIndex = 5;
            this.labelScanResult.Text = "00000 entries found";
            // 
            // buttonScan
            // 
            this.buttonScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonScan.Image = global::DraraTix.LaunchOne.Properties.Resources.Scan;
            this.buttonScan.Location = new System.Drawing.Point(6, 201);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(60, 27);
            this.buttonScan.TabIndex = 4;
            this.buttonScan.Text = "Scan";
            this.buttonScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // buttonScannerEntryDelete
            // 
            this.buttonScannerEntryDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonScannerEntryDelete.Enabled = false;
            this.buttonScannerEntryDelete.Image = global::DraraTix.LaunchOne.Properties.Resources.EditRemove;
            this.buttonScannerEntryDelete.Location = new System.Drawing.Point(206, 201);
            this.buttonScannerEntryDelete.Name = "buttonScannerEntryDelete";
            this.buttonScannerEntryDelete.Size = new System.Drawing.Size(75, 27);
            this.buttonScannerEntryDelete.TabIndex = 3;
            this.buttonScannerEntryDelete.Text = "Delete";
            this.buttonScannerEntryDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonScannerEntryDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonScannerEntryDelete.UseVisualStyleBackColor = true;
            this.buttonScannerEntryDelete.Click += new System.EventHandler(this.buttonScannerEntryDelete_Click);
            // 
            // buttonScannerEntryAdd
            // 
            this.buttonScannerEntryAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonScannerEntryAdd.Image = global::DraraTix.LaunchOne.Properties.Resources.EditAdd;
            this.buttonScannerEntryAdd.Location = new System.Drawing.Point(287, 201);
            this.buttonScannerEntryAdd.Name = "buttonScannerEntryAdd";
            this.buttonScannerEntryAdd.Size = new System.Drawing.Size(75, 27);
            this.buttonScannerEntryAdd.TabIndex = 2;
            this.buttonScannerEntryAdd.Text = "Add";
            this.buttonScannerEntryAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonScannerEntryAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonScannerEntryAdd.UseVisualStyleBackColor = true;
            this.buttonScannerEntryAdd.Click += new System.EventHandler(this.buttonScannerEntryAdd_Click);
            // 
            // listBoxScannerConfigEntries
            // 
            this.listBoxScannerConfigEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxScannerConfigEntries.FormattingEnabled = true;
            this.listBoxScannerConfigEntries.Location = new System.Drawing.Point(6, 19);
            this.listBoxScannerConfigEntries.Name = "listBoxScannerConfigEntries";
            this.listBoxScannerConfigEntries.Size = new System.Drawing.Size(437, 173);
            this.listBoxScannerConfigEntries.TabIndex = 0;
            this.listBoxScannerConfigEntries.SelectedIndexChanged += new System.EventHandler(this.listBoxScannerConfigEntries_SelectedIndexChanged);
            // 
            // buttonScannerEntryEdit
            // 
            this.buttonScannerEntryEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonScannerEntryEdit.Enabled = false;
            this.buttonScannerEntryEdit.Image = global::DraraTix.LaunchOne.Properties.Resources.Options;
            this.buttonScannerEntryEdit.Location = new System.Drawing.Point(368, 201);
            this.buttonScannerEntryEdit.Name = "buttonScannerEntryEdit";
            this.buttonScannerEntryEdit.Size = new System.Drawing.Size(75, 27);
            this.buttonScannerEntryEdit.TabIndex = 1;
            this.buttonScannerEntryEdit.Text = "Edit ...";
            this.buttonScannerEntryEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonScannerEntryEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonScannerEntryEdit.UseVisualStyleBackColor = true;
            this.buttonScannerEntryEdit.Click += new System.EventHandler(this.buttonScannerEntryEdit_Click);
            // 
            // tabPagePlugins
            // 
            this.tabPagePlugins.Controls.Add(this.groupBoxDescription);
            this.tabPagePlugins.Controls.Add(this.buttonPluginsEnable);
            this.tabPagePlugins.Controls.Add(this.buttonPluginsOptions);
            this.tabPagePlugins.Controls.Add(this.buttonPluginsDisable);
            this.tabPagePlugins.Controls.Add(this.listBoxPlugins);
            this.tabPagePlugins.Location = new System.Drawing.Point(4, 22);
            this.tabPagePlugins.Name = "tabPagePlugins";
            this.tabPagePlugins.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlugins.Size = new System.Drawing.Size(455, 237);
            this.tabPagePlugins.TabIndex = 1;
            this.tabPagePlugins.Text = "Plugins";
            this.tabPagePlugins.UseVisualStyleBackColor = true;
            // 
            // buttonPluginsEnable
            // 
            this.buttonPluginsEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPluginsEnable.Enabled = false;
            this.buttonPluginsEnable.Image = global::DraraTix.LaunchOne.Properties.Resources.EditAdd;
            this.buttonPluginsEnable.Location = new System.Drawing.Point(161, 203);
            this.buttonPluginsEnable.Name = "buttonPluginsEnable";
            this.buttonPluginsEnable.Size = new System.Drawing.Size(79, 27);
            this.buttonPluginsEnable.TabIndex = 3;
            this.buttonPluginsEnable.Text = "Enable";
            this.buttonPluginsEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPluginsEnable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPluginsEnable.UseVisualStyleBackColor = true;
            this.buttonPluginsEnable.Click += new System.EventHandler(this.buttonPluginsEnable_Click);
            // 
            // buttonPluginsOptions
            // 
            this.buttonPluginsOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPluginsOptions.Enabled = false;
            this.buttonPluginsOptions.Image = global::DraraTix.LaunchOne.Properties.Resources.Options;
            this.buttonPluginsOptions.Location = new System.Drawing.Point(331, 204);
            this.buttonPluginsOptions.Name = "buttonPluginsOptions";
            this.buttonPluginsOptions.Size = new System.Drawing.Size(115, 27);
            this.buttonPluginsOptions.TabIndex = 2;
            this.buttonPluginsOptions.Text = "Plugin Options ...";
            this.buttonPluginsOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPluginsOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPluginsOptions.UseVisualStyleBackColor = true;
            this.buttonPluginsOptions.Click += new System.EventHandler(this.buttonPluginsOptions_Click);
            // 
            // buttonPluginsDisable
            // 
            this.buttonPluginsDisable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPluginsDisable.Enabled = false;
            this.buttonPluginsDisable.Image = global::DraraTix.LaunchOne.Properties.Resources.EditRemove;
            this.buttonPluginsDisable.Location = new System.Drawing.Point(246, 204);
            this.buttonPluginsDisable.Name = "buttonPluginsDisable";
            this.buttonPluginsDisable.Size = new System.Drawing.Size(79, 27);
            this.buttonPluginsDisable.TabIndex = 1;
            this.buttonPluginsDisable.Text = "Disable";
            this.buttonPluginsDisable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPluginsDisable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPluginsDisable.UseVisualStyleBackColor = true;
            this.buttonPluginsDisable.Click += new System.EventHandler(this.buttonPluginsDisable_Click);
            // 
            // listBoxPlugins
            // 
            this.listBoxPlugins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxPlugins.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxPlugins.FormattingEnabled = true;
            this.listBoxPlugins.Location = new System.Drawing.Point(6, 6);
            this.listBoxPlugins.Name = "listBoxPlugins";
            this.listBoxPlugins.Size = new System.Drawing.Size(440, 95);
            this.listBoxPlugins.TabIndex = 0;
            this.listBoxPlugins.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxPlugins_DrawItem);
            this.listBoxPlugins.SelectedIndexChanged += new System.EventHandler(this.listBoxPlugins_SelectedIndexChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::DraraTix.LaunchOne.Properties.Resources.ButtonCancel;
            this.buttonCancel.Location = new System.Drawing.Point(384, 265);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 27);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Image = global::DraraTix.LaunchOne.Properties.Resources.ButtonOk;
            this.buttonOk.Location = new System.Drawing.Point(303, 265);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 27);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "Ok";
            this.buttonOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // fontDialog
            // 
            this.fontDialog.MaxSize = 12;
            this.fontDialog.MinSize = 8;
            // 
            // groupBoxDescription
            // 
            this.groupBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDescription.Controls.Add(this.richTextBoxDescription);
            this.groupBoxDescription.Location = new System.Drawing.Point(8, 107);
            this.groupBoxDescription.Name = "groupBoxDescription";
            this.groupBoxDescription.Size = new System.Drawing.Size(438, 89);
            this.groupBoxDescription.TabIndex = 5;
            this.groupBoxDescription.TabStop = false;
            this.groupBoxDescription.Text = "Description";
            // 
            // richTextBoxDescription
            // 
            this.richTextBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxDescription.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxDescription.Name = "richTextBoxDescription";
            this.richTextBoxDescription.ReadOnly = true;
            this.richTextBoxDescription.Size = new System.Drawing.Size(432, 70);
            this.richTextBoxDescription.TabIndex = 0;
            this.richTextBoxDescription.Text = "";
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 295);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1000, 329);
            this.MinimumSize = new System.Drawing.Size(470, 329);
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.tabControlMain.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            this.groupBoxCosmetics.ResumeLayout(false);
            this.groupBoxCosmetics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxMatchingEntriesToShow)).EndInit();
            this.tabPageScanner.ResumeLayout(false);
            this.groupBoxScanner.ResumeLayout(false);
            this.groupBoxScanner.PerformLayout();
            this.tabPagePlugins.ResumeLayout(false);
            this.groupBoxDescription.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageScanner;
        private System.Windows.Forms.TabPage tabPagePlugins;
        private System.Windows.Forms.Button buttonPluginsEnable;
        private System.Windows.Forms.Button buttonPluginsOptions;
        private System.Windows.Forms.Button buttonPluginsDisable;
        private System.Windows.Forms.ListBox listBoxPlugins;
        private System.Windows.Forms.GroupBox groupBoxScanner;
        private System.Windows.Forms.Button buttonScannerEntryDelete;
        private System.Windows.Forms.Button buttonScannerEntryAdd;
        private System.Windows.Forms.ListBox listBoxScannerConfigEntries;
        private System.Windows.Forms.Button buttonScannerEntryEdit;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.ComboBox comboBoxShortcutKey;
        private System.Windows.Forms.ComboBox comboBoxShortcutModifier;
        private System.Windows.Forms.Label labelShortcut;
        private System.Windows.Forms.Label labelMatchingEntriesDisplayMax;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxMatchingEntriesToShow;
        private System.Windows.Forms.CheckBox checkBoxCaseSensitive;
        private System.Windows.Forms.GroupBox groupBoxCosmetics;
        private System.Windows.Forms.Button buttonInputFontChoose;
        private System.Windows.Forms.Label labelInputFont;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.Button buttonEntriesFontChoose;
        private System.Windows.Forms.Label labelEntriesFont;
        private System.Windows.Forms.CheckBox checkBoxShowNotifyIcon;
        private System.Windows.Forms.Button buttonSelectionColorChoose;
        private System.Windows.Forms.TextBox textBoxSelectionColor;
        private System.Windows.Forms.Label labelSelectionColor;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Label labelEntriesFontExample;
        private System.Windows.Forms.Label labelInputFontExample;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.Label labelScanResult;
        private System.Windows.Forms.CheckBox checkBoxRunAtStartUp;
        private System.Windows.Forms.GroupBox groupBoxDescription;
        private System.Windows.Forms.RichTextBox richTextBoxDescription;
    }
}
