namespace MiraRix.Licence
{
    partial class LicenceViewForm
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
            this.ProductLabel = new System.Windows.Forms.Label();
            this.ProductTextBox = new System.Windows.Forms.TextBox();
            this.LicenceToLabel = new System.Windows.Forms.Label();
            this.LicenceToTextBox = new System.Windows.Forms.TextBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.ValidToLabel = new System.Windows.Forms.Label();
            this.ValidToTextBox = new System.Windows.Forms.TextBox();
            this.MaxUserLabel = new System.Windows.Forms.Label();
            this.MaxUserTextBox = new System.Windows.Forms.TextBox();
            this.MaxRecordLabel = new System.Windows.Forms.Label();
            this.MaxRecordTextBox = new System.Windows.Forms.TextBox();
            this.ComputerIdLabel = new System.Windows.Forms.Label();
            this.ComputerIdTextBox = new System.Windows.Forms.TextBox();
            this.OptionsLabel = new System.Windows.Forms.Label();
            this.OptionsListBox = new System.Windows.Forms.ListBox();
            this.ProgramsLabel = new System.Windows.Forms.Label();
            this.ProgramsListBox = new System.Windows.Forms.ListBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ProductLabel
            // 
            this.ProductLabel.AutoSize = true;
            this.ProductLabel.Location = new System.Drawing.Point(12, 15);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.TabIndex = 0;
            this.ProductLabel.Text = "Termék:";
            // 
            // ProductTextBox
            // 
            this.ProductTextBox.Location = new System.Drawing.Point(100, 12);
            this.ProductTextBox.Name = "ProductTextBox";
            this.ProductTextBox.ReadOnly = true;
            this.ProductTextBox.Size = new System.Drawing.Size(296, 21);
            this.ProductTextBox.TabIndex = 1;
            // 
            // LicenceToLabel
            // 
            this.LicenceToLabel.AutoSize = true;
            this.LicenceToLabel.Location = new System.Drawing.Point(12, 42);
            this.LicenceToLabel.Name = "LicenceToLabel";
            this.LicenceToLabel.TabIndex = 2;
            this.LicenceToLabel.Text = "Felhasználó:";
            // 
            // LicenceToTextBox
            // 
            this.LicenceToTextBox.Location = new System.Drawing.Point(100, 39);
            this.LicenceToTextBox.Name = "LicenceToTextBox";
            this.LicenceToTextBox.ReadOnly = true;
            this.LicenceToTextBox.Size = new System.Drawing.Size(296, 21);
            this.LicenceToTextBox.TabIndex = 3;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 69);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.TabIndex = 4;
            this.CodeLabel.Text = "Licenszkód:";
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(100, 66);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.ReadOnly = true;
            this.CodeTextBox.Size = new System.Drawing.Size(296, 21);
            this.CodeTextBox.TabIndex = 5;
            // 
            // ValidToLabel
            // 
            this.ValidToLabel.AutoSize = true;
            this.ValidToLabel.Location = new System.Drawing.Point(12, 96);
            this.ValidToLabel.Name = "ValidToLabel";
            this.ValidToLabel.TabIndex = 6;
            this.ValidToLabel.Text = "Érvényes:";
            // 
            // ValidToTextBox
            // 
            this.ValidToTextBox.Location = new System.Drawing.Point(100, 93);
            this.ValidToTextBox.Name = "ValidToTextBox";
            this.ValidToTextBox.ReadOnly = true;
            this.ValidToTextBox.Size = new System.Drawing.Size(296, 21);
            this.ValidToTextBox.TabIndex = 7;
            // 
            // MaxUserLabel
            // 
            this.MaxUserLabel.AutoSize = true;
            this.MaxUserLabel.Location = new System.Drawing.Point(12, 123);
            this.MaxUserLabel.Name = "MaxUserLabel";
            this.MaxUserLabel.TabIndex = 8;
            this.MaxUserLabel.Text = "Max. user:";
            // 
            // MaxUserTextBox
            // 
            this.MaxUserTextBox.Location = new System.Drawing.Point(100, 120);
            this.MaxUserTextBox.Name = "MaxUserTextBox";
            this.MaxUserTextBox.ReadOnly = true;
            this.MaxUserTextBox.Size = new System.Drawing.Size(296, 21);
            this.MaxUserTextBox.TabIndex = 9;
            // 
            // MaxRecordLabel
            // 
            this.MaxRecordLabel.AutoSize = true;
            this.MaxRecordLabel.Location = new System.Drawing.Point(12, 150);
            this.MaxRecordLabel.Name = "MaxRecordLabel";
            this.MaxRecordLabel.TabIndex = 10;
            this.MaxRecordLabel.Text = "Max. tétel:";
            // 
            // MaxRecordTextBox
            // 
            this.MaxRecordTextBox.Location = new System.Drawing.Point(100, 147);
            this.MaxRecordTextBox.Name = "MaxRecordTextBox";
            this.MaxRecordTextBox.ReadOnly = true;
            this.MaxRecordTextBox.Size = new System.Drawing.Size(296, 21);
            this.MaxRecordTextBox.TabIndex = 11;
            // 
            // ComputerIdLabel
            // 
            this.ComputerIdLabel.AutoSize = true;
            this.ComputerIdLabel.Location = new System.Drawing.Point(12, 177);
            this.ComputerIdLabel.Name = "ComputerIdLabel";
            this.ComputerIdLabel.TabIndex = 12;
            this.ComputerIdLabel.Text = "Szgép azon:";
            // 
            // ComputerIdTextBox
            // 
            this.ComputerIdTextBox.Location = new System.Drawing.Point(100, 174);
            this.ComputerIdTextBox.Name = "ComputerIdTextBox";
            this.ComputerIdTextBox.ReadOnly = true;
            this.ComputerIdTextBox.Size = new System.Drawing.Size(296, 21);
            this.ComputerIdTextBox.TabIndex = 13;
            // 
            // OptionsLabel
            // 
            this.OptionsLabel.AutoSize = true;
            this.OptionsLabel.Location = new System.Drawing.Point(12, 201);
            this.OptionsLabel.Name = "OptionsLabel";
            this.OptionsLabel.TabIndex = 14;
            this.OptionsLabel.Text = "Opciók:";
            // 
            // OptionsListBox
            // 
            this.OptionsListBox.Location = new System.Drawing.Point(12, 219);
            this.OptionsListBox.Name = "OptionsListBox";
            this.OptionsListBox.Size = new System.Drawing.Size(186, 108);
            this.OptionsListBox.TabIndex = 15;
            // 
            // ProgramsLabel
            // 
            this.ProgramsLabel.AutoSize = true;
            this.ProgramsLabel.Location = new System.Drawing.Point(210, 201);
            this.ProgramsLabel.Name = "ProgramsLabel";
            this.ProgramsLabel.TabIndex = 16;
            this.ProgramsLabel.Text = "Programok:";
            // 
            // ProgramsListBox
            // 
            this.ProgramsListBox.Location = new System.Drawing.Point(210, 219);
            this.ProgramsListBox.Name = "ProgramsListBox";
            this.ProgramsListBox.Size = new System.Drawing.Size(186, 108);
            this.ProgramsListBox.TabIndex = 17;
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CloseButton.Location = new System.Drawing.Point(321, 337);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 18;
            this.CloseButton.Text = "Bezárás";
            // 
            // LicenceViewForm
            // 
            this.AcceptButton = this.CloseButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(408, 372);
            this.Controls.Add(this.ProductLabel);
            this.Controls.Add(this.ProductTextBox);
            this.Controls.Add(this.LicenceToLabel);
            this.Controls.Add(this.LicenceToTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.ValidToLabel);
            this.Controls.Add(this.ValidToTextBox);
            this.Controls.Add(this.MaxUserLabel);
            this.Controls.Add(this.MaxUserTextBox);
            this.Controls.Add(this.MaxRecordLabel);
            this.Controls.Add(this.MaxRecordTextBox);
            this.Controls.Add(this.ComputerIdLabel);
            this.Controls.Add(this.ComputerIdTextBox);
            this.Controls.Add(this.OptionsLabel);
            this.Controls.Add(this.OptionsListBox);
            this.Controls.Add(this.ProgramsLabel);
            this.Controls.Add(this.ProgramsListBox);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenceViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licensz";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ProductLabel;
        private System.Windows.Forms.TextBox ProductTextBox;
        private System.Windows.Forms.Label LicenceToLabel;
        private System.Windows.Forms.TextBox LicenceToTextBox;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.Label ValidToLabel;
        private System.Windows.Forms.TextBox ValidToTextBox;
        private System.Windows.Forms.Label MaxUserLabel;
        private System.Windows.Forms.TextBox MaxUserTextBox;
        private System.Windows.Forms.Label MaxRecordLabel;
        private System.Windows.Forms.TextBox MaxRecordTextBox;
        private System.Windows.Forms.Label ComputerIdLabel;
        private System.Windows.Forms.TextBox ComputerIdTextBox;
        private System.Windows.Forms.Label OptionsLabel;
        private System.Windows.Forms.ListBox OptionsListBox;
        private System.Windows.Forms.Label ProgramsLabel;
        private System.Windows.Forms.ListBox ProgramsListBox;
        private System.Windows.Forms.Button CloseButton;
    }
}
