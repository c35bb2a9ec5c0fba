/*
 * Shows one licence file in a dialog. ShowDialog decrypts the file into a LicenceDataSet, copies
 * the first Licence row into the text boxes, and lists the option and program rows by their
 * LicenceEnums names.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Cobra.Util;

namespace MiraRix.Licence
{
    /// <summary>
    /// A licencfájl megjelenítése.
    /// </summary>
    public partial class LicenceViewForm : Form
    {
        /// <summary>
        /// This is the folder part of the file path. LicName is appended as plain text, so path has
        /// to end with a directory separator.
        /// </summary>
        private readonly string path;

        public LicenceViewForm(string path)
        {
            InitializeComponent();
            this.path = path;
        }

        /// <summary>
        /// A licencfájl neve, a mappa után fűzve.
        /// </summary>
        public string LicName { get; set; }

        /// <summary>
        /// Beolvassa és visszafejti a licencfájlt, majd megmutatja; a hibát a hívó kapja.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // This method hides Form.ShowDialog with new, so a call made through a Form reference
            // runs the base method and skips all loading.
            LicenceDataSet licenceDataSet = new LicenceDataSet();
            PluginParam.ReadXml(licenceDataSet, StringEncryption.Decrypt(File.ReadAllText(path + LicName), "LICENCE_KEY_PLACEHOLDER"));
            // Rows[0] throws when the file yields no Licence row. A null ProductId or MaxUser
            // makes its getter throw StrongTypingException.
            LicenceDataSet.LicenceRow licence = (LicenceDataSet.LicenceRow)licenceDataSet.Licence.Rows[0];

            ProductTextBox.Text = NameOf(LicenceEnums.Products.Names, licence.ProductId);
            LicenceToTextBox.Text = licence.LicenceTo;
            CodeTextBox.Text = licence.Code;
            ValidToTextBox.Text = licence.IsValidToNull() ? string.Empty : licence.ValidTo.ToString("yyyy.MM.dd");
            MaxUserTextBox.Text = licence.MaxUser.ToString();
            MaxRecordTextBox.Text = licence.IsMaxRecordNull() ? string.Empty : licence.MaxRecord.ToString();
            ComputerIdTextBox.Text = licence.ComputerId;
            // Every option row is listed, whether IsEnabled is true or not.
            foreach (LicenceDataSet.LicenceOptionsRow option in licenceDataSet.LicenceOptions.Rows)
                OptionsListBox.Items.Add(NameOf(LicenceEnums.Options.Names, option.OptionId));
            foreach (LicenceDataSet.LicenceProgramsRow program in licenceDataSet.LicencePrograms.Rows)
                ProgramsListBox.Items.Add(NameOf(LicenceEnums.Products.Names, program.ProgramId));

            return base.ShowDialog();
        }

        private static string NameOf(List<LicenceEnums.Item> names, int id)
        {
            LicenceEnums.Item item = names.Find(i => i.Id == id);
            // An id that is not in the list shows as its number, e.g. 42 as "42".
            return item != null ? item.Name : id.ToString();
        }
    }
}
