/*
 * Starts the application through its assembly entry point after resetting the database, then
 * checks the licence browser it opens: its title, toolbar items, product filter, name filter box
 * and test checkbox caption.
 */
using System.Linq;
using System.Windows.Forms;
using Cobra.Custom;
using Xunit;

namespace MiraRix.Licence.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartOpensTheLicenceBrowserWithItsToolbarAndFilters()
        {
            Db.Reset();
            Ui.Run(ui =>
            {
                ui.On<LicenceBrowser>(browser =>
                {
                    Assert.Equal("Licensz adatok", browser.Text);
                    BrowserToolStrip toolStrip = Ui.Field<BrowserToolStrip>(browser, "browserToolStrip");
                    // Items with null text are compared as empty strings, so each "" matches an
                    // item without text.
                    Assert.Equal(new[] { "Új", "Megnyitás", "Frissítés", "", "Licensz generálás", "", "Licensz beolvasás" },
                        toolStrip.Items.Cast<ToolStripItem>().Select(i => i.Text ?? ""));
                    Assert.Contains(99, Ui.Field<CComboBox>(browser, "ProductCombo").Items.Cast<LicenceEnums.Item>().Select(i => i.Id));
                    Assert.True(Ui.Field<TextBox>(browser, "nameFilterValueEdit").Visible);
                    Assert.Equal("Teszt licencek", Ui.Field<CheckBox>(browser, "TestCheckBox").Text);
                    browser.Close();
                });
                // Called only after the LicenceBrowser handler is registered with ui.On.
                typeof(LicenceBrowser).Assembly.EntryPoint.Invoke(null, null);
            });
        }
    }
}
