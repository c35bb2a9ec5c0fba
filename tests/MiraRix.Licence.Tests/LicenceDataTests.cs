/*
 * Drives the licence browser and the licence dialog through their own controls on a Ui thread,
 * then checks the rows they leave in the test database. Each test resets the database, seeds it
 * through Db.AddLicence and opens the browser. It then queues a handler for each dialog or message
 * box that a click will open, and clicks. Because the click blocks in the dialog's modal loop, the
 * handler runs inside that loop, and the asserts after the click see the saved state. Private
 * controls are reached by their field names through Ui.Field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cobra.Custom;
using Xunit;

namespace MiraRix.Licence.Tests
{
    /// <summary>
    /// Browse, new licence and edit licence, through the browser and the dialog against the test database.
    /// </summary>
    public class LicenceDataTests
    {
        private static readonly DateTime ValidTo = new DateTime(2099, 12, 31);

        /// <summary>
        /// The browser is shown on the Ui thread and disposed after the body, so each test gets a
        /// fresh one.
        /// </summary>
        private static void InBrowser(Action<Ui, LicenceBrowser> body)
        {
            Ui.Run(ui =>
            {
                using (LicenceBrowser browser = new LicenceBrowser())
                {
                    browser.Show();
                    body(ui, browser);
                }
            });
        }

        private static string[] Codes(LicenceBrowser browser)
        {
            // Returns the codes in the grid's row order as of the last refresh.
            return Ui.Field<CBrowserGrid>(browser, "Browser").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["codeColumn"].Value).ToArray();
        }

        private static void Select(LicenceBrowser browser, string code)
        {
            CBrowserGrid grid = Ui.Field<CBrowserGrid>(browser, "Browser");
            // Single requires exactly one row with that code; setting CurrentCell makes it the row
            // that the browser's toolbar actions then use.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["codeColumn"].Value == code).Cells["codeColumn"];
        }

        /// <summary>Chooses an item by its name in a combo cell, as the user does.</summary>
        private static void Choose(CDataGrid grid, int row, string column, string name)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // Editing must start so that the cell's combo editor exists. FindStringExact returns
            // -1 for an unknown name, which leaves nothing chosen, and EndEdit commits the choice
            // to the row.
            grid.BeginEdit(true);
            ComboBox combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = combo.FindStringExact(name);
            grid.EndEdit();
        }

        private static object[] Shown(CDataGrid grid, string column)
        {
            // Formatted values, so combo columns give the displayed names rather than the stored
            // ids.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].FormattedValue).ToArray();
        }

        [Fact]
        public void RefreshListsLicencesAndTheFiltersNarrowThem()
        {
            Db.Reset();
            Db.AddLicence(99, "99-0001", "Alfa Kft", ValidTo, new int[0], new int[0]);
            Db.AddLicence(99, "99-0002", "Béta Bt", ValidTo, new int[0], new int[0]);
            Db.AddLicence(1, "01-0001", "Alfa Bt", ValidTo, new int[0], new int[0]);
            // CodeNr is parsed from the last four characters of the code, 9001 here.
            Db.AddLicence(99, "9-9001", "Teszt", ValidTo, new int[0], new int[0]);
            InBrowser((ui, browser) =>
            {
                BrowserToolStrip toolStrip = Ui.Field<BrowserToolStrip>(browser, "browserToolStrip");
                Ui.Click(toolStrip, "Frissítés");
                // Without the test box the 9-9001 licence is left out; the rest come in ascending
                // code order.
                Assert.Equal(new[] { "01-0001", "99-0001", "99-0002" }, Codes(browser));

                Ui.Field<CheckBox>(browser, "TestCheckBox").Checked = true;
                Ui.Click(toolStrip, "Frissítés");
                // Checking the box adds 9-9001, which sorts between 01-0001 and 99-0001 as a
                // string.
                Assert.Equal(new[] { "01-0001", "9-9001", "99-0001", "99-0002" }, Codes(browser));

                Ui.Field<CComboBox>(browser, "ProductCombo").SelectedValue = 99;
                Ui.Click(toolStrip, "Frissítés");
                // The product filter drops the product 1 licence.
                Assert.Equal(new[] { "9-9001", "99-0001", "99-0002" }, Codes(browser));

                Ui.Field<TextBox>(browser, "nameFilterValueEdit").Text = "Alfa";
                Ui.Click(toolStrip, "Frissítés");
                // The name filter applies on top of the product filter: the other name containing
                // the same text belongs to product 1, so one row remains.
                Assert.Equal(new[] { "99-0001" }, Codes(browser));
            });
        }

        [Fact]
        public void NewSavesTheLicenceWithItsOptionsAndProgramsAndTheNextCodeFollowsTheHighestOfTheProduct()
        {
            Db.Reset();
            InBrowser((ui, browser) =>
            {
                // Queued before clicking New, whose dialog opens modally; the asserts on its
                // defaults run when it shows.
                ui.On<LicenceDialog>(dialog =>
                {
                    // With the database empty, the proposed code is the first one of product 99.
                    Assert.Equal("99-0001", Ui.Field<TextBox>(dialog, "CodeTextBox").Text);
                    Assert.Equal("MiraRix", Ui.Field<CComboBox>(dialog, "ProductCombo").Text);
                    Assert.Equal("2099.12.31", Ui.Field<DateEdit>(dialog, "ValidToDateEdit").Text);
                    Assert.Equal("3", Ui.Field<IntegerEdit>(dialog, "MaxUserEdit").Text);
                    // Ui.Type focuses each box before setting it, so that leaving the box writes
                    // the value into the bound row.
                    Ui.Type(Ui.Field<TextBox>(dialog, "PartnerNameTextBox"), "Gamma Zrt");
                    Ui.Type(Ui.Field<TextBox>(dialog, "LicenceToTextBox"), "Gamma");
                    Ui.Type(Ui.Field<TextBox>(dialog, "EmailTextBox"), "info@gamma.example");
                    Ui.Type(Ui.Field<TextBox>(dialog, "computerIdTextBox"), "PC-1");
                    Ui.Type(Ui.Field<IntegerEdit>(dialog, "MaxRecordEdit"), "500");
                    Ui.Type(Ui.Field<DateEdit>(dialog, "ValidToDateEdit"), "2030.06.30");
                    // A grid row must exist before its combo cell can be chosen; the options grid
                    // and the programs grid each have their own toolbar.
                    Ui.Click(Ui.Field<DataGridToolStrip>(dialog, "dataGridToolStrip"), "Új sor");
                    Choose(Ui.Field<CDataGrid>(dialog, "Grid"), 0, "optionIdColumn", "Készletkezelés");
                    Ui.Click(Ui.Field<DataGridToolStrip>(dialog, "dataGridToolStrip1"), "Új sor");
                    Choose(Ui.Field<CDataGrid>(dialog, "programGrid"), 0, "programIdColumn", "Számlázó program");
                    // The grid shows the chosen name, not the option id.
                    Assert.Equal(new object[] { "Készletkezelés" }, Shown(Ui.Field<CDataGrid>(dialog, "Grid"), "optionIdColumn"));
                    Ui.Click(dialog, "OK");
                });
                Ui.Click(Ui.Field<BrowserToolStrip>(browser, "browserToolStrip"), "Új");

                // Id and CodeNr are both 1, because Db.Reset restarts the identities and the code
                // ends in 0001; to_char formats the date, so the row text does not depend on
                // culture.
                Assert.Equal(new[] { "1|99|99-0001|1|Gamma|2030-06-30|3|500|PC-1|Gamma Zrt|info@gamma.example" },
                    Db.Rows("SELECT Id, ProductId, Code, CodeNr, LicenceTo, to_char(ValidTo, 'YYYY-MM-DD'), MaxUser, MaxRecord, ComputerId, PartnerName, Email FROM LicenceData"));
                // The chosen option is stored as id 2 with IsEnabled true, and the chosen program
                // as id 1.
                Assert.Equal(new[] { "1|2|True" }, Db.Rows("SELECT LicenceDataId, OptionId, IsEnabled FROM LicenceDataItem"));
                Assert.Equal(new[] { "1|1" }, Db.Rows("SELECT LicenceDataId, ProgramId FROM LicenceProgram"));
                // After OK the browser lists the saved licence without a manual refresh.
                Assert.Equal(new[] { "99-0001" }, Codes(browser));

                // These rows go straight into the database. The next code follows the highest
                // number of product 99, so 0007 gives 0008, and product 1's higher 0050 is
                // ignored.
                Db.AddLicence(99, "99-0007", "Delta", ValidTo, new int[0], new int[0]);
                Db.AddLicence(1, "01-0050", "Epszilon", ValidTo, new int[0], new int[0]);
                ui.On<LicenceDialog>(dialog =>
                {
                    Assert.Equal("99-0008", Ui.Field<TextBox>(dialog, "CodeTextBox").Text);
                    // Cancel closes the dialog without saving, so only the saved licence and the
                    // two direct inserts remain.
                    Ui.Click(dialog, "Mégse");
                });
                Ui.Click(Ui.Field<BrowserToolStrip>(browser, "browserToolStrip"), "Új");
                Assert.Equal("3", Db.Execute("SELECT count(*) FROM LicenceData").ToString());
            });
        }
        [Fact]
        public void OpenLoadsTheLicenceSavesAddedChangedAndDeletedRowsOnOkAndCancelDiscards()
        {
            Db.Reset();
            // Seeds options 1 and 2 and programs 1 and 3; the dialog shows them by name in that
            // order.
            Db.AddLicence(99, "99-0005", "Zeta Kft", ValidTo, new[] { 1, 2 }, new[] { 1, 3 });
            InBrowser((ui, browser) =>
            {
                BrowserToolStrip toolStrip = Ui.Field<BrowserToolStrip>(browser, "browserToolStrip");
                Ui.Click(toolStrip, "Frissítés");
                // Open acts on the selected row, so the list is refreshed and the row is chosen
                // first.
                Select(browser, "99-0005");
                ui.On<LicenceDialog>(dialog =>
                {
                    Assert.Equal("Zeta Kft", Ui.Field<TextBox>(dialog, "PartnerNameTextBox").Text);
                    CDataGrid options = Ui.Field<CDataGrid>(dialog, "Grid");
                    CDataGrid programs = Ui.Field<CDataGrid>(dialog, "programGrid");
                    Assert.Equal(new object[] { "Számlázás", "Készletkezelés" }, Shown(options, "optionIdColumn"));
                    Assert.Equal(new object[] { "Számlázó program", "Társasház kezelő program" }, Shown(programs, "programIdColumn"));
                    Ui.Type(Ui.Field<TextBox>(dialog, "PartnerNameTextBox"), "Zéta Kft.");
                    Ui.Type(Ui.Field<IntegerEdit>(dialog, "MaxUserEdit"), "5");
                    // Changing row 0 replaces option 1 with option 4 instead of adding a row.
                    Choose(options, 0, "optionIdColumn", "Társasház");
                    // Delete acts on the current row: program row 1, which holds program 3.
                    programs.CurrentCell = programs.Rows[1].Cells["programIdColumn"];
                    Ui.Click(Ui.Field<DataGridToolStrip>(dialog, "dataGridToolStrip1"), "Törlés");
                    // The new row then takes program 2, so the saved programs are 1 and 2.
                    Ui.Click(Ui.Field<DataGridToolStrip>(dialog, "dataGridToolStrip1"), "Új sor");
                    Choose(programs, 1, "programIdColumn", "Készletkezelő program");
                    Ui.Click(dialog, "OK");
                });
                Ui.Click(toolStrip, "Megnyitás");

                // On OK, the changed header fields, the changed option row, the deleted program
                // row and the added program row are all saved.
                Assert.Equal(new[] { "Zéta Kft.|5" }, Db.Rows("SELECT PartnerName, MaxUser FROM LicenceData"));
                Assert.Equal(new[] { "1|2", "1|4" }, Db.Rows("SELECT LicenceDataId, OptionId FROM LicenceDataItem ORDER BY OptionId"));
                Assert.Equal(new[] { "1|1", "1|2" }, Db.Rows("SELECT LicenceDataId, ProgramId FROM LicenceProgram ORDER BY ProgramId"));

                ui.On<LicenceDialog>(dialog =>
                {
                    Ui.Type(Ui.Field<TextBox>(dialog, "PartnerNameTextBox"), "Más");
                    // Deletes the current option row; because of Cancel, neither this nor the name
                    // change reaches the database.
                    Ui.Click(Ui.Field<DataGridToolStrip>(dialog, "dataGridToolStrip"), "Törlés");
                    Ui.Click(dialog, "Mégse");
                });
                Ui.Click(toolStrip, "Megnyitás");
                Assert.Equal(new[] { "Zéta Kft.|5" }, Db.Rows("SELECT PartnerName, MaxUser FROM LicenceData"));
                Assert.Equal(2, Db.Rows("SELECT Id FROM LicenceDataItem").Count);
            });
        }

        [Fact]
        public void ACodeShorterThanFourCharactersWarnsAndSavesNothing()
        {
            Db.Reset();
            InBrowser((ui, browser) =>
            {
                // The handlers run in queue order: first the dialog, then the warning that its OK
                // opens inside it. The empty text matches any warning.
                ui.On<LicenceDialog>(dialog =>
                {
                    // A two-character code, so OK must warn and keep the dialog open.
                    Ui.Type(Ui.Field<TextBox>(dialog, "CodeTextBox"), "99");
                    Ui.Click(dialog, "OK");
                    // PerformClick returns only after the warning has been answered, so the
                    // dialog's state can be checked here.
                    Assert.True(dialog.Visible);
                    Ui.Click(dialog, "Mégse");
                })
                .OnMessage("Figyelmeztetés", "", DialogResult.OK);
                Ui.Click(Ui.Field<BrowserToolStrip>(browser, "browserToolStrip"), "Új");
                Assert.Empty(Db.Rows("SELECT Id FROM LicenceData"));
            });
        }
    }
}
