/*
 * Generates licence files from the browser, reads them back in the viewer, and loads them through
 * LicenceInformation as a client program would. Every test starts from an empty database, with no
 * file at the fixed output path. Licences are seeded with Db.AddLicence and generated by selecting
 * a row and clicking the toolbar; the viewer's fields are compared as nine strings. The loading
 * test copies the generated file beside the running program and deletes it afterwards, so the test
 * without a file finds none.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cobra.Custom;
using Xunit;

namespace MiraRix.Licence.Tests
{
    /// <summary>
    /// Generating and reading licence files, and the licence check of client programs on a generated file.
    /// </summary>
    public class LicenceFileTests
    {
        /// <summary>
        /// The path the generate action writes to; the tests read the file there and delete it
        /// before each test.
        /// </summary>
        private const string LicenceFile = "D:\\VisualStudio\\Licence\\Licence.lic";

        /// <summary>The folder of the running program, where LicenceInformation looks for Licence.lic.</summary>
        private static readonly string ProgramFolder = Path.GetDirectoryName(Application.ExecutablePath);

        public LicenceFileTests()
        {
            Db.Reset();
            Directory.CreateDirectory("D:/VisualStudio/Licence");
            File.Delete(LicenceFile);
        }

        private static void InBrowser(Action<Ui, LicenceBrowser> body)
        {
            Ui.Run(ui =>
            {
                using (LicenceBrowser browser = new LicenceBrowser())
                {
                    browser.Show();
                    // Checking the test box before the refresh lists licences that are otherwise
                    // left out, such as the 9-9004 one used below.
                    Ui.Field<CheckBox>(browser, "TestCheckBox").Checked = true;
                    Ui.Click(Ui.Field<BrowserToolStrip>(browser, "browserToolStrip"), "Frissítés");
                    body(ui, browser);
                }
            });
        }

        /// <summary>Generates the licence of the given code from the browser, as the user does; gives the viewer's fields.</summary>
        private static string[] Generate(string code)
        {
            string[] shown = null;
            InBrowser((ui, browser) =>
            {
                CBrowserGrid grid = Ui.Field<CBrowserGrid>(browser, "Browser");
                // Generating acts on the selected row, so the row with this code is made current
                // first.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["codeColumn"].Value == code).Cells["codeColumn"];
                // The viewer opens modally from the click; its fields are read before it is
                // closed.
                ui.On<LicenceViewForm>(view =>
                {
                    shown = Shown(view);
                    Ui.Click(view, "Bezárás");
                });
                Ui.Click(Ui.Field<ToolStrip>(browser, "browserToolStrip"), "Licensz generálás");
            });
            return shown;
        }

        private static string[] Shown(LicenceViewForm view)
        {
            // Seven text fields, then the option names and the program names each joined by
            // commas: nine strings in all.
            return new[] { "ProductTextBox", "LicenceToTextBox", "CodeTextBox", "ValidToTextBox", "MaxUserTextBox", "MaxRecordTextBox", "ComputerIdTextBox" }
                .Select(name => Ui.Field<TextBox>(view, name).Text)
                .Concat(new[] { "OptionsListBox", "ProgramsListBox" }.Select(name => string.Join(",", Ui.Field<ListBox>(view, name).Items.Cast<string>())))
                .ToArray();
        }

        /// <summary>
        /// Options 1 and 5 show as Számlázás and Tálca program, and program 2 shows by its name.
        /// Max records and computer id are empty because Db.AddLicence leaves them unset, and max
        /// users is the 3 it inserts.
        /// </summary>
        private static readonly string[] OmegaShown = { "MiraRix", "Omega", "99-0003", "2099.12.31", "3", "", "", "Számlázás,Tálca program", "Készletkezelő program" };

        [Fact]
        public void GenerateWritesTheSelectedLicenceEncryptedAndShowsIt()
        {
            Db.AddLicence(99, "99-0003", "Omega", new DateTime(2099, 12, 31), new[] { 1, 5 }, new[] { 2 });

            Assert.Equal(OmegaShown, Generate("99-0003"));
            string file = File.ReadAllText(LicenceFile);
            // Neither the licence-to text nor the code appears in the file as plain text.
            Assert.DoesNotContain("Omega", file);
            Assert.DoesNotContain("99-0003", file);
        }

        [Fact]
        public void ReadShowsTheChosenFileInTheViewer()
        {
            Db.AddLicence(99, "99-0003", "Omega", new DateTime(2099, 12, 31), new[] { 1, 5 }, new[] { 2 });
            Generate("99-0003");

            string[] shown = null;
            InBrowser((ui, browser) =>
            {
                // The open-file dialog is answered first, then the viewer that opening the file
                // leads to.
                ui.OnOpenFile(Path.GetFullPath("D:/VisualStudio/Licence/Licence.lic"))
                    .On<LicenceViewForm>(view =>
                    {
                        shown = Shown(view);
                        Ui.Click(view, "Bezárás");
                    });
                Ui.Click(Ui.Field<ToolStrip>(browser, "browserToolStrip"), "Licensz beolvasás");
            });
            Assert.Equal(OmegaShown, shown);
        }

        [Fact]
        public void LoadedAnswersTheGeneratedLicenceAndAnExpiredOneIsDemo()
        {
            Db.AddLicence(99, "99-0003", "Omega", new DateTime(2099, 12, 31), new[] { 1, 5 }, new[] { 2 });
            Db.AddLicence(99, "9-9004", "Teszt", DateTime.Today.AddDays(-1), new int[0], new int[0]);
            // The name and folder where LicenceInformation looks for the file.
            string installed = Path.Combine(ProgramFolder, "Licence.lic");
            try
            {
                Generate("99-0003");
                File.Copy(LicenceFile, installed, true);
                // Program 2 is among this licence's programs, so ProgramId keeps its value.
                LicenceInformation licence = new LicenceInformation { ProgramId = 2 };
                Assert.True(licence.Loaded());
                // MaxRecord, which is unset in the database, loads as int.MaxValue, and ComputerId
                // loads as an empty string.
                Assert.Equal(new object[] { 99, "Omega", "99-0003", new DateTime(2099, 12, 31), 3, int.MaxValue, "", 2 },
                    new object[] { licence.ProductId, licence.LicenceTo, licence.LicenceCode, licence.ValidTo, licence.MaxUser, licence.MaxRecord, licence.ComputerId, licence.ProgramId });
                // Options 1 and 5 set exactly the first and fifth flags; neither demo flag is set.
                Assert.Equal(new[] { true, false, false, false, true, false, false, false, false, false },
                    new[] { licence.IsInvoicing, licence.IsStockManagement, licence.IsCobraContoNet, licence.IsApartHouse, licence.IsTrayProgram,
                        licence.IsCostumeerService, licence.IsFileBackup, licence.IsAttachArchive, licence.IsDemoLicense, licence.IsDemo });

                // A licence with no programs, valid until yesterday.
                Generate("9-9004");
                File.Copy(LicenceFile, installed, true);
                licence = new LicenceInformation { ProgramId = 2 };
                // The file still loads, but ProgramId drops to 0 and both demo flags are set.
                Assert.True(licence.Loaded());
                Assert.Equal(0, licence.ProgramId);
                Assert.True(licence.IsDemoLicense);
                Assert.True(licence.IsDemo);
            }
            finally
            {
                // Removed even when an assert fails, so the no-file test and later runs find no
                // installed licence.
                File.Delete(installed);
            }
        }

        [Fact]
        public void WithoutALicenceFileLoadedIsFalseAndDemo()
        {
            File.Delete(Path.Combine(ProgramFolder, "Licence.lic"));
            LicenceInformation licence = new LicenceInformation();
            // With no file, Loaded returns false and the licence counts as demo.
            Assert.False(licence.Loaded());
            Assert.True(licence.IsDemo);
        }

        [Fact]
        public void GenerateWithoutASelectedLicenceAndReadingAFileThatDoesNotDecryptWarn()
        {
            string bad = Path.GetFullPath("D:/VisualStudio/Licence/Bad.lic");
            // Plain text that does not decrypt as a licence.
            File.WriteAllText(bad, "nem licenc");
            InBrowser((ui, browser) =>
            {
                // The database is empty after the constructor's reset, so no row is selected and
                // generating only warns; the empty text matches any warning.
                ui.OnMessage("Figyelmeztetés", "", DialogResult.OK);
                Ui.Click(Ui.Field<ToolStrip>(browser, "browserToolStrip"), "Licensz generálás");
                Assert.False(File.Exists(LicenceFile));

                // The file dialog is answered first, then the warning raised for the file that
                // does not decrypt.
                ui.OnOpenFile(bad).OnMessage("Figyelmeztetés", "", DialogResult.OK);
                Ui.Click(Ui.Field<ToolStrip>(browser, "browserToolStrip"), "Licensz beolvasás");
            });
        }
    }
}
