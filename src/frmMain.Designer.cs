namespace WYG2GMA_Converter
{
    partial class frmMain
    {
        private static string licenseInfo = "HEY! YOU DISASSEMBLED MY SOFTWARE! It took a lot of time to program everything. So don't be a jerk and copy my intellectual property without permission. Feel free to send me a message at alex@vendor.example ... I would love to hear from you!";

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnLoadCSV = new System.Windows.Forms.Button();
            this.dgvSettings = new System.Windows.Forms.DataGridView();
            this.fixtureDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChaIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FixIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoImport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DoPatch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DoMove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DoGroups = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FixtureType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsMain = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.Fixture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channels = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spots = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExportMacro = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.sstMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPP = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDonate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.chkIgnorePatchCollisions = new System.Windows.Forms.CheckBox();
            this.chkTypes = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkPositions = new System.Windows.Forms.CheckBox();
            this.chkLayers = new System.Windows.Forms.CheckBox();
            this.btnSettings = new System.Windows.Forms.Button();
            this.chkPurpose = new System.Windows.Forms.CheckBox();
            this.chkFocus = new System.Windows.Forms.CheckBox();
            this.chkColors = new System.Windows.Forms.CheckBox();
            this.chkGobos = new System.Windows.Forms.CheckBox();
            this.chkPrefixNameWithPosition = new System.Windows.Forms.CheckBox();
            this.btnToConsole = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.sstMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoadCSV
            // 
            this.btnLoadCSV.Location = new System.Drawing.Point(9, 12);
            this.btnLoadCSV.Name = "btnLoadCSV";
            this.btnLoadCSV.Size = new System.Drawing.Size(780, 43);
            this.btnLoadCSV.TabIndex = 0;
            this.btnLoadCSV.Text = "Load WYSIWYG CSV";
            this.btnLoadCSV.UseVisualStyleBackColor = true;
            this.btnLoadCSV.Click += new System.EventHandler(this.btnLoadCSV_Click);
            // 
            // dgvSettings
            // 
            this.dgvSettings.AllowUserToAddRows = false;
            this.dgvSettings.AllowUserToDeleteRows = false;
            this.dgvSettings.AllowUserToResizeRows = false;
            this.dgvSettings.AutoGenerateColumns = false;
            this.dgvSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fixtureDataGridViewTextBoxColumn,
            this.countDataGridViewTextBoxColumn,
            this.ChaIDs,
            this.FixIDs,
            this.DoImport,
            this.DoPatch,
            this.DoMove,
            this.DoGroups,
            this.FixtureType});
            this.dgvSettings.DataMember = "Settings";
            this.dgvSettings.DataSource = this.dsMain;
            this.dgvSettings.Location = new System.Drawing.Point(9, 70);
            this.dgvSettings.MultiSelect = false;
            this.dgvSettings.Name = "dgvSettings";
            this.dgvSettings.Size = new System.Drawing.Size(982, 287);
            this.dgvSettings.TabIndex = 1;
            this.dgvSettings.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSettings_CellValidating);
            // 
            // fixtureDataGridViewTextBoxColumn
            // 
            this.fixtureDataGridViewTextBoxColumn.DataPropertyName = "Fixture";
            this.fixtureDataGridViewTextBoxColumn.HeaderText = "Fixture";
            this.fixtureDataGridViewTextBoxColumn.Name = "fixtureDataGridViewTextBoxColumn";
            this.fixtureDataGridViewTextBoxColumn.ReadOnly = true;
            this.fixtureDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.fixtureDataGridViewTextBoxColumn.Width = 400;
            // 
            // countDataGridViewTextBoxColumn
            // 
            this.countDataGridViewTextBoxColumn.DataPropertyName = "Count";
            this.countDataGridViewTextBoxColumn.HeaderText = "Count";
            this.countDataGridViewTextBoxColumn.Name = "countDataGridViewTextBoxColumn";
            this.countDataGridViewTextBoxColumn.ReadOnly = true;
            this.countDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.countDataGridViewTextBoxColumn.Width = 50;
            // 
            // ChaIDs
            // 
            this.ChaIDs.DataPropertyName = "ChaIDs";
            this.ChaIDs.HeaderText = "Channel IDs";
            this.ChaIDs.Name = "ChaIDs";
            this.ChaIDs.ReadOnly = true;
            this.ChaIDs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FixIDs
            // 
            this.FixIDs.DataPropertyName = "FixIDs";
            this.FixIDs.HeaderText = "Fixture IDs";
            this.FixIDs.Name = "FixIDs";
            this.FixIDs.ReadOnly = true;
            this.FixIDs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DoImport
            // 
            this.DoImport.DataPropertyName = "DoImport";
            this.DoImport.HeaderText = "Import";
            this.DoImport.Name = "DoImport";
            this.DoImport.Width = 50;
            // 
            // DoPatch
            // 
            this.DoPatch.DataPropertyName = "DoPatch";
            this.DoPatch.FillWeight = 50F;
            this.DoPatch.HeaderText = "Patch";
            this.DoPatch.Name = "DoPatch";
            this.DoPatch.Width = 50;
            // 
            // DoMove
            // 
            this.DoMove.DataPropertyName = "DoMove";
            this.DoMove.FillWeight = 50F;
            this.DoMove.HeaderText = "Move";
            this.DoMove.Name = "DoMove";
            this.DoMove.Width = 50;
            // 
            // DoGroups
            // 
            this.DoGroups.DataPropertyName = "DoGroups";
            this.DoGroups.FillWeight = 50F;
            this.DoGroups.HeaderText = "Groups";
            this.DoGroups.Name = "DoGroups";
            this.DoGroups.Width = 50;
            // 
            // FixtureType
            // 
            this.FixtureType.DataPropertyName = "FixtureType";
            this.FixtureType.HeaderText = "Fixture Type";
            this.FixtureType.Name = "FixtureType";
            this.FixtureType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FixtureType.Width = 50;
            // 
            // dsMain
            // 
            this.dsMain.DataSetName = "dsMain";
            this.dsMain.Locale = new System.Globalization.CultureInfo("en");
            this.dsMain.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn8});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Fixture"}, false)});
            this.dataTable1.TableName = "Settings";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Fixture";
            this.dataColumn1.ReadOnly = true;
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Count";
            this.dataColumn2.DataType = typeof(short);
            this.dataColumn2.ReadOnly = true;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ChaIDs";
            this.dataColumn3.ReadOnly = true;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "FixIDs";
            this.dataColumn4.ReadOnly = true;
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "DoPatch";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "DoImport";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "FixtureType";
            this.dataColumn7.DataType = typeof(short);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "DoGroups";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "DoMove";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "_LayerName";
            // 
            // Fixture
            // 
            this.Fixture.DataPropertyName = "Fixture";
            this.Fixture.HeaderText = "Fixture";
            this.Fixture.Name = "Fixture";
            this.Fixture.ReadOnly = true;
            this.Fixture.Width = 300;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.HeaderText = "Count";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 50;
            // 
            // Channels
            // 
            this.Channels.DataPropertyName = "Channels";
            this.Channels.HeaderText = "Channels";
            this.Channels.Name = "Channels";
            this.Channels.ReadOnly = true;
            // 
            // Spots
            // 
            this.Spots.DataPropertyName = "Spots";
            this.Spots.HeaderText = "Spots";
            this.Spots.Name = "Spots";
            this.Spots.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Fixture";
            this.dataGridViewTextBoxColumn1.HeaderText = "Fixture";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Count";
            this.dataGridViewTextBoxColumn2.HeaderText = "Count";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Channels";
            this.dataGridViewTextBoxColumn3.HeaderText = "Channels";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Spots";
            this.dataGridViewTextBoxColumn4.HeaderText = "Spots";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Fixture";
            this.dataGridViewTextBoxColumn5.HeaderText = "Fixture";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Count";
            this.dataGridViewTextBoxColumn6.HeaderText = "Count";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Channels";
            this.dataGridViewTextBoxColumn7.HeaderText = "Channels";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Spots";
            this.dataGridViewTextBoxColumn8.HeaderText = "Spots";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Fixture";
            this.dataGridViewTextBoxColumn9.HeaderText = "Fixture";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // btnExportMacro
            // 
            this.btnExportMacro.Location = new System.Drawing.Point(9, 386);
            this.btnExportMacro.Name = "btnExportMacro";
            this.btnExportMacro.Size = new System.Drawing.Size(780, 43);
            this.btnExportMacro.TabIndex = 11;
            this.btnExportMacro.Text = "Export Files";
            this.btnExportMacro.UseVisualStyleBackColor = true;
            this.btnExportMacro.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(896, 12);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(95, 43);
            this.btnHelp.TabIndex = 14;
            this.btnHelp.TabStop = false;
            this.btnHelp.Text = "Help / Tutorial";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // sstMain
            // 
            this.sstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelName,
            this.toolStripStatusLabelMS,
            this.toolStripStatusLabelPP,
            this.toolStripStatusLabelDonate,
            this.toolStripStatusLabelVersion});
            this.sstMain.Location = new System.Drawing.Point(0, 436);
            this.sstMain.Name = "sstMain";
            this.sstMain.Size = new System.Drawing.Size(1003, 22);
            this.sstMain.SizingGrip = false;
            this.sstMain.TabIndex = 4;
            this.sstMain.Text = "statusStrip1";
            // 
            // toolStripStatusLabelName
            // 
            this.toolStripStatusLabelName.Name = "toolStripStatusLabelName";
            this.toolStripStatusLabelName.Size = new System.Drawing.Size(322, 17);
            this.toolStripStatusLabelName.Text = "WYSIWYG to grandMA2 Converter (c) Alex Sample";
            // 
            // toolStripStatusLabelMS
            // 
            this.toolStripStatusLabelMS.IsLink = true;
            this.toolStripStatusLabelMS.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabelMS.Name = "toolStripStatusLabelMS";
            this.toolStripStatusLabelMS.Size = new System.Drawing.Size(115, 17);
            this.toolStripStatusLabelMS.Text = "vendor.example";
            this.toolStripStatusLabelMS.Click += new System.EventHandler(this.toolStripStatusLabelMS_Click);
            // 
            // toolStripStatusLabelPP
            // 
            this.toolStripStatusLabelPP.IsLink = true;
            this.toolStripStatusLabelPP.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabelPP.Name = "toolStripStatusLabelPP";
            this.toolStripStatusLabelPP.Size = new System.Drawing.Size(45, 17);
            this.toolStripStatusLabelPP.Text = "privacy";
            this.toolStripStatusLabelPP.Click += new System.EventHandler(this.toolStripStatusLabelPP_Click);
            // 
            // toolStripStatusLabelDonate
            // 
            this.toolStripStatusLabelDonate.IsLink = true;
            this.toolStripStatusLabelDonate.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabelDonate.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.toolStripStatusLabelDonate.Name = "toolStripStatusLabelDonate";
            this.toolStripStatusLabelDonate.Size = new System.Drawing.Size(90, 17);
            this.toolStripStatusLabelDonate.Text = "(buy me a beer)";
            this.toolStripStatusLabelDonate.Click += new System.EventHandler(this.toolStripStatusLabelDonate_Click);
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new System.Drawing.Size(396, 17);
            this.toolStripStatusLabelVersion.Spring = true;
            this.toolStripStatusLabelVersion.Text = "Version 0.0.0.0";
            this.toolStripStatusLabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIgnorePatchCollisions
            // 
            this.chkIgnorePatchCollisions.AutoSize = true;
            this.chkIgnorePatchCollisions.Checked = true;
            this.chkIgnorePatchCollisions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgnorePatchCollisions.Location = new System.Drawing.Point(13, 363);
            this.chkIgnorePatchCollisions.Name = "chkIgnorePatchCollisions";
            this.chkIgnorePatchCollisions.Size = new System.Drawing.Size(131, 17);
            this.chkIgnorePatchCollisions.TabIndex = 2;
            this.chkIgnorePatchCollisions.Text = "Ignore patch collisions";
            this.chkIgnorePatchCollisions.UseVisualStyleBackColor = true;
            // 
            // chkTypes
            // 
            this.chkTypes.AutoSize = true;
            this.chkTypes.Checked = true;
            this.chkTypes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTypes.Location = new System.Drawing.Point(453, 363);
            this.chkTypes.Name = "chkTypes";
            this.chkTypes.Size = new System.Drawing.Size(55, 17);
            this.chkTypes.TabIndex = 4;
            this.chkTypes.Text = "Types";
            this.chkTypes.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(349, 364);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "Create groups from:";
            // 
            // chkPositions
            // 
            this.chkPositions.AutoSize = true;
            this.chkPositions.Checked = true;
            this.chkPositions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPositions.Location = new System.Drawing.Point(514, 363);
            this.chkPositions.Name = "chkPositions";
            this.chkPositions.Size = new System.Drawing.Size(88, 17);
            this.chkPositions.TabIndex = 5;
            this.chkPositions.Text = "Positions (@)";
            this.chkPositions.UseVisualStyleBackColor = true;
            // 
            // chkLayers
            // 
            this.chkLayers.AutoSize = true;
            this.chkLayers.Checked = true;
            this.chkLayers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLayers.Location = new System.Drawing.Point(608, 363);
            this.chkLayers.Name = "chkLayers";
            this.chkLayers.Size = new System.Drawing.Size(71, 17);
            this.chkLayers.TabIndex = 6;
            this.chkLayers.Text = "Layers (/)";
            this.chkLayers.UseVisualStyleBackColor = true;
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(795, 12);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(95, 43);
            this.btnSettings.TabIndex = 13;
            this.btnSettings.TabStop = false;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // chkPurpose
            // 
            this.chkPurpose.AutoSize = true;
            this.chkPurpose.Checked = true;
            this.chkPurpose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPurpose.Location = new System.Drawing.Point(685, 363);
            this.chkPurpose.Name = "chkPurpose";
            this.chkPurpose.Size = new System.Drawing.Size(80, 17);
            this.chkPurpose.TabIndex = 7;
            this.chkPurpose.Text = "Purpose (=)";
            this.chkPurpose.UseVisualStyleBackColor = true;
            // 
            // chkFocus
            // 
            this.chkFocus.AutoSize = true;
            this.chkFocus.Checked = true;
            this.chkFocus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFocus.Location = new System.Drawing.Point(771, 363);
            this.chkFocus.Name = "chkFocus";
            this.chkFocus.Size = new System.Drawing.Size(67, 17);
            this.chkFocus.TabIndex = 8;
            this.chkFocus.Text = "Focus (.)";
            this.chkFocus.UseVisualStyleBackColor = true;
            // 
            // chkColors
            // 
            this.chkColors.AutoSize = true;
            this.chkColors.Checked = true;
            this.chkColors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColors.Location = new System.Drawing.Point(844, 363);
            this.chkColors.Name = "chkColors";
            this.chkColors.Size = new System.Drawing.Size(71, 17);
            this.chkColors.TabIndex = 9;
            this.chkColors.Text = "Colors (#)";
            this.chkColors.UseVisualStyleBackColor = true;
            // 
            // chkGobos
            // 
            this.chkGobos.AutoSize = true;
            this.chkGobos.Checked = true;
            this.chkGobos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGobos.Location = new System.Drawing.Point(921, 363);
            this.chkGobos.Name = "chkGobos";
            this.chkGobos.Size = new System.Drawing.Size(70, 17);
            this.chkGobos.TabIndex = 10;
            this.chkGobos.Text = "Gobos (*)";
            this.chkGobos.UseVisualStyleBackColor = true;
            // 
            // chkPrefixNameWithPosition
            // 
            this.chkPrefixNameWithPosition.AutoSize = true;
            this.chkPrefixNameWithPosition.Location = new System.Drawing.Point(150, 363);
            this.chkPrefixNameWithPosition.Name = "chkPrefixNameWithPosition";
            this.chkPrefixNameWithPosition.Size = new System.Drawing.Size(173, 17);
            this.chkPrefixNameWithPosition.TabIndex = 3;
            this.chkPrefixNameWithPosition.Text = "Prefix fixture name with position";
            this.chkPrefixNameWithPosition.UseVisualStyleBackColor = true;
            // 
            // btnToConsole
            // 
            this.btnToConsole.Location = new System.Drawing.Point(795, 386);
            this.btnToConsole.Name = "btnToConsole";
            this.btnToConsole.Size = new System.Drawing.Size(196, 43);
            this.btnToConsole.TabIndex = 12;
            this.btnToConsole.Text = "Send To Console";
            this.btnToConsole.UseVisualStyleBackColor = true;
            this.btnToConsole.Click += new System.EventHandler(this.btnToConsole_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 458);
            this.Controls.Add(this.btnToConsole);
            this.Controls.Add(this.chkPrefixNameWithPosition);
            this.Controls.Add(this.chkGobos);
            this.Controls.Add(this.chkColors);
            this.Controls.Add(this.chkFocus);
            this.Controls.Add(this.chkPurpose);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.chkLayers);
            this.Controls.Add(this.chkPositions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkTypes);
            this.Controls.Add(this.chkIgnorePatchCollisions);
            this.Controls.Add(this.sstMain);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExportMacro);
            this.Controls.Add(this.dgvSettings);
            this.Controls.Add(this.btnLoadCSV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "WYG2GMA Converter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.sstMain.ResumeLayout(false);
            this.sstMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnLoadCSV;
        private System.Windows.Forms.DataGridView dgvSettings;
        private System.Data.DataSet dsMain;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fixture;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channels;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spots;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.Button btnExportMacro;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.StatusStrip sstMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMS;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPP;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelVersion;
        private System.Windows.Forms.CheckBox chkIgnorePatchCollisions;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.CheckBox chkTypes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkPositions;
        private System.Windows.Forms.CheckBox chkLayers;
        private System.Data.DataColumn dataColumn11;
        private System.Windows.Forms.Button btnSettings;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.CheckBox chkPurpose;
        private System.Windows.Forms.CheckBox chkFocus;
        private System.Windows.Forms.CheckBox chkColors;
        private System.Windows.Forms.CheckBox chkGobos;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn fixtureDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn countDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChaIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn FixIDs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DoImport;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DoPatch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DoMove;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DoGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn FixtureType;
        private System.Windows.Forms.CheckBox chkPrefixNameWithPosition;
        private System.Windows.Forms.Button btnToConsole;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDonate;
    }
}
