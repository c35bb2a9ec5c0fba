using Cobra.Custom;
namespace MiraRix.Licence
{
    partial class LicenceBrowser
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.productIdColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.licenceToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validToColumn = new Cobra.Custom.DateColumn();
            this.ProductIdColumn2 = new Cobra.Custom.IdentityColumn();
            this.licenceBrowserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.licenceBrowserDataSet = new MiraRix.Licence.LicenceBrowserDataSet();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TestCheckBox = new System.Windows.Forms.CheckBox();
            this.browserToolStrip = new Cobra.Custom.BrowserToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.GenerateLicenceBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadLicenceBtn = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nameFilterLabel = new System.Windows.Forms.Label();
            this.nameFilterValueEdit = new System.Windows.Forms.TextBox();
            this.nameFilterTypeCombo = new Cobra.Custom.FComboBox();
            this.ProductCombo = new Cobra.Custom.CComboBox();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.licenceBrowserTableAdapter = new MiraRix.Licence.LicenceBrowserDataSetTableAdapters.LicenceBrowserTableAdapter();
            this.licenceDataSet1 = new MiraRix.Licence.LicenceDataSet();
            this.licenceProgramBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.licenceProgramTableAdapter = new MiraRix.Licence.LicenceDataSetTableAdapters.LicenceProgramTableAdapter();
            this.panel4 = new System.Windows.Forms.Panel();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBrowserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBrowserDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).BeginInit();
            this.browserToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceProgramBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 408);
            this.FunctionPanel.Size = new System.Drawing.Size(714, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.panel2);
            this.DataPanel.Controls.Add(this.panel1);
            this.DataPanel.Location = new System.Drawing.Point(0, 1);
            this.DataPanel.Size = new System.Drawing.Size(714, 406);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(527, 1);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Location = new System.Drawing.Point(0, 407);
            this.FilterPanel.Size = new System.Drawing.Size(714, 1);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(714, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(714, 447);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Browser);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(714, 346);
            this.panel2.TabIndex = 2;
            // 
            // Browser
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.productIdColumn,
            this.codeColumn,
            this.partnerNameColumn,
            this.licenceToColumn,
            this.validToColumn,
            this.ProductIdColumn2});
            this.Browser.DataSource = this.licenceBrowserBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ReadOnly = true;
            this.Browser.ShowDelete = false;
            this.Browser.Size = new System.Drawing.Size(714, 346);
            this.Browser.TabIndex = 0;
            this.Browser.RecInsertCommand += new System.EventHandler(this.browserGrid_RecInsertCommand);
            this.Browser.RecOpenCommand += new System.EventHandler(this.browserGrid_RecOpenCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.browserGrid_RecRefreshCommand);
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 40;
            // 
            // productIdColumn
            // 
            this.productIdColumn.DataPropertyName = "ProductId";
            this.productIdColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.productIdColumn.DisplayStyleForCurrentCellOnly = true;
            this.productIdColumn.HeaderText = "Termék";
            this.productIdColumn.Name = "productIdColumn";
            this.productIdColumn.ReadOnly = true;
            this.productIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.productIdColumn.Width = 150;
            // 
            // codeColumn
            // 
            this.codeColumn.DataPropertyName = "Code";
            this.codeColumn.HeaderText = "Licensz kód";
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.ReadOnly = true;
            // 
            // partnerNameColumn
            // 
            this.partnerNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partnerNameColumn.DataPropertyName = "PartnerName";
            this.partnerNameColumn.HeaderText = "Vevő";
            this.partnerNameColumn.Name = "partnerNameColumn";
            this.partnerNameColumn.ReadOnly = true;
            // 
            // licenceToColumn
            // 
            this.licenceToColumn.DataPropertyName = "LicenceTo";
            this.licenceToColumn.HeaderText = "Licensz partner";
            this.licenceToColumn.Name = "licenceToColumn";
            this.licenceToColumn.ReadOnly = true;
            this.licenceToColumn.Width = 150;
            // 
            // validToColumn
            // 
            this.validToColumn.DataPropertyName = "ValidTo";
            this.validToColumn.HeaderText = "Érvényes";
            this.validToColumn.Name = "validToColumn";
            this.validToColumn.ReadOnly = true;
            this.validToColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.validToColumn.Width = 80;
            // 
            // ProductIdColumn2
            // 
            this.ProductIdColumn2.DataPropertyName = "ProductId";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ProductIdColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.ProductIdColumn2.HeaderText = "ProductId";
            this.ProductIdColumn2.Name = "ProductIdColumn2";
            this.ProductIdColumn2.ReadOnly = true;
            this.ProductIdColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductIdColumn2.Visible = false;
            this.ProductIdColumn2.Width = 34;
            // 
            // licenceBrowserBindingSource
            // 
            this.licenceBrowserBindingSource.DataMember = "LicenceBrowser";
            this.licenceBrowserBindingSource.DataSource = this.licenceBrowserDataSet;
            // 
            // licenceBrowserDataSet
            // 
            this.licenceBrowserDataSet.DataSetName = "LicenceBrowserDataSet";
            this.licenceBrowserDataSet.EnforceConstraints = false;
            this.licenceBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TestCheckBox);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.browserToolStrip);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.nameFilterLabel);
            this.panel1.Controls.Add(this.nameFilterValueEdit);
            this.panel1.Controls.Add(this.nameFilterTypeCombo);
            this.panel1.Controls.Add(this.ProductCombo);
            this.panel1.Controls.Add(this.ProductLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(714, 60);
            this.panel1.TabIndex = 12;
            // 
            // TestCheckBox
            // 
            this.TestCheckBox.AutoSize = true;
            this.TestCheckBox.Location = new System.Drawing.Point(613, 34);
            this.TestCheckBox.Name = "TestCheckBox";
            this.TestCheckBox.Size = new System.Drawing.Size(92, 17);
            this.TestCheckBox.TabIndex = 101;
            this.TestCheckBox.Text = "Teszt licencek";
            this.TestCheckBox.UseVisualStyleBackColor = true;
            // 
            // browserToolStrip
            // 
            this.browserToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip.BrowserGrid = this.Browser;
            this.browserToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.GenerateLicenceBtn,
            this.toolStripSeparator2,
            this.ReadLicenceBtn});
            this.browserToolStrip.Location = new System.Drawing.Point(0, 1);
            this.browserToolStrip.Name = "browserToolStrip";
            this.browserToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip.Size = new System.Drawing.Size(714, 25);
            this.browserToolStrip.TabIndex = 1;
            this.browserToolStrip.Text = "browserToolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // GenerateLicenceBtn
            // 
            this.GenerateLicenceBtn.Image = global::MiraRix.Licence.Properties.Resources.save;
            this.GenerateLicenceBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GenerateLicenceBtn.Name = "GenerateLicenceBtn";
            this.GenerateLicenceBtn.Size = new System.Drawing.Size(118, 22);
            this.GenerateLicenceBtn.Text = "Licensz generálás";
            this.GenerateLicenceBtn.Click += new System.EventHandler(this.GenerateLicenceBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadLicenceBtn
            // 
            this.ReadLicenceBtn.Image = global::MiraRix.Licence.Properties.Resources.import;
            this.ReadLicenceBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadLicenceBtn.Name = "ReadLicenceBtn";
            this.ReadLicenceBtn.Size = new System.Drawing.Size(119, 22);
            this.ReadLicenceBtn.Text = "Licensz beolvasás";
            this.ReadLicenceBtn.Click += new System.EventHandler(this.ReadLicenceBtn_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(150)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(714, 1);
            this.panel3.TabIndex = 0;
            // 
            // nameFilterLabel
            // 
            this.nameFilterLabel.AutoSize = true;
            this.nameFilterLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nameFilterLabel.Location = new System.Drawing.Point(243, 35);
            this.nameFilterLabel.Name = "nameFilterLabel";
            this.nameFilterLabel.Size = new System.Drawing.Size(35, 13);
            this.nameFilterLabel.TabIndex = 98;
            this.nameFilterLabel.Text = "Vevő:";
            // 
            // nameFilterValueEdit
            // 
            this.nameFilterValueEdit.Location = new System.Drawing.Point(382, 32);
            this.nameFilterValueEdit.Name = "nameFilterValueEdit";
            this.nameFilterValueEdit.Size = new System.Drawing.Size(102, 21);
            this.nameFilterValueEdit.TabIndex = 100;
            // 
            // nameFilterTypeCombo
            // 
            this.nameFilterTypeCombo.Location = new System.Drawing.Point(281, 32);
            this.nameFilterTypeCombo.Name = "nameFilterTypeCombo";
            this.nameFilterTypeCombo.Size = new System.Drawing.Size(95, 21);
            this.nameFilterTypeCombo.TabIndex = 99;
            // 
            // ProductCombo
            // 
            this.ProductCombo.DisplayMember = "Name";
            this.ProductCombo.FormattingEnabled = true;
            this.ProductCombo.Location = new System.Drawing.Point(67, 32);
            this.ProductCombo.Name = "ProductCombo";
            this.ProductCombo.Size = new System.Drawing.Size(170, 21);
            this.ProductCombo.TabIndex = 97;
            this.ProductCombo.ValueMember = "Id";
            // 
            // ProductLabel
            // 
            this.ProductLabel.AutoSize = true;
            this.ProductLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ProductLabel.Location = new System.Drawing.Point(5, 35);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.Size = new System.Drawing.Size(46, 13);
            this.ProductLabel.TabIndex = 96;
            this.ProductLabel.Text = "Termék:";
            // 
            // licenceBrowserTableAdapter
            // 
            this.licenceBrowserTableAdapter.ClearBeforeFill = true;
            // 
            // licenceDataSet1
            // 
            this.licenceDataSet1.DataSetName = "LicenceDataSet";
            this.licenceDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // licenceProgramBindingSource
            // 
            this.licenceProgramBindingSource.DataMember = "LicenceProgram";
            this.licenceProgramBindingSource.DataSource = this.licenceDataSet1;
            // 
            // licenceProgramTableAdapter
            // 
            this.licenceProgramTableAdapter.ClearBeforeFill = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(150)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 26);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(714, 1);
            this.panel4.TabIndex = 102;
            // 
            // LicenceBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 502);
            this.MinimumSize = new System.Drawing.Size(263, 134);
            this.Name = "LicenceBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licensz adatok";
            this.Load += new System.EventHandler(this.LicenceBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBrowserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBrowserDataSet)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip)).EndInit();
            this.browserToolStrip.ResumeLayout(false);
            this.browserToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenceDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenceProgramBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
