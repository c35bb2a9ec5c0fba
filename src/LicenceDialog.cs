/*
 * Edits one licence record: a LicenceData row with its option rows and program rows, loaded from
 * and saved to a PostgreSQL database through typed table adapters. The constructor fills the combo
 * lists and gives all adapters one shared connection. Load then either creates a new row with
 * defaults and the next free code, or fetches an existing record by Id. The base dialog calls
 * AcceptChanges, RejectChanges and HasChanges, and all of them work on the same licenceDataSet and
 * lcRow.
 */
using System;
using System.Windows.Forms;
using Cobra;
using Cobra.Base;
using Cobra.Util;

namespace MiraRix.Licence
{
	public partial class LicenceDialog : DialogBase
	{
        /// <summary>
        /// Set by the caller before the dialog loads; any value below 1 makes Load create a new
        /// licence instead of fetching one.
        /// </summary>
        int _Id;
        public int Id { get => _Id; set => _Id = value; }
        LicenceDataSetTableAdapters.GetLicenceNrTableAdapter getLicenceNrTableAdapter = new LicenceDataSetTableAdapters.GetLicenceNrTableAdapter();


	
        /// <summary>
        /// The single LicenceData row being edited, assigned in Load and read by AcceptChanges and
        /// the code generators.
        /// </summary>
        LicenceDataSet.LicenceDataRow lcRow = null;

		public LicenceDialog()
		{
			InitializeComponent();
            // Must run after InitializeComponent, because the adapters it configures are created
            // there.
            SetConnection();
            ProductCombo.DataSource = LicenceEnums.Products.Names;
            ProductCombo.ValueMember = LicenceEnums.Products.ValueMember;
            ProductCombo.DisplayMember = LicenceEnums.Products.DisplayMember;
            optionIdColumn.DataSource = LicenceEnums.Options.Names;
            optionIdColumn.ValueMember = LicenceEnums.Options.ValueMember;
            optionIdColumn.DisplayMember = LicenceEnums.Options.DisplayMember;

            // The program column uses the same product list as ProductCombo, so program ids and
            // product ids share one set of values.
            programIdColumn.DataSource = LicenceEnums.Products.Names;
            programIdColumn.ValueMember = LicenceEnums.Products.ValueMember;
            programIdColumn.DisplayMember = LicenceEnums.Products.DisplayMember;

        }

        private void SetConnection()
        {
            // One connection object is shared by all four adapters.
            Npgsql.NpgsqlConnection connection = new Npgsql.NpgsqlConnection(Properties.Settings.Default.LicenceConnectionString);
            getLicenceNrTableAdapter.Connection = connection;
            licenceDataTableAdapter.Connection = connection;
            licenceDataItemTableAdapter.Connection = connection;
            licenceProgramTableAdapter.Connection = connection;
        }


        private void LicenceDialog_Load(object sender, EventArgs e)
        {
              if (Id < 1)
            {
                IsNewRec = true;
                // The ProductId column is made to accept nulls before a new row is built.
                licenceDataSet.LicenceData.ProductIdColumn.AllowDBNull = true;
                lcRow = licenceDataSet.LicenceData.NewLicenceDataRow();
                lcRow.ValidTo=Convert.ToDateTime("2099.12.31");
                lcRow.ProductId = 99;
                lcRow.MaxUser = 3;
                // Runs before the row is added to the table, so the row enters the table already
                // holding Code and CodeNr.
                GetNextLicenceCode();
                licenceDataSet.LicenceData.AddLicenceDataRow(lcRow);
            }
            else
            {
                licenceDataTableAdapter.Fill(licenceDataSet.LicenceData, Id);
                licenceDataItemTableAdapter.Fill(licenceDataSet.LicenceDataItem, Id);
                licenceProgramTableAdapter.Fill(licenceDataSet.LicenceProgram, Id);
                // Assumes the fill by Id returned at least one row; an empty result makes Rows[0]
                // throw.
                lcRow = (LicenceDataSet.LicenceDataRow)(licenceDataSet.LicenceData.Rows[0]);
            }
            licenceDataSet.LicenceDataItem.IsEnabledColumn.DefaultValue = true;

        }

        protected override void AcceptChanges()
        {
            // Code must be at least four characters long; its last four are parsed as CodeNr, so
            // "99-0042" gives 42.
            lcRow.CodeNr =Convert.ToInt32(lcRow.Code.Substring(lcRow.Code.Length - 4, 4));
            UpdateAll();
        }

        private void UpdateAll()
        {
            // Deleted and modified child rows are saved first, then the parent table, then added
            // child rows, so a new LicenceData row is already stored before rows that point to it
            // through LicenceDataId are inserted.
            licenceDataItemTableAdapter.Update(licenceDataSet.LicenceDataItem.Select(null, null, System.Data.DataViewRowState.Deleted));
            licenceDataItemTableAdapter.Update(licenceDataSet.LicenceDataItem.Select(null, null, System.Data.DataViewRowState.ModifiedCurrent));
            licenceProgramTableAdapter.Update(licenceDataSet.LicenceProgram.Select(null, null, System.Data.DataViewRowState.Deleted));
            licenceProgramTableAdapter.Update(licenceDataSet.LicenceProgram.Select(null, null, System.Data.DataViewRowState.ModifiedCurrent));
            licenceDataTableAdapter.Update(licenceDataSet.LicenceData);
           
            licenceDataItemTableAdapter.Update(licenceDataSet.LicenceDataItem.Select(null, null, System.Data.DataViewRowState.Added));
            licenceProgramTableAdapter.Update(licenceDataSet.LicenceProgram.Select(null, null, System.Data.DataViewRowState.Added));
        }

        protected override void RejectChanges()
        {
            licenceDataSet.RejectChanges();
        }

        protected override bool HasChanges()
        {
            // Pending edits in the bound controls are committed to the dataset first; otherwise a
            // field still being edited would not be counted as a change.
            Developer.EndEditBinding(licenceDataBindingSource);
            Developer.EndEditBinding(licenceDataItemBindingSource);
            return licenceDataSet.HasChanges();          
        }

        private void ProductCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

      
        /// <summary>
        /// Takes the CodeNr returned for product 99 and adds one, so a stored 41 gives CodeNr 42
        /// and Code "99-0042"; with no rows it starts at 1, "99-0001".
        /// </summary>
        private void GetNextLicenceCode()
        {
            getLicenceNrTableAdapter.Fill(licenceDataSet.GetLicenceNr, 99);
            if (licenceDataSet.GetLicenceNr.Rows.Count == 0)
            {
                lcRow.CodeNr = 1;
                CodeTextBox.Text = lcRow.Code = "99-0001";
            }
            else
            {
                lcRow.CodeNr = (int)licenceDataSet.GetLicenceNr.Rows[0][licenceDataSet.GetLicenceNr.CodeNrColumn] + 1;
                lcRow.Code = "99-" + lcRow.CodeNr.ToString("0000");
            }
            lcRow.ProductId = 99;
            
        }

        private void MakeLicenceCode()
        {
            getLicenceNrTableAdapter.Fill(licenceDataSet.GetLicenceNr, 99);
            if (licenceDataSet.GetLicenceNr.Rows.Count == 0)
            {
                lcRow.CodeNr = 1;
                CodeTextBox.Text = lcRow.Code = "99-0001";
            }
            else
            {
                lcRow.CodeNr = (int)licenceDataSet.GetLicenceNr.Rows[0][licenceDataSet.GetLicenceNr.CodeNrColumn] + 1;
                lcRow.Code = "99-" + lcRow.CodeNr.ToString("0000");
            }
            
        }
    }
}
