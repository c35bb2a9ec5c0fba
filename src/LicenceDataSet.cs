/*
 * Defines a typed DataSet for licences. Three tables mirror the stored licence with its option and
 * program rows, three hold the contents of a licence file, and one takes the highest licence
 * number. Generic TypedTable and TypedRow bases supply the row factory, the typed getters and
 * negative temporary keys, and two relations tie the child rows to their licence's Id. The
 * adapters at the end read and write the stored tables through NpgsqlUpdateTableAdapter, whose
 * INSERT returns the real Id that the relations then carry into the child rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using Npgsql;

namespace MiraRix.Licence
{
    /// <summary>
    /// Licenc adatok: a tárolt licenc (LicenceData, LicenceDataItem, LicenceProgram),
    /// a licencfájl tartalma (Licence, LicenceOptions, LicencePrograms) és a legutóbbi licencszám (GetLicenceNr).
    /// </summary>
    [DesignerCategory("code")]
    public class LicenceDataSet : DataSet
    {
        public LicenceDataSet()
        {
            DataSetName = "LicenceDataSet";
            // The tables must be in the set before the relations below can link their columns.
            Tables.AddRange(new DataTable[] { LicenceData, LicenceDataItem, LicenceProgram, Licence, LicenceOptions, LicencePrograms, GetLicenceNr });
            // This overload also creates a foreign key constraint, so a child row must refer to an
            // existing licence Id. The constraint's default cascade rule rewrites LicenceDataId in
            // the children when a licence's Id changes, e.g. from -1 to the database Id after
            // insert.
            Relations.Add("fLicenceDataItemLicenceData", LicenceData.IdColumn, LicenceDataItem.LicenceDataIdColumn);
            Relations.Add("FK_LicenceProgram_LicenceData", LicenceData.IdColumn, LicenceProgram.LicenceDataIdColumn);
        }

        public LicenceDataDataTable LicenceData { get; } = new LicenceDataDataTable();
        public LicenceDataItemDataTable LicenceDataItem { get; } = new LicenceDataItemDataTable();
        public LicenceProgramDataTable LicenceProgram { get; } = new LicenceProgramDataTable();
        public LicenceDataTable Licence { get; } = new LicenceDataTable();
        public LicenceOptionsDataTable LicenceOptions { get; } = new LicenceOptionsDataTable();
        public LicenceProgramsDataTable LicencePrograms { get; } = new LicenceProgramsDataTable();
        public GetLicenceNrDataTable GetLicenceNr { get; } = new GetLicenceNrDataTable();

        #region typed table and row bases

        /// <summary>
        /// Típusos tábla: a sorai TRow típusúak.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// This factory creates a row of the concrete type and is called from NewRowFromBuilder
            /// for every new row of this table.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> newRow;

            protected TypedTable(string tableName, Func<DataRowBuilder, TRow> newRow) : base(tableName)
            {
                this.newRow = newRow;
            }

            /// <summary>Kulcs oszlop: az új sorok ideiglenes, negatív azonosítót kapnak a mentésig.</summary>
            protected DataColumn AddIdColumn()
            {
                // Seed -1 and step -1 give new rows the keys -1, -2, -3 and so on, until Update
                // replaces them with the Id the database returns. Setting PrimaryKey makes the
                // column unique, so the relations can use it as their parent key.
                DataColumn column = AddColumn("Id", typeof(int));
                column.AutoIncrement = true;
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
                PrimaryKey = new[] { column };
                return column;
            }

            protected DataColumn AddColumn(string columnName, Type type)
            {
                return Columns.Add(columnName, type);
            }

            protected TRow NewTypedRow()
            {
                // The cast holds because NewRow builds its row through NewRowFromBuilder, that is,
                // through the factory passed to the constructor.
                return (TRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return newRow(builder);
            }

            protected override Type GetRowType()
            {
                // Tells DataTable that its rows are TRow, matching what NewRowFromBuilder returns.
                return typeof(TRow);
            }
        }

        /// <summary>
        /// Típusos sor: az érték típusú oszlop null értéke kivételt ad, a szöveg oszlopé üres szöveg.
        /// </summary>
        public abstract class TypedRow : DataRow
        {
            protected TypedRow(DataRowBuilder builder) : base(builder)
            {
            }

            protected T Get<T>(string columnName)
            {
                // DBNull in a value column raises StrongTypingException, naming the column and the
                // table. Callers that allow nulls check IsXxxNull first, as LicenceViewForm does
                // for ValidTo and MaxRecord.
                if (IsNull(columnName))
                    throw new StrongTypingException("The value for column '" + columnName + "' in table '" + Table.TableName + "' is DBNull.");
                // This is an unboxing cast, so T must be exactly the column's type, e.g. Get<int>
                // on an int column. A mismatch throws InvalidCastException.
                return (T)this[columnName];
            }

            protected string GetText(string columnName)
            {
                // A null text column reads as an empty string, so a caller can't tell null from ""
                // without IsNull.
                return IsNull(columnName) ? string.Empty : (string)this[columnName];
            }
        }

        #endregion typed table and row bases

        #region LicenceData

        public class LicenceDataDataTable : TypedTable<LicenceDataRow>
        {
            public LicenceDataDataTable() : base("LicenceData", builder => new LicenceDataRow(builder))
            {
                IdColumn = AddIdColumn();
                ProductIdColumn = AddColumn("ProductId", typeof(int));
                // A row whose ProductId is still null is rejected with NoNullAllowedException when
                // it is added to the table.
                ProductIdColumn.AllowDBNull = false;
                // These columns must keep the names listed in LicenceDataTableAdapter. Its SELECT,
                // INSERT and UPDATE are built from that list, and values are bound by column name.
                AddColumn("Code", typeof(string));
                AddColumn("CodeNr", typeof(int));
                AddColumn("LicenceTo", typeof(string));
                AddColumn("ValidTo", typeof(DateTime));
                AddColumn("MaxUser", typeof(int));
                AddColumn("MaxRecord", typeof(int));
                AddColumn("ComputerId", typeof(string));
                AddColumn("PartnerName", typeof(string));
                AddColumn("PartnerAddress", typeof(string));
                AddColumn("Contact", typeof(string));
                AddColumn("Phone", typeof(string));
                AddColumn("Email", typeof(string));
            }

            public DataColumn IdColumn { get; }
            public DataColumn ProductIdColumn { get; }

            /// <summary>
            /// The new row gets its next negative Id at once and stays detached until
            /// AddLicenceDataRow adds it.
            /// </summary>
            public LicenceDataRow NewLicenceDataRow()
            {
                return NewTypedRow();
            }

            public void AddLicenceDataRow(LicenceDataRow row)
            {
                Rows.Add(row);
            }
        }

        public class LicenceDataRow : TypedRow
        {
            internal LicenceDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Value properties read through Get and throw on DBNull. Text properties read through
            /// GetText, which turns null into "". Setters store the value as given.
            /// </summary>
            public int ProductId { get { return Get<int>("ProductId"); } set { this["ProductId"] = value; } }
            public string Code { get { return GetText("Code"); } set { this["Code"] = value; } }
            public int CodeNr { get { return Get<int>("CodeNr"); } set { this["CodeNr"] = value; } }
            public string LicenceTo { get { return GetText("LicenceTo"); } set { this["LicenceTo"] = value; } }
            public DateTime ValidTo { get { return Get<DateTime>("ValidTo"); } set { this["ValidTo"] = value; } }
            public int MaxUser { get { return Get<int>("MaxUser"); } set { this["MaxUser"] = value; } }
            public int MaxRecord { get { return Get<int>("MaxRecord"); } set { this["MaxRecord"] = value; } }
            public string ComputerId { get { return GetText("ComputerId"); } set { this["ComputerId"] = value; } }

            /// <summary>
            /// Only these three columns have null checks here. The getters of ProductId, CodeNr and
            /// MaxUser throw when their value is null.
            /// </summary>
            public bool IsValidToNull() { return IsNull("ValidTo"); }
            public bool IsMaxRecordNull() { return IsNull("MaxRecord"); }
            public bool IsComputerIdNull() { return IsNull("ComputerId"); }
        }

        public class LicenceDataItemDataTable : TypedTable<LicenceDataItemRow>
        {
            public LicenceDataItemDataTable() : base("LicenceDataItem", builder => new LicenceDataItemRow(builder))
            {
                // Id is added as the key but has no property. The relation uses
                // LicenceDataIdColumn as its child column.
                AddIdColumn();
                LicenceDataIdColumn = AddColumn("LicenceDataId", typeof(int));
                AddColumn("OptionId", typeof(int));
                IsEnabledColumn = AddColumn("IsEnabled", typeof(bool));
            }

            public DataColumn LicenceDataIdColumn { get; }
            public DataColumn IsEnabledColumn { get; }
        }

        public class LicenceDataItemRow : TypedRow
        {
            internal LicenceDataItemRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int OptionId { get { return Get<int>("OptionId"); } set { this["OptionId"] = value; } }
            public bool IsEnabled { get { return Get<bool>("IsEnabled"); } set { this["IsEnabled"] = value; } }
        }

        public class LicenceProgramDataTable : TypedTable<LicenceProgramRow>
        {
            public LicenceProgramDataTable() : base("LicenceProgram", builder => new LicenceProgramRow(builder))
            {
                AddIdColumn();
                // MaxUser has no row property, but it still travels through the adapter's column
                // list.
                LicenceDataIdColumn = AddColumn("LicenceDataId", typeof(int));
                AddColumn("ProgramId", typeof(int));
                AddColumn("MaxUser", typeof(int));
            }

            public DataColumn LicenceDataIdColumn { get; }
        }

        public class LicenceProgramRow : TypedRow
        {
            internal LicenceProgramRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ProgramId { get { return Get<int>("ProgramId"); } set { this["ProgramId"] = value; } }
        }

        #endregion LicenceData

        #region Licence (a licencfájl tartalma)

        public class LicenceDataTable : TypedTable<LicenceRow>
        {
            /// <summary>
            /// Unlike the stored tables, the licence-file tables have no Id column or key.
            /// LicenceViewForm reads the decrypted licence file into them and uses the first
            /// Licence row.
            /// </summary>
            public LicenceDataTable() : base("Licence", builder => new LicenceRow(builder))
            {
                AddColumn("ProductId", typeof(int));
                AddColumn("LicenceTo", typeof(string));
                AddColumn("ValidTo", typeof(DateTime));
                AddColumn("Code", typeof(string));
                AddColumn("MaxUser", typeof(int));
                AddColumn("ComputerId", typeof(string));
                AddColumn("MaxRecord", typeof(int));
            }

            public LicenceRow NewLicenceRow()
            {
                return NewTypedRow();
            }

            public void AddLicenceRow(LicenceRow row)
            {
                Rows.Add(row);
            }
        }

        public class LicenceRow : TypedRow
        {
            internal LicenceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ProductId { get { return Get<int>("ProductId"); } set { this["ProductId"] = value; } }
            public string LicenceTo { get { return GetText("LicenceTo"); } set { this["LicenceTo"] = value; } }
            public DateTime ValidTo { get { return Get<DateTime>("ValidTo"); } set { this["ValidTo"] = value; } }
            public string Code { get { return GetText("Code"); } set { this["Code"] = value; } }
            public int MaxUser { get { return Get<int>("MaxUser"); } set { this["MaxUser"] = value; } }
            public string ComputerId { get { return GetText("ComputerId"); } set { this["ComputerId"] = value; } }
            public int MaxRecord { get { return Get<int>("MaxRecord"); } set { this["MaxRecord"] = value; } }

            /// <summary>
            /// LicenceViewForm uses these two checks to show an empty box instead of throwing.
            /// MaxUser has no such check and is read directly.
            /// </summary>
            public bool IsValidToNull() { return IsNull("ValidTo"); }
            public bool IsMaxRecordNull() { return IsNull("MaxRecord"); }
            /// <summary>
            /// Stores DBNull. After that, IsMaxRecordNull returns true and MaxRecord throws until a
            /// value is set again.
            /// </summary>
            public void SetMaxRecordNull() { this["MaxRecord"] = DBNull.Value; }
        }

        public class LicenceOptionsDataTable : TypedTable<LicenceOptionsRow>
        {
            public LicenceOptionsDataTable() : base("LicenceOptions", builder => new LicenceOptionsRow(builder))
            {
                AddColumn("OptionId", typeof(int));
                AddColumn("IsEnabled", typeof(bool));
            }

            public LicenceOptionsRow NewLicenceOptionsRow()
            {
                return NewTypedRow();
            }

            public void AddLicenceOptionsRow(LicenceOptionsRow row)
            {
                Rows.Add(row);
            }
        }

        public class LicenceOptionsRow : TypedRow
        {
            internal LicenceOptionsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// LicenceViewForm shows OptionId as the matching name from LicenceEnums.Options, e.g.
            /// 6 as "Ügyfélszolgálat", or as the plain number when none matches.
            /// </summary>
            public int OptionId { get { return Get<int>("OptionId"); } set { this["OptionId"] = value; } }
            public bool IsEnabled { get { return Get<bool>("IsEnabled"); } set { this["IsEnabled"] = value; } }
        }

        public class LicenceProgramsDataTable : TypedTable<LicenceProgramsRow>
        {
            public LicenceProgramsDataTable() : base("LicencePrograms", builder => new LicenceProgramsRow(builder))
            {
                AddColumn("ProgramId", typeof(int));
            }

            public LicenceProgramsRow NewLicenceProgramsRow()
            {
                return NewTypedRow();
            }

            public void AddLicenceProgramsRow(LicenceProgramsRow row)
            {
                Rows.Add(row);
            }
        }

        public class LicenceProgramsRow : TypedRow
        {
            internal LicenceProgramsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// ProgramId is looked up among the names of LicenceEnums.Products, so 1 shows as
            /// "Számlázó program".
            /// </summary>
            public int ProgramId { get { return Get<int>("ProgramId"); } set { this["ProgramId"] = value; } }
        }

        #endregion Licence (a licencfájl tartalma)

        /// <summary>
        /// This is a plain DataTable without typed rows. Its value is read through CodeNrColumn
        /// from the row the adapter returns, if any.
        /// </summary>
        public class GetLicenceNrDataTable : DataTable
        {
            public GetLicenceNrDataTable() : base("GetLicenceNr")
            {
                CodeNrColumn = Columns.Add("CodeNr", typeof(int));
            }

            public DataColumn CodeNrColumn { get; }
        }
    }
}

namespace MiraRix.Licence.LicenceDataSetTableAdapters
{
    public class LicenceDataTableAdapter : NpgsqlUpdateTableAdapter
    {
        /// <summary>
        /// The column list leaves out Id, because the base class adds Id to every SELECT and WHERE
        /// itself and gets it back from INSERT ... RETURNING Id.
        /// </summary>
        public LicenceDataTableAdapter() : base("LicenceData", "ProductId", "Code", "CodeNr", "LicenceTo", "ValidTo", "MaxUser", "MaxRecord",
            "ComputerId", "PartnerName", "PartnerAddress", "Contact", "Phone", "Email")
        {
        }

        /// <summary>A licenc az azonosítója szerint.</summary>
        public int Fill(LicenceDataSet.LicenceDataDataTable dataTable, int id)
        {
            // Fills the licence rows with that Id, sorted by Id. With ClearBeforeFill left true,
            // rows already in the table are removed first.
            return FillByKey(dataTable, "Id", id);
        }
    }

    public class LicenceDataItemTableAdapter : NpgsqlUpdateTableAdapter
    {
        /// <summary>
        /// LicenceDataId is saved from the row's current value. The relation will have set it to
        /// the parent's real Id if the parent row was inserted first.
        /// </summary>
        public LicenceDataItemTableAdapter() : base("LicenceDataItem", "LicenceDataId", "OptionId", "IsEnabled")
        {
        }

        /// <summary>A licenc opciói.</summary>
        public int Fill(LicenceDataSet.LicenceDataItemDataTable dataTable, int licenceDataId)
        {
            return FillByKey(dataTable, "LicenceDataId", licenceDataId);
        }
    }

    public class LicenceProgramTableAdapter : NpgsqlUpdateTableAdapter
    {
        public LicenceProgramTableAdapter() : base("LicenceProgram", "LicenceDataId", "ProgramId", "MaxUser")
        {
        }

        /// <summary>A licenc programjai.</summary>
        public int Fill(LicenceDataSet.LicenceProgramDataTable dataTable, int licenceDataId)
        {
            // Together with the two Fills above, this rebuilds a stored licence with its children,
            // which the relations link by LicenceDataId.
            return FillByKey(dataTable, "LicenceDataId", licenceDataId);
        }
    }

    public class GetLicenceNrTableAdapter : NpgsqlTableAdapter
    {
        /// <summary>A termék legnagyobb licencszáma; nincs sor, ha a terméknek még nincs licence.</summary>
        public int Fill(LicenceDataSet.GetLicenceNrDataTable dataTable, int productId)
        {
            // For example, CodeNr values 3, 7 and null for the product give one row holding 7.
            return Fill(dataTable, "SELECT CodeNr FROM LicenceData WHERE ProductId = @ProductId AND CodeNr IS NOT NULL ORDER BY CodeNr DESC LIMIT 1",
                new NpgsqlParameter("ProductId", productId));
        }
    }
}
