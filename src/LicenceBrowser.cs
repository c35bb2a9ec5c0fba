/*
 * Lists licence records from a PostgreSQL database in a filterable grid, opens a detail dialog to
 * add or edit them, and writes or reads encrypted licence files. A single connection is shared by
 * all table adapters. Refill reloads the grid from the name text, product combo and test checkbox,
 * and SetPrimaryKey then reselects the row whose id is held in mId. The generate button copies the
 * current record's data, option and program rows into a separate set of tables, serialises the
 * whole dataset as XML, encrypts it and writes it to a fixed file before showing it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Util;

using Cobra.Custom;

namespace MiraRix.Licence
{
    /// <summary>
    /// A licencek böngészője.
    /// </summary>
    public partial class LicenceBrowser : BrowserBase
    {
        #region set_connection

        /// <summary>
        /// Working dataset for licence generation; it holds both the loaded source tables and the
        /// output tables that are serialised together.
        /// </summary>
        LicenceDataSet licenceDataSet = new LicenceDataSet(); // licence dataset

        LicenceDataSetTableAdapters.LicenceDataTableAdapter licenceDataTableAdapter = new LicenceDataSetTableAdapters.LicenceDataTableAdapter(); // licencefájl tábla adapter
        LicenceDataSetTableAdapters.LicenceDataItemTableAdapter licenceDataItemTableAdapter = new LicenceDataSetTableAdapters.LicenceDataItemTableAdapter(); // licence opció tábla adapter

        /// <summary>
        /// Gives all four adapters one shared connection. The constructor calls this after
        /// InitializeComponent, and the two adapters declared among the designer fields must
        /// already exist here or the assignment throws.
        /// </summary>
        private void SetConnection()
        {
            Npgsql.NpgsqlConnection connection = new Npgsql.NpgsqlConnection(Properties.Settings.Default.LicenceConnectionString);
            licenceDataTableAdapter.Connection = connection;
            licenceDataItemTableAdapter.Connection = connection;
            licenceProgramTableAdapter.Connection = connection;
            licenceBrowserTableAdapter.Connection = connection;
        }

        #endregion set_connection

        #region Windows Form Designer generated code

        private Panel panel2;
        private CBrowserGrid Browser;
        private BindingSource licenceBrowserBindingSource;
        private LicenceBrowserDataSet licenceBrowserDataSet;
        private Panel panel1;
        private BrowserToolStrip browserToolStrip;
        private Panel panel3;
        private Label nameFilterLabel;
        private TextBox nameFilterValueEdit;
        private FComboBox nameFilterTypeCombo;
        private CComboBox ProductCombo;
        private Label ProductLabel;
        private LicenceBrowserDataSetTableAdapters.LicenceBrowserTableAdapter licenceBrowserTableAdapter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton GenerateLicenceBtn;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ReadLicenceBtn;
        private CheckBox TestCheckBox;
        private LicenceDataSet licenceDataSet1;
        private BindingSource licenceProgramBindingSource;
        private LicenceDataSetTableAdapters.LicenceProgramTableAdapter licenceProgramTableAdapter;
        private IdentityColumn idColumn;
        private DataGridViewComboBoxColumn productIdColumn;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn partnerNameColumn;
        private DataGridViewTextBoxColumn licenceToColumn;
        private DateColumn validToColumn;
        private IdentityColumn ProductIdColumn2;
        private Panel panel4;

        #endregion

        #region properties

        /// <summary>
        /// Azonosító (aktuális rekord).
        /// </summary>
        private int mId = 0;

        /// <summary>
        /// Azonosító (aktuális rekord).
        /// </summary>
        public int Id
        {
            // Reading Id also overwrites mId with the current row's id, or with 0 when no row is
            // selected, so a value set earlier through the setter is lost once the getter runs.
            get
            {
                mId = 0;

                if (Browser.CurrentRow != null)
                {
                    mId = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;
                }

                return mId;
            }

            // Only stores the value for SetPrimaryKey, which reads mId directly; the grid
            // selection does not move until SetPrimaryKey is called.
            set
            {
                mId = value;
            }
        }

        #endregion properties

        #region constructors

        public LicenceBrowser()
        {
            InitializeComponent();

            SetConnection();
        }

        #endregion constructors

        #region event handlers

        #region LicenceBrowser_Load

        private void LicenceBrowser_Load(object sender, EventArgs e)
        {
            // The same product list feeds both the filter combo and the grid's product column, so
            // ids shown in the grid and ids chosen as a filter use one mapping.
            ProductCombo.DataSource = LicenceEnums.Products.Names;
            ProductCombo.ValueMember = LicenceEnums.Products.ValueMember;
            ProductCombo.DisplayMember = LicenceEnums.Products.DisplayMember;

            productIdColumn.DataSource = LicenceEnums.Products.Names;
            productIdColumn.ValueMember = LicenceEnums.Products.ValueMember;
            productIdColumn.DisplayMember = LicenceEnums.Products.DisplayMember;

            // Starts with no product chosen, so Refill passes 0 as the product filter until the
            // user picks one.
            ProductCombo.SelectedIndex = -1;
        }

        #endregion LicenceBrowser_Load

        #region Refill

        private void Refill()
        {
            Browser.SuspendLayout();

            // The name text always goes through a Like filter; the type combo on the form is not
            // consulted here.
            string filter_value = nameFilterValueEdit.Text;
            SqlFilter.Value filter_type = SqlFilter.Value.Like;
            string filter = SqlFilter.BuildFilter(filter_type, filter_value);

            int v_filter = 0;
            // SelectedValue is unboxed as int, so the combo's value member must yield ints; with
            // no selection the filter stays 0.
            if (ProductCombo.SelectedValue != null) v_filter = (int)ProductCombo.SelectedValue;
           
            licenceBrowserTableAdapter.Fill(licenceBrowserDataSet.LicenceBrowser, v_filter, filter, TestCheckBox.Checked);

            Browser.ResumeLayout(false);
        }

        #endregion Refill

        #region SetPrimaryKey

        private void SetPrimaryKey()
        {
            Browser.SuspendLayout();

            // Find locates the row whose id column equals mId in the freshly filled data, and that
            // position becomes current.
            licenceBrowserBindingSource.Position = licenceBrowserBindingSource.Find(idColumn.DataPropertyName, mId);

            Browser.ResumeLayout(false);
        }

        #endregion SetPrimaryKey

        #region InvokeDetailDialog

        private void InvokeDetailDialog(int id)
        {
            using (LicenceDialog dialog = new LicenceDialog())
            {
                dialog.Id = id;

                // Only an OK result reloads the list. Refill runs first, then Id takes the
                // dialog's id, so a newly inserted record, whose id starts as 0, can be reselected
                // once the reload contains it.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Refill();
                    Id = dialog.Id;
                    SetPrimaryKey();
                }
            }
        }

        #endregion InvokeDetailDialog

        #region browserGrid_RecInsertCommand

        private void browserGrid_RecInsertCommand(object sender, EventArgs e)
        {
            // Id 0 tells the dialog to create a new record.
            InvokeDetailDialog(0);
        }

        #endregion browserGrid_RecInsertCommand

        #region browserGrid_RecOpenCommand

        private void browserGrid_RecOpenCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;

            // Rows with a non-positive id are ignored, so only stored records open in the dialog.
            int id = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;
            
            if (id > 0)
            {
                InvokeDetailDialog(id);
            }

        }

        #endregion browserGrid_RecOpenCommand

        #region browserGrid_RecRefreshCommand

        private void browserGrid_RecRefreshCommand(object sender, EventArgs e)
        {
            // Reselects the row whose id is in mId, which is the last value stored through the Id
            // getter, the setter or the dialog.
            Refill();
            SetPrimaryKey();
        }

        #endregion browserGrid_RecRefreshCommand
        #endregion event_handlers

        private void GenerateLicenceBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The two child tables are cleared before filling so items from a previously
                // generated licence do not leak into this one.
                licenceDataSet.LicenceDataItem.Clear();
                licenceDataSet.LicenceProgram.Clear();

                // Id is read from the current grid row; with no selection it is 0.
                licenceDataTableAdapter.Fill(licenceDataSet.LicenceData, Id);
                licenceDataItemTableAdapter.Fill(licenceDataSet.LicenceDataItem, Id);
                licenceProgramTableAdapter.Fill(licenceDataSet.LicenceProgram, Id);
                
                // Output tables are rebuilt from scratch each time so only this record's licence,
                // options and programs are written.
                licenceDataSet.LicenceOptions.Clear();
                licenceDataSet.LicencePrograms.Clear();
                licenceDataSet.Licence.Clear();

                // Uses the first data row; when none was loaded the indexer throws and the catch
                // shows the message as a warning.
                LicenceDataSet.LicenceDataRow data = (LicenceDataSet.LicenceDataRow)licenceDataSet.LicenceData.Rows[0];

                LicenceDataSet.LicenceRow licence = licenceDataSet.Licence.NewLicenceRow();

                licence.ProductId = data.ProductId;
                licence.LicenceTo = data.LicenceTo;
                 // A missing expiry becomes 100 years after the current day, so a record with no
                 // end date yields a licence that is practically open-ended.
                 if (!data.IsValidToNull())
                    licence.ValidTo = data.ValidTo;
                 else
                    licence.ValidTo = System.DateTime.Today.AddYears(100);
                
                licence.Code = data.Code;
                licence.MaxUser = data.MaxUser;
                
                // A null computer id is left unassigned on the output row instead of being copied.
                if (!data.IsComputerIdNull()) licence.ComputerId = data.ComputerId;

                // MaxRecord null is carried over explicitly as null, keeping "no limit" distinct
                // from a number.
                if (data.IsMaxRecordNull())
                {
                    licence.SetMaxRecordNull();

                }
                else
                {
                    licence.MaxRecord = data.MaxRecord;

                }
                licenceDataSet.Licence.AddLicenceRow(licence);

                LicenceDataSet.LicenceOptionsRow options;
                // Copies each option id and its enabled flag one-to-one into the output options
                // table.
                foreach (LicenceDataSet.LicenceDataItemRow item in licenceDataSet.LicenceDataItem.Rows)
                {
                    options = licenceDataSet.LicenceOptions.NewLicenceOptionsRow();

                    options.OptionId = item.OptionId;
                    options.IsEnabled = item.IsEnabled;

                    licenceDataSet.LicenceOptions.AddLicenceOptionsRow(options);
                }

                LicenceDataSet.LicenceProgramsRow program;
                // Copies only the program id of each linked program.
                foreach (LicenceDataSet.LicenceProgramRow item in licenceDataSet.LicenceProgram.Rows)
                {
                    program = licenceDataSet.LicencePrograms.NewLicenceProgramsRow();

                    program.ProgramId = item.ProgramId;

                    licenceDataSet.LicencePrograms.AddLicenceProgramsRow(program);
                }



                System.IO.StringWriter writer = new System.IO.StringWriter();

                // Writes every table in the dataset with its schema, so the loaded source tables
                // are included in the XML alongside the output tables.
                licenceDataSet.WriteXml(writer, XmlWriteMode.WriteSchema);

                string lic = writer.ToString();
                // The whole XML text is encrypted as a single string before it is saved.
                lic = StringEncryption.Encrypt(lic, "LICENCE_KEY_PLACEHOLDER");

                string path = "D:\\VisualStudio\\Licence\\Licence.lic" ;

                System.IO.StreamWriter sr = new System.IO.StreamWriter(path);
                sr.WriteLine(lic);
                sr.Close();

                path = "D:\\VisualStudio\\Licence";
                // The viewer gets the directory and the name separately; the name starts with a
                // separator because the directory does not end with one.
                LicenceViewForm f = new LicenceViewForm(path);
                f.LicName = "\\Licence.lic";
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(ex.Message);
            }
        }

        private void ReadLicenceBtn_Click(object sender, EventArgs e)
        {
            string path = string.Empty;
            // The file dialog opens in the application's own folder.
            string directory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

            try
            {

                OpenFileDialog ofDialog = new OpenFileDialog();
                ofDialog.Title = "Open LIC File";
                ofDialog.Filter = "LIC files|*.lic";
                ofDialog.InitialDirectory = directory;

                if (ofDialog.ShowDialog() == DialogResult.OK)
                {
                    path = ofDialog.FileName;
                    // Strips the file name to leave the directory with its trailing separator; for
                    // example "C:\lic\a.lic" becomes "C:\lic\". Replace removes every occurrence
                    // of the name, not just the last.
                    path = path.Replace(ofDialog.SafeFileName, "");

                    LicenceViewForm f = new LicenceViewForm(path);
                    f.LicName = ofDialog.SafeFileName;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
            }
        }
    }
}
