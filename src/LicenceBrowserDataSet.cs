/*
 * Holds one table of licence summaries for a browsing list, and an adapter that fills it from
 * LicenceData in PostgreSQL, filtered by product, partner name and test status and sorted by Code.
 */
using System;
using System.ComponentModel;
using System.Data;
using Npgsql;

namespace MiraRix.Licence
{
    /// <summary>
    /// A licencek böngészőjének adatai.
    /// </summary>
    [DesignerCategory("code")]
    public class LicenceBrowserDataSet : DataSet
    {
        public LicenceBrowserDataSet()
        {
            DataSetName = "LicenceBrowserDataSet";
            Tables.Add(LicenceBrowser);
        }

        public LicenceBrowserDataTable LicenceBrowser { get; } = new LicenceBrowserDataTable();

        public class LicenceBrowserDataTable : DataTable
        {
            public LicenceBrowserDataTable() : base("LicenceBrowser")
            {
                // The column names match the SELECT list of the adapter below, which is how the
                // data adapter maps each result column into this table.
                Columns.Add("Id", typeof(int));
                Columns.Add("ProductId", typeof(int));
                Columns.Add("Code", typeof(string));
                Columns.Add("PartnerName", typeof(string));
                Columns.Add("LicenceTo", typeof(string));
                Columns.Add("ValidTo", typeof(DateTime));
            }
        }
    }
}

namespace MiraRix.Licence.LicenceBrowserDataSetTableAdapters
{
    public class LicenceBrowserTableAdapter : NpgsqlTableAdapter
    {
        /// <summary>
        /// A licencek listája: productId 0 minden termék; filter a vevő nevére illesztett LIKE minta;
        /// test nélkül a teszt licencek (a kód 2-3. karaktere "-9") kimaradnak.
        /// </summary>
        public int Fill(LicenceBrowserDataSet.LicenceBrowserDataTable dataTable, int productId, string filter, bool test)
        {
            // No wildcards are added, so a caller wanting a contains search passes a pattern such
            // as "%Kov%". A null PartnerName becomes '' and so matches only patterns like "%". A
            // null Code yields '', so that licence is kept even when test is false.
            return Fill(dataTable, "SELECT Id, ProductId, Code, PartnerName, LicenceTo, ValidTo FROM LicenceData" +
                " WHERE (@ProductId = 0 OR ProductId = @ProductId) AND COALESCE(PartnerName, '') LIKE @Filter" +
                " AND (@Test OR COALESCE(substr(Code, 2, 2), '') <> '-9') ORDER BY Code",
                new NpgsqlParameter("ProductId", productId), new NpgsqlParameter("Filter", filter), new NpgsqlParameter("Test", test));
        }
    }
}
