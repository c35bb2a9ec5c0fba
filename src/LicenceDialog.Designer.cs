namespace MiraRix.Licence
{
	partial class LicenceDialog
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ValidToDateEdit = new Cobra.Custom.DateEdit();
            this.licenceDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.licenceDataSet = new MiraRix.Licence.LicenceDataSet();
            this.ValidToLabel = new System.Windows.Forms.Label();
            this.LicenceToTextBox = new System.Windows.Forms.TextBox();
            this.LicenceToLabel = new System.Windows.Forms.Label();
            this.ProductCombo = new Cobra.Custom.CComboBox();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.dataGridToolStrip = new Cobra.Custom.DataGridToolStrip();
            this.Grid = new Cobra.Custom.CDataGrid();
            this.optionIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.isEnabledColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.licenceDataIdColumn = new Cobra.Custom.IdentityColumn();
            this.licenceDataItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SepPanel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.computerIdTextBox = new System.Windows.Forms.TextBox();
            this.computerIdLabel = new System.Windows.Forms.Label();
            this.MaxRecordLabel = new System.Windows.Forms.Label();
            this.MaxUserLabel = new System.Windows.Forms.Label();
            this.MaxRecordEdit = new Cobra.Custom.IntegerEdit();
            this.MaxUserEdit = new Cobra.Custom.IntegerEdit();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.PhoneTextBox = new System.Windows.Forms.TextBox();
            this.ContactTextBox = new System.Windows.Forms.TextBox();
            this.PartnerAddressTextBox = new System.Windows.Forms.TextBox();
            this.PartnerNameTextBox = new System.Windows.Forms.TextBox();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.Phonelabel = new System.Windows.Forms.Label();
            this.ContactLabel = new System.Windows.Forms.Label();
            this.PartnerAddressLabel = new System.Windows.Forms.Label();
            this.PartnerNameLabel = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.programGrid = new Cobra.Custom.CDataGrid();
            this.programIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.maxUserColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idprogramColumn = new Cobra.Custom.IdentityColumn();
            this.licenceDataIdProgramColumn = new Cobra.Custom.IdentityColumn();
            this.licenceProgramBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridToolStrip1 = new Cobra.Custom.DataGridToolStrip();
            this.licenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.licenceOptionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.licenceDataTableAdapter = new MiraRix.Licence.LicenceDataSetTableAdapters.LicenceDataTableAdapter();
            this.licenceDataItemTableAdapter = new MiraRix.Licence.LicenceDataSetTableAdapters.LicenceDataItemTableAdapter();
            this.licenceProgramTableAdapter = new MiraRix.Licence.LicenceDataSetTableAdapters.LicenceProgramTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataItemBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceProgramBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceOptionsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 347);
            this.FunctionPanel.Size = new System.Drawing.Size(705, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Size = new System.Drawing.Size(705, 347);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(518, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(705, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(705, 386);
            // 
            // ValidToDateEdit
            // 
            this.ValidToDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ValidToDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.licenceDataBindingSource, "ValidTo", true));
            this.ValidToDateEdit.Location = new System.Drawing.Point(92, 99);
            this.ValidToDateEdit.Name = "ValidToDateEdit";
            this.ValidToDateEdit.Size = new System.Drawing.Size(81, 21);
            this.ValidToDateEdit.TabIndex = 99;
            // 
            // licenceDataBindingSource
            // 
            this.licenceDataBindingSource.DataSource = this.licenceDataSet;
            this.licenceDataBindingSource.DataMember = "LicenceData";
            // 
            // licenceDataSet
            // 
            this.licenceDataSet.DataSetName = "LicenceDataSet";
            this.licenceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ValidToLabel
            // 
            this.ValidToLabel.AutoSize = true;
            this.ValidToLabel.Location = new System.Drawing.Point(4, 103);
            this.ValidToLabel.Name = "ValidToLabel";
            this.ValidToLabel.Size = new System.Drawing.Size(56, 13);
            this.ValidToLabel.TabIndex = 98;
            this.ValidToLabel.Text = "Érvényes:";
            // 
            // LicenceToTextBox
            // 
            this.LicenceToTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "LicenceTo", true));
            this.LicenceToTextBox.Location = new System.Drawing.Point(92, 72);
            this.LicenceToTextBox.Name = "LicenceToTextBox";
            this.LicenceToTextBox.Size = new System.Drawing.Size(296, 21);
            this.LicenceToTextBox.TabIndex = 97;
            // 
            // LicenceToLabel
            // 
            this.LicenceToLabel.AutoSize = true;
            this.LicenceToLabel.Location = new System.Drawing.Point(4, 75);
            this.LicenceToLabel.Name = "LicenceToLabel";
            this.LicenceToLabel.Size = new System.Drawing.Size(67, 13);
            this.LicenceToLabel.TabIndex = 96;
            this.LicenceToLabel.Text = "Felhasználó:";
            // 
            // ProductCombo
            // 
            this.ProductCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.licenceDataBindingSource, "ProductId", true));
            this.ProductCombo.DisplayMember = "Name";
            this.ProductCombo.Enabled = false;
            this.ProductCombo.FormattingEnabled = true;
            this.ProductCombo.Location = new System.Drawing.Point(92, 18);
            this.ProductCombo.Name = "ProductCombo";
            this.ProductCombo.Size = new System.Drawing.Size(170, 21);
            this.ProductCombo.TabIndex = 95;
            this.ProductCombo.ValueMember = "Id";
            this.ProductCombo.SelectionChangeCommitted += new System.EventHandler(this.ProductCombo_SelectionChangeCommitted);
            // 
            // ProductLabel
            // 
            this.ProductLabel.AutoSize = true;
            this.ProductLabel.Enabled = false;
            this.ProductLabel.Location = new System.Drawing.Point(4, 21);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.Size = new System.Drawing.Size(46, 13);
            this.ProductLabel.TabIndex = 94;
            this.ProductLabel.Text = "Termék:";
            // 
            // dataGridToolStrip
            // 
            this.dataGridToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.dataGridToolStrip.DataGrid = this.Grid;
            this.dataGridToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip.ImagesOnly = true;
            this.dataGridToolStrip.Location = new System.Drawing.Point(3, 115);
            this.dataGridToolStrip.Name = "dataGridToolStrip";
            this.dataGridToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.dataGridToolStrip.Size = new System.Drawing.Size(282, 25);
            this.dataGridToolStrip.TabIndex = 1;
            this.dataGridToolStrip.Text = "dataGridToolStrip1";
            // 
            // Grid
            // 
            this.Grid.AlternatingRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Grid.AutoGenerateColumns = false;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.optionIdColumn,
            this.isEnabledColumn,
            this.idColumn,
            this.licenceDataIdColumn});
            this.Grid.DataSource = this.licenceDataItemBindingSource;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(3, 17);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(282, 97);
            this.Grid.TabIndex = 3;
            // 
            // optionIdColumn
            // 
            this.optionIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.optionIdColumn.DataPropertyName = "OptionId";
            this.optionIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.optionIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.optionIdColumn.HeaderText = "Opció";
            this.optionIdColumn.Name = "optionIdColumn";
            this.optionIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.optionIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // isEnabledColumn
            // 
            this.isEnabledColumn.DataPropertyName = "IsEnabled";
            this.isEnabledColumn.HeaderText = "Ok";
            this.isEnabledColumn.Name = "isEnabledColumn";
            this.isEnabledColumn.Visible = false;
            this.isEnabledColumn.Width = 40;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 40;
            // 
            // licenceDataIdColumn
            // 
            this.licenceDataIdColumn.DataPropertyName = "LicenceDataId";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.licenceDataIdColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.licenceDataIdColumn.HeaderText = "LicenceDataId";
            this.licenceDataIdColumn.Name = "licenceDataIdColumn";
            this.licenceDataIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.licenceDataIdColumn.Visible = false;
            this.licenceDataIdColumn.Width = 40;
            // 
            // licenceDataItemBindingSource
            // 
            this.licenceDataItemBindingSource.DataSource = this.licenceDataBindingSource;
            this.licenceDataItemBindingSource.DataMember = "fLicenceDataItemLicenceData";
            // 
            // SepPanel
            // 
            this.SepPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.SepPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SepPanel.Location = new System.Drawing.Point(3, 114);
            this.SepPanel.Name = "SepPanel";
            this.SepPanel.Size = new System.Drawing.Size(282, 1);
            this.SepPanel.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.computerIdTextBox);
            this.groupBox1.Controls.Add(this.computerIdLabel);
            this.groupBox1.Controls.Add(this.ProductCombo);
            this.groupBox1.Controls.Add(this.ProductLabel);
            this.groupBox1.Controls.Add(this.MaxRecordLabel);
            this.groupBox1.Controls.Add(this.MaxUserLabel);
            this.groupBox1.Controls.Add(this.MaxRecordEdit);
            this.groupBox1.Controls.Add(this.MaxUserEdit);
            this.groupBox1.Controls.Add(this.CodeLabel);
            this.groupBox1.Controls.Add(this.CodeTextBox);
            this.groupBox1.Controls.Add(this.LicenceToTextBox);
            this.groupBox1.Controls.Add(this.ValidToDateEdit);
            this.groupBox1.Controls.Add(this.LicenceToLabel);
            this.groupBox1.Controls.Add(this.ValidToLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(6, 159);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 182);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Licensz adatok";
            // 
            // computerIdTextBox
            // 
            this.computerIdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "ComputerId", true));
            this.computerIdTextBox.Location = new System.Drawing.Point(92, 155);
            this.computerIdTextBox.Name = "computerIdTextBox";
            this.computerIdTextBox.Size = new System.Drawing.Size(296, 21);
            this.computerIdTextBox.TabIndex = 107;
            // 
            // computerIdLabel
            // 
            this.computerIdLabel.AutoSize = true;
            this.computerIdLabel.Location = new System.Drawing.Point(6, 158);
            this.computerIdLabel.Name = "computerIdLabel";
            this.computerIdLabel.Size = new System.Drawing.Size(66, 13);
            this.computerIdLabel.TabIndex = 106;
            this.computerIdLabel.Text = "Szgép azon:";
            // 
            // MaxRecordLabel
            // 
            this.MaxRecordLabel.AutoSize = true;
            this.MaxRecordLabel.Location = new System.Drawing.Point(148, 131);
            this.MaxRecordLabel.Name = "MaxRecordLabel";
            this.MaxRecordLabel.Size = new System.Drawing.Size(60, 13);
            this.MaxRecordLabel.TabIndex = 105;
            this.MaxRecordLabel.Text = "Max. tétel:";
            // 
            // MaxUserLabel
            // 
            this.MaxUserLabel.AutoSize = true;
            this.MaxUserLabel.Location = new System.Drawing.Point(6, 131);
            this.MaxUserLabel.Name = "MaxUserLabel";
            this.MaxUserLabel.Size = new System.Drawing.Size(59, 13);
            this.MaxUserLabel.TabIndex = 104;
            this.MaxUserLabel.Text = "Max. user:";
            // 
            // MaxRecordEdit
            // 
            this.MaxRecordEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.MaxRecordEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.licenceDataBindingSource, "MaxRecord", true));
            this.MaxRecordEdit.Location = new System.Drawing.Point(214, 127);
            this.MaxRecordEdit.Name = "MaxRecordEdit";
            this.MaxRecordEdit.Size = new System.Drawing.Size(50, 21);
            this.MaxRecordEdit.TabIndex = 103;
            // 
            // MaxUserEdit
            // 
            this.MaxUserEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.MaxUserEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.licenceDataBindingSource, "MaxUser", true));
            this.MaxUserEdit.Location = new System.Drawing.Point(92, 127);
            this.MaxUserEdit.Name = "MaxUserEdit";
            this.MaxUserEdit.Size = new System.Drawing.Size(50, 21);
            this.MaxUserEdit.TabIndex = 102;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(4, 48);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(62, 13);
            this.CodeLabel.TabIndex = 101;
            this.CodeLabel.Text = "Licenszkód:";
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "Code", true));
            this.CodeTextBox.Location = new System.Drawing.Point(92, 45);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(100, 21);
            this.CodeTextBox.TabIndex = 100;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Grid);
            this.groupBox2.Controls.Add(this.SepPanel);
            this.groupBox2.Controls.Add(this.dataGridToolStrip);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 143);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opciók";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.EmailTextBox);
            this.groupBox3.Controls.Add(this.PhoneTextBox);
            this.groupBox3.Controls.Add(this.ContactTextBox);
            this.groupBox3.Controls.Add(this.PartnerAddressTextBox);
            this.groupBox3.Controls.Add(this.PartnerNameTextBox);
            this.groupBox3.Controls.Add(this.EmailLabel);
            this.groupBox3.Controls.Add(this.Phonelabel);
            this.groupBox3.Controls.Add(this.ContactLabel);
            this.groupBox3.Controls.Add(this.PartnerAddressLabel);
            this.groupBox3.Controls.Add(this.PartnerNameLabel);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(395, 153);
            this.groupBox3.TabIndex = 103;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Vevő adatok";
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "Email", true));
            this.EmailTextBox.Location = new System.Drawing.Point(92, 122);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(170, 21);
            this.EmailTextBox.TabIndex = 9;
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "Phone", true));
            this.PhoneTextBox.Location = new System.Drawing.Point(92, 95);
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.Size = new System.Drawing.Size(170, 21);
            this.PhoneTextBox.TabIndex = 8;
            // 
            // ContactTextBox
            // 
            this.ContactTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "Contact", true));
            this.ContactTextBox.Location = new System.Drawing.Point(92, 68);
            this.ContactTextBox.Name = "ContactTextBox";
            this.ContactTextBox.Size = new System.Drawing.Size(170, 21);
            this.ContactTextBox.TabIndex = 7;
            // 
            // PartnerAddressTextBox
            // 
            this.PartnerAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "PartnerAddress", true));
            this.PartnerAddressTextBox.Location = new System.Drawing.Point(92, 41);
            this.PartnerAddressTextBox.Name = "PartnerAddressTextBox";
            this.PartnerAddressTextBox.Size = new System.Drawing.Size(296, 21);
            this.PartnerAddressTextBox.TabIndex = 6;
            // 
            // PartnerNameTextBox
            // 
            this.PartnerNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.licenceDataBindingSource, "PartnerName", true));
            this.PartnerNameTextBox.Location = new System.Drawing.Point(92, 14);
            this.PartnerNameTextBox.Name = "PartnerNameTextBox";
            this.PartnerNameTextBox.Size = new System.Drawing.Size(296, 21);
            this.PartnerNameTextBox.TabIndex = 5;
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(6, 125);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(35, 13);
            this.EmailLabel.TabIndex = 4;
            this.EmailLabel.Text = "Email:";
            // 
            // Phonelabel
            // 
            this.Phonelabel.AutoSize = true;
            this.Phonelabel.Location = new System.Drawing.Point(6, 98);
            this.Phonelabel.Name = "Phonelabel";
            this.Phonelabel.Size = new System.Drawing.Size(47, 13);
            this.Phonelabel.TabIndex = 3;
            this.Phonelabel.Text = "Telefon:";
            // 
            // ContactLabel
            // 
            this.ContactLabel.AutoSize = true;
            this.ContactLabel.Location = new System.Drawing.Point(6, 71);
            this.ContactLabel.Name = "ContactLabel";
            this.ContactLabel.Size = new System.Drawing.Size(48, 13);
            this.ContactLabel.TabIndex = 2;
            this.ContactLabel.Text = "Kontakt:";
            // 
            // PartnerAddressLabel
            // 
            this.PartnerAddressLabel.AutoSize = true;
            this.PartnerAddressLabel.Location = new System.Drawing.Point(6, 44);
            this.PartnerAddressLabel.Name = "PartnerAddressLabel";
            this.PartnerAddressLabel.Size = new System.Drawing.Size(28, 13);
            this.PartnerAddressLabel.TabIndex = 1;
            this.PartnerAddressLabel.Text = "Cím:";
            // 
            // PartnerNameLabel
            // 
            this.PartnerNameLabel.AutoSize = true;
            this.PartnerNameLabel.Location = new System.Drawing.Point(4, 17);
            this.PartnerNameLabel.Name = "PartnerNameLabel";
            this.PartnerNameLabel.Size = new System.Drawing.Size(74, 13);
            this.PartnerNameLabel.TabIndex = 0;
            this.PartnerNameLabel.Text = "Vevő partner:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 6, 3, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3, 6, 6, 6);
            this.splitContainer1.Size = new System.Drawing.Size(705, 347);
            this.splitContainer1.SplitterDistance = 404;
            this.splitContainer1.TabIndex = 108;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.programGrid);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.dataGridToolStrip1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 149);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(288, 192);
            this.groupBox4.TabIndex = 102;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Programok";
            // 
            // programGrid
            // 
            this.programGrid.AlternatingRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.programGrid.AutoGenerateColumns = false;
            this.programGrid.BackgroundColor = System.Drawing.Color.White;
            this.programGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.programGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.programGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.programGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.programIdColumn,
            this.maxUserColumn,
            this.idprogramColumn,
            this.licenceDataIdProgramColumn});
            this.programGrid.DataSource = this.licenceProgramBindingSource;
            this.programGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.programGrid.Location = new System.Drawing.Point(3, 17);
            this.programGrid.MultiSelect = false;
            this.programGrid.Name = "programGrid";
            this.programGrid.Size = new System.Drawing.Size(282, 146);
            this.programGrid.TabIndex = 3;
            // 
            // programIdColumn
            // 
            this.programIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.programIdColumn.DataPropertyName = "ProgramId";
            this.programIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.programIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.programIdColumn.HeaderText = "Program";
            this.programIdColumn.Name = "programIdColumn";
            this.programIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.programIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // maxUserColumn
            // 
            this.maxUserColumn.DataPropertyName = "MaxUser";
            this.maxUserColumn.HeaderText = "User";
            this.maxUserColumn.Name = "maxUserColumn";
            this.maxUserColumn.ToolTipText = "Max. user";
            this.maxUserColumn.Visible = false;
            this.maxUserColumn.Width = 40;
            // 
            // idprogramColumn
            // 
            this.idprogramColumn.DataPropertyName = "Id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idprogramColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.idprogramColumn.HeaderText = "Id";
            this.idprogramColumn.Name = "idprogramColumn";
            this.idprogramColumn.ReadOnly = true;
            this.idprogramColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idprogramColumn.Visible = false;
            this.idprogramColumn.Width = 30;
            // 
            // licenceDataIdProgramColumn
            // 
            this.licenceDataIdProgramColumn.DataPropertyName = "LicenceDataId";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.licenceDataIdProgramColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.licenceDataIdProgramColumn.HeaderText = "LicenceDataId";
            this.licenceDataIdProgramColumn.Name = "licenceDataIdProgramColumn";
            this.licenceDataIdProgramColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.licenceDataIdProgramColumn.Visible = false;
            this.licenceDataIdProgramColumn.Width = 35;
            // 
            // licenceProgramBindingSource
            // 
            this.licenceProgramBindingSource.DataSource = this.licenceDataBindingSource;
            this.licenceProgramBindingSource.DataMember = "FK_LicenceProgram_LicenceData";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 163);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(282, 1);
            this.panel1.TabIndex = 4;
            // 
            // dataGridToolStrip1
            // 
            this.dataGridToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.dataGridToolStrip1.DataGrid = this.programGrid;
            this.dataGridToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataGridToolStrip1.ImagesOnly = true;
            this.dataGridToolStrip1.Location = new System.Drawing.Point(3, 164);
            this.dataGridToolStrip1.Name = "dataGridToolStrip1";
            this.dataGridToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.dataGridToolStrip1.Size = new System.Drawing.Size(282, 25);
            this.dataGridToolStrip1.TabIndex = 1;
            this.dataGridToolStrip1.Text = "dataGridToolStrip1";
            // 
            // licenceBindingSource
            // 
            this.licenceBindingSource.DataMember = "Licence";
            this.licenceBindingSource.DataSource = this.licenceDataSet;
            // 
            // licenceOptionsBindingSource
            // 
            this.licenceOptionsBindingSource.DataMember = "LicenceOptions";
            this.licenceOptionsBindingSource.DataSource = this.licenceDataSet;
            // 
            // licenceDataTableAdapter
            // 
            this.licenceDataTableAdapter.ClearBeforeFill = true;
            // 
            // licenceDataItemTableAdapter
            // 
            this.licenceDataItemTableAdapter.ClearBeforeFill = true;
            // 
            // licenceProgramTableAdapter
            // 
            this.licenceProgramTableAdapter.ClearBeforeFill = true;
            // 
            // LicenceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 441);
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Load += new System.EventHandler(this.LicenceDialog_Load);
            this.Name = "LicenceDialog";
            this.ShowFormStateMenu = false;
            this.ShowInfoLabel = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licensz adatok";
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataItemBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceProgramBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridToolStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceOptionsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cobra.Custom.DateEdit ValidToDateEdit;
        private System.Windows.Forms.Label ValidToLabel;
        private System.Windows.Forms.TextBox LicenceToTextBox;
        private System.Windows.Forms.Label LicenceToLabel;
        private Cobra.Custom.CComboBox ProductCombo;
        private System.Windows.Forms.Label ProductLabel;
        private Cobra.Custom.DataGridToolStrip dataGridToolStrip;
        private Cobra.Custom.CDataGrid Grid;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel SepPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private LicenceDataSet licenceDataSet;
        private System.Windows.Forms.BindingSource licenceBindingSource;
        private System.Windows.Forms.BindingSource licenceOptionsBindingSource;
        private System.Windows.Forms.BindingSource licenceDataBindingSource;
        private LicenceDataSetTableAdapters.LicenceDataTableAdapter licenceDataTableAdapter;
        private System.Windows.Forms.BindingSource licenceDataItemBindingSource;
        private System.Windows.Forms.GroupBox groupBox3;
        private LicenceDataSetTableAdapters.LicenceDataItemTableAdapter licenceDataItemTableAdapter;
        private System.Windows.Forms.DataGridViewComboBoxColumn optionIdColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isEnabledColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn licenceDataIdColumn;
        private System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label PartnerNameLabel;
        private System.Windows.Forms.TextBox PartnerAddressTextBox;
        private System.Windows.Forms.TextBox PartnerNameTextBox;
        private System.Windows.Forms.Label EmailLabel;
        private System.Windows.Forms.Label Phonelabel;
        private System.Windows.Forms.Label ContactLabel;
        private System.Windows.Forms.Label PartnerAddressLabel;
        private System.Windows.Forms.TextBox ContactTextBox;
        private System.Windows.Forms.TextBox PhoneTextBox;
        private System.Windows.Forms.TextBox EmailTextBox;
        private Cobra.Custom.IntegerEdit MaxUserEdit;
        private Cobra.Custom.IntegerEdit MaxRecordEdit;
        private System.Windows.Forms.Label MaxRecordLabel;
        private System.Windows.Forms.Label MaxUserLabel;
        private System.Windows.Forms.TextBox computerIdTextBox;
        private System.Windows.Forms.Label computerIdLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox4;
        private Cobra.Custom.CDataGrid programGrid;
        private System.Windows.Forms.DataGridViewComboBoxColumn programIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxUserColumn;
        private Cobra.Custom.IdentityColumn idprogramColumn;
        private Cobra.Custom.IdentityColumn licenceDataIdProgramColumn;
        private System.Windows.Forms.BindingSource licenceProgramBindingSource;
        private System.Windows.Forms.Panel panel1;
        private Cobra.Custom.DataGridToolStrip dataGridToolStrip1;
        private LicenceDataSetTableAdapters.LicenceProgramTableAdapter licenceProgramTableAdapter;
    }
}
