/*
 * Runs SQL on the Connection property for typed tables. NpgsqlTableAdapter fills a DataTable from
 * a parameterised query. NpgsqlUpdateTableAdapter builds its SELECT, INSERT, UPDATE and DELETE
 * from one table name and column list, and writes changed rows one at a time.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using Npgsql;

namespace MiraRix.Licence
{
    /// <summary>
    /// Tábla adapter: lekérdezés az Npgsql kapcsolaton keresztül egy adattáblába.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class NpgsqlTableAdapter : Component
    {
        public NpgsqlConnection Connection { get; set; }

        public bool ClearBeforeFill { get; set; } = true;

        protected int Fill(DataTable dataTable, string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, Connection))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command))
            {
                command.Parameters.AddRange(parameters);
                // With ClearBeforeFill true, the default, earlier rows are dropped, so the table
                // holds only this result. The data adapter opens a closed connection itself and
                // returns the number of rows added.
                if (ClearBeforeFill)
                    dataTable.Clear();
                return adapter.Fill(dataTable);
            }
        }
    }

    /// <summary>
    /// Módosítható tábla adapter: az új, módosított és törölt sorokat az Id kulcs szerint írja az adatbázisba;
    /// az új sor az adatbázis által adott Id-t kapja, amit a kapcsolatok a gyermek sorokba is átvisznek.
    /// </summary>
    public abstract class NpgsqlUpdateTableAdapter : NpgsqlTableAdapter
    {
        private readonly string tableName;
        private readonly string[] columns;

        protected NpgsqlUpdateTableAdapter(string tableName, params string[] columns)
        {
            this.tableName = tableName;
            this.columns = columns;
        }

        protected int FillByKey(DataTable dataTable, string keyColumn, int key)
        {
            return Fill(dataTable, "SELECT Id, " + string.Join(", ", columns) + " FROM " + tableName +
                " WHERE " + keyColumn + " = @Key ORDER BY Id", new NpgsqlParameter("Key", key));
        }

        public int Update(DataTable dataTable)
        {
            // Takes rows that are added, modified or deleted, in table order. Parent tables must
            // be updated before child tables so that new parent Ids reach the children before
            // those are inserted.
            return Update(dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }

        public int Update(DataRow[] dataRows)
        {
            int count = 0;
            // The connection is closed again only if this call opened it, so a caller's open
            // connection stays open.
            bool open = Connection.State == ConnectionState.Closed;
            if (open)
                Connection.Open();
            try
            {
                foreach (DataRow row in dataRows)
                {
                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                            // The returned Id replaces the temporary one, e.g. -1 becomes 57, and
                            // the relations cascade 57 into child rows still in memory.
                            row["Id"] = Execute(row, DataRowVersion.Current, "INSERT INTO " + tableName + " (" + string.Join(", ", columns) +
                                ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c)) + ") RETURNING Id");
                            break;
                        case DataRowState.Modified:
                            Execute(row, DataRowVersion.Current, "UPDATE " + tableName + " SET " +
                                string.Join(", ", columns.Select(c => c + " = @" + c)) + " WHERE Id = @Id");
                            break;
                        case DataRowState.Deleted:
                            // A deleted row has no current version, so its Id is read from the
                            // original values.
                            Execute(row, DataRowVersion.Original, "DELETE FROM " + tableName + " WHERE Id = @Id");
                            break;
                        default:
                            continue;
                    }
                    // The row becomes unchanged, or leaves the table if it was deleted, so a later
                    // Update won't write it again. If a statement throws, the rows before it stay
                    // written and accepted.
                    row.AcceptChanges();
                    count++;
                }
            }
            finally
            {
                if (open)
                    Connection.Close();
            }
            return count;
        }

        private object Execute(DataRow row, DataRowVersion version, string sql)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, Connection))
            {
                // Every column plus Id is bound from the given row version, though each statement
                // uses only the ones it names. The ExecuteScalar result is used only for INSERT.
                foreach (string column in columns.Concat(new[] { "Id" }))
                    command.Parameters.AddWithValue(column, row[column, version]);
                return command.ExecuteScalar();
            }
        }
    }
}
