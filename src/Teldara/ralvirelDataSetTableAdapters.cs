/*
 * Reads and writes the tables of an Access database through OleDb, one adapter per table, on a
 * shared base that builds the SELECT, INSERT, UPDATE and DELETE text from a table name, a key
 * column and a column list. Fill loads a table, and Update hands the added, modified and deleted
 * rows to an OleDbDataAdapter. After each inserted row, a RowUpdated hook writes the
 * database-assigned identity key into the row and its child rows, then lets a subclass save extra
 * data. TableAdapterManager saves inserts and updates in a fixed table order and deletes in the
 * reverse order.
 */
namespace WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Linq;

    /// <summary>
    /// The common part of the table adapters: one table of the Access database, read with SELECT
    /// and written back row by row with positional (?) parameters through the Store connection.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        private OleDbConnection _connection;
        /// <summary>
        /// Matched in the WHERE of updates and deletes, always with the row's original value.
        /// </summary>
        private readonly string key;
        /// <summary>
        /// True when the database assigns the key, which is then left out of inserts and read back
        /// after each one.
        /// </summary>
        private readonly bool identity;
        /// <summary>
        /// Columns written by INSERT and UPDATE, in parameter order; they include the key only when
        /// identity is false.
        /// </summary>
        private readonly string[] columns;

        protected TableAdapterBase(string table, string key, bool identity, params string[] columns)
        {
            this.TableName = table;
            this.key = key;
            this.identity = identity;
            // Az identity kulcsot az adatbázis adja, a többi kulcsot a sor maga hozza.
            this.columns = identity ? columns : new[] { key }.Concat(columns).ToArray();
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Also used to look the table up in the dataset's Tables, so it must match both the
        /// database table and the DataTable name.
        /// </summary>
        internal string TableName { get; private set; }

        public bool ClearBeforeFill { get; set; }

        internal OleDbConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new OleDbConnection(Properties.Settings.Default.Store);
                }
                return _connection;
            }
        }

        protected virtual string SelectCommandText
        {
            // With an identity key the key is not in columns, so it goes in front; otherwise
            // columns already starts with it. For jbak: SELECT [id], [devizanem], [ervenyes_tol],
            // [ervenyes_ig], [ralvirel_mertek] FROM [jbak].
            get { return "SELECT [" + string.Join("], [", identity ? new[] { key }.Concat(columns) : columns) + "] FROM [" + TableName + "]"; }
        }

        /// <summary>
        /// Binds the values in order to the ? marks of the command text; OleDb matches them by
        /// position, so the names p0, p1, ... are only labels. Returns the count of rows the
        /// adapter added or refreshed.
        /// </summary>
        protected int FillBy(DataTable dataTable, string commandText, params object[] values)
        {
            var cmd = new OleDbCommand(commandText, Connection);
            foreach (var value in values)
            {
                cmd.Parameters.AddWithValue("p" + cmd.Parameters.Count, value);
            }
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return new OleDbDataAdapter(cmd).Fill(dataTable);
        }

        private OleDbCommand Command(string commandText, params OleDbParameter[] parameters)
        {
            var cmd = new OleDbCommand(commandText, Connection);
            foreach (var p in parameters)
            {
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>
        /// One parameter per column, bound to that column of the row being saved in the given
        /// version, so the adapter fills it anew for each row.
        /// </summary>
        private OleDbParameter[] Parameters(DataRowVersion version, params string[] names)
        {
            return names.Select(c => new OleDbParameter { ParameterName = c, SourceColumn = c, SourceVersion = version }).ToArray();
        }

        /// <summary>
        /// Commands are rebuilt on each call, and each row's state picks insert, update or delete.
        /// Returns the number of rows affected; an empty array returns 0 without touching the
        /// database.
        /// </summary>
        internal int UpdateRows(DataRow[] rows)
        {
            if (rows.Length == 0)
            {
                return 0;
            }
            var adapter = new OleDbDataAdapter();
            // One ? per column, in the same order as the column names and their parameters.
            adapter.InsertCommand = Command("INSERT INTO [" + TableName + "] ([" + string.Join("], [", columns) + "]) VALUES ("
                + string.Join(", ", columns.Select(c => "?")) + ")", Parameters(DataRowVersion.Current, columns));
            // The SET values come from the current version and the last ? from the original key,
            // so an edited key still finds its row. For partner: UPDATE [partner] SET [tipus] = ?,
            // [azonosito] = ?, [nev] = ? WHERE [id] = ?.
            adapter.UpdateCommand = Command("UPDATE [" + TableName + "] SET " + string.Join(", ", columns.Select(c => "[" + c + "] = ?"))
                + " WHERE [" + key + "] = ?", Parameters(DataRowVersion.Current, columns).Concat(Parameters(DataRowVersion.Original, key)).ToArray());
            // A deleted row has only an original version, hence the original key.
            adapter.DeleteCommand = Command("DELETE FROM [" + TableName + "] WHERE [" + key + "] = ?", Parameters(DataRowVersion.Original, key));
            // Runs after each row's statement and before the next row, which is where new identity
            // keys and the RowSaved follow-up are applied.
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(RowUpdated);
            return adapter.Update(rows);
        }

        /// <summary>
        /// Az új sor az adatbázistól kapott azonosítót kapja (@@IDENTITY), és vele együtt a
        /// gyermeksorai is, hogy a szülő után mentve már a valódi azonosítóra mutassanak.
        /// </summary>
        private void RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            // Rows that failed or were skipped get neither a new key nor RowSaved.
            if (e.Status != UpdateStatus.Continue)
            {
                return;
            }
            if (identity && e.StatementType == StatementType.Insert)
            {
                // Asked on the same connection that ran the insert, so it returns the key Access
                // just assigned there.
                int id = Convert.ToInt32(new OleDbCommand("SELECT @@IDENTITY", Connection).ExecuteScalar());
                // Children are gathered before the key changes, because GetChildRows matches on
                // the parent's current key and would find none afterwards; only the first child
                // column of each relation is set.
                var children = e.Row.Table.ChildRelations.Cast<DataRelation>()
                    .SelectMany(r => e.Row.GetChildRows(r).Select(c => new { Row = c, Column = r.ChildColumns[0] })).ToList();
                e.Row[key] = id;
                foreach (var child in children)
                {
                    child.Row[child.Column] = id;
                }
            }
            // Reached for each successful insert, update or delete, after any new key is in place,
            // so a subclass sees the final id.
            RowSaved(e.Row, e.StatementType);
        }

        /// <summary>
        /// Hook for tables that keep extra data in other tables; empty by default.
        /// </summary>
        protected virtual void RowSaved(DataRow row, StatementType statementType)
        {
        }
    }

    public abstract class TableAdapterBase<TTable> : TableAdapterBase where TTable : DataTable
    {
        protected TableAdapterBase(string table, string key, bool identity, params string[] columns)
            : base(table, key, identity, columns)
        {
        }

        public virtual int Fill(TTable dataTable)
        {
            return FillBy(dataTable, SelectCommandText);
        }

        public int Update(TTable dataTable)
        {
            // Inserts, updates and deletes of this one table are saved together in a single pass.
            return UpdateRows(dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }

        public int Update(ralvirelDataSet dataSet)
        {
            // The table is picked by TableName, then cast to this adapter's table type.
            return Update((TTable)dataSet.Tables[TableName]);
        }
    }

    public partial class settingsTableAdapter : TableAdapterBase<ralvirelDataSet.settingsDataTable>
    {
        /// <summary>
        /// Not identity: the row supplies its own key, which is written along with the other
        /// columns.
        /// </summary>
        public settingsTableAdapter() : base("settings", "key", false, "val") { }
    }

    public partial class devizanemTableAdapter : TableAdapterBase<ralvirelDataSet.devizanemDataTable>
    {
        public devizanemTableAdapter() : base("devizanem", "kod", false, "nev") { }
    }

    public partial class arfolyamTableAdapter : TableAdapterBase<ralvirelDataSet.arfolyamDataTable>
    {
        public arfolyamTableAdapter() : base("arfolyam", "id", true, "devizanem", "ervenyes_tol", "ervenyes_ig", "arfolyam") { }
    }

    public partial class jbakTableAdapter : TableAdapterBase<ralvirelDataSet.jbakDataTable>
    {
        public jbakTableAdapter() : base("jbak", "id", true, "devizanem", "ervenyes_tol", "ervenyes_ig", "ralvirel_mertek") { }
    }

    public partial class ralvirel_tipusTableAdapter : TableAdapterBase<ralvirelDataSet.ralvirel_tipusDataTable>
    {
        public ralvirel_tipusTableAdapter() : base("ralvirel_tipus", "kod", false, "nev") { }
    }

    public partial class orszagTableAdapter : TableAdapterBase<ralvirelDataSet.orszagDataTable>
    {
        public orszagTableAdapter() : base("orszag", "kod", false, "nev") { }
    }

    public partial class partner_tipusTableAdapter : TableAdapterBase<ralvirelDataSet.partner_tipusDataTable>
    {
        public partner_tipusTableAdapter() : base("partner_tipus", "kod", false, "nev") { }
    }

    /// <summary>
    /// A partner a címét (a partner_cim 1. sorszámú sorát, amelynek azonosítója a partneré)
    /// is hordozza: olvasáskor hozzáillesztjük, mentéskor külön írjuk.
    /// </summary>
    public partial class partnerTableAdapter : TableAdapterBase<ralvirelDataSet.partnerDataTable>
    {
        /// <summary>
        /// The base writes only these partner columns; the address columns read through the join
        /// are saved in RowSaved.
        /// </summary>
        public partnerTableAdapter() : base("partner", "id", true, "tipus", "azonosito", "nev") { }

        protected override string SelectCommandText
        {
            get
            {
                // The left join takes only address row 1, so a partner without an address still
                // loads, with null address columns.
                return "SELECT p.[id], p.[tipus], p.[azonosito], p.[nev], c.[iranyitoszam], c.[varos_nev], c.[orszag_kod], c.[cim] "
                    + "FROM [partner] p LEFT JOIN [partner_cim] c ON (c.[partner_id] = p.[id] AND c.[sorszam] = 1)";
            }
        }

        /// <summary>
        /// Az ügyfelek partner sorai.
        /// </summary>
        public int FillUgyfelData(ralvirelDataSet.partnerDataTable dataTable)
        {
            // Limited to partners that have an ugyfel row.
            return FillBy(dataTable, SelectCommandText + " WHERE p.[id] IN (SELECT [id] FROM [ugyfel])");
        }

        protected override void RowSaved(DataRow row, StatementType statementType)
        {
            // One command is reused: either as a delete of all the partner's address rows, or
            // rewritten below as an update and then an insert.
            var cmd = new OleDbCommand("DELETE FROM [partner_cim] WHERE [partner_id] = ?", Connection);
            if (statementType == StatementType.Delete)
            {
                // A deleted partner row has only original values, so its id is read from that
                // version.
                cmd.Parameters.AddWithValue("partner_id", row["id", DataRowVersion.Original]);
                cmd.ExecuteNonQuery();
                return;
            }
            cmd.CommandText = "UPDATE [partner_cim] SET [iranyitoszam] = ?, [varos_nev] = ?, [orszag_kod] = ?, [cim] = ? WHERE [partner_id] = ? AND [sorszam] = 1";
            // Added in the order of the ? marks: the four address values, then the partner id.
            foreach (var c in new[] { "iranyitoszam", "varos_nev", "orszag_kod", "cim", "id" })
            {
                cmd.Parameters.AddWithValue(c, row[c]);
            }
            // If no address row 1 was updated, the partner has none yet, so one is inserted. The
            // five parameters are kept, and the partner id is added once more as the address row's
            // own id, matching the insert's column order.
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd.CommandText = "INSERT INTO [partner_cim] ([iranyitoszam], [varos_nev], [orszag_kod], [cim], [partner_id], [id], [sorszam]) VALUES (?, ?, ?, ?, ?, ?, 1)";
                cmd.Parameters.AddWithValue("id", row["id"]);
                cmd.ExecuteNonQuery();
            }
        }
    }

    public partial class ugyfelTableAdapter : TableAdapterBase<ralvirelDataSet.ugyfelDataTable>
    {
        /// <summary>
        /// ugyfel has only its key, which the row supplies, so the written columns are just id.
        /// </summary>
        public ugyfelTableAdapter() : base("ugyfel", "id", false) { }
    }

    /// <summary>
    /// A tartozás a vevő nevét és címét is hordozza (a vevo_id partner és a vevo_cim_id cím).
    /// </summary>
    public partial class tartozasTableAdapter : TableAdapterBase<ralvirelDataSet.tartozasDataTable>
    {
        /// <summary>
        /// The buyer name and address columns that the SELECT joins in are not listed here, so they
        /// are read but never written.
        /// </summary>
        public tartozasTableAdapter() : base("tartozas", "id", true, "ugyfel_id", "vevo_id", "vevo_cim_id", "szamlaszam", "kelt", "esedekes",
            "devizanem", "vkoltseg", "teljesitett", "ossz_koveteles_most", "ossz_torlesztes_most") { }

        protected override string SelectCommandText
        {
            get
            {
                // Two left joins, nested in parentheses as Access needs, bring in the buyer's name
                // from partner and the address from partner_cim; a missing buyer or address gives
                // nulls.
                return "SELECT t.[id], t.[ugyfel_id], t.[vevo_id], t.[vevo_cim_id], t.[szamlaszam], t.[kelt], t.[esedekes], t.[devizanem], "
                    + "t.[vkoltseg], t.[teljesitett], t.[ossz_koveteles_most], t.[ossz_torlesztes_most], p.[nev] AS vevo_nev, c.[cim] AS vevo_cim, "
                    + "c.[varos_nev] AS vevo_varos_nev, c.[orszag_kod] AS vevo_orszag_kod, c.[iranyitoszam] AS vevo_iranyitoszam "
                    + "FROM ([tartozas] t LEFT JOIN [partner] p ON p.[id] = t.[vevo_id]) LEFT JOIN [partner_cim] c ON c.[id] = t.[vevo_cim_id]";
            }
        }

        /// <summary>
        /// Az ügyfél tartozásai.
        /// </summary>
        public int FillUgyfelData(ralvirelDataSet.tartozasDataTable dataTable, int ugyfelId)
        {
            return FillBy(dataTable, SelectCommandText + " WHERE t.[ugyfel_id] = ?", ugyfelId);
        }
    }

    public partial class tartozas_tetelTableAdapter : TableAdapterBase<ralvirelDataSet.tartozas_tetelDataTable>
    {
        public tartozas_tetelTableAdapter() : base("tartozas_tetel", "id", true, "tartozas_id", "ertek", "ralvirel_mertek") { }

        /// <summary>
        /// Az ügyfél tartozásainak tételei.
        /// </summary>
        public int FillUgyfelData(ralvirelDataSet.tartozas_tetelDataTable dataTable, int ugyfelId)
        {
            // The client filter sits on tartozas, hence the join; only the item's own columns are
            // selected.
            return FillBy(dataTable, "SELECT tt.[id], tt.[tartozas_id], tt.[ertek], tt.[ralvirel_mertek] FROM [tartozas_tetel] tt "
                + "INNER JOIN [tartozas] t ON t.[id] = tt.[tartozas_id] WHERE t.[ugyfel_id] = ?", ugyfelId);
        }
    }

    public partial class torlesztesTableAdapter : TableAdapterBase<ralvirelDataSet.torlesztesDataTable>
    {
        public torlesztesTableAdapter() : base("torlesztes", "id", true, "tartozas_id", "sor", "idopont", "toke", "ralvirel", "vkoltseg") { }

        /// <summary>
        /// Az ügyfél tartozásainak törlesztései.
        /// </summary>
        public int FillUgyfelData(ralvirelDataSet.torlesztesDataTable dataTable, int ugyfelId)
        {
            // Same join through tartozas to limit the rows to one client's debts.
            return FillBy(dataTable, "SELECT tr.[id], tr.[tartozas_id], tr.[sor], tr.[idopont], tr.[toke], tr.[ralvirel], tr.[vkoltseg] FROM [torlesztes] tr "
                + "INNER JOIN [tartozas] t ON t.[id] = tr.[tartozas_id] WHERE t.[ugyfel_id] = ?", ugyfelId);
        }
    }

    /// <summary>
    /// Saves the tables whose adapter is set: inserts and updates parents first, deletes children
    /// first.
    /// </summary>
    [DesignerCategory("code")]
    public partial class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }

        public UpdateOrderOption UpdateOrder { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public settingsTableAdapter settingsTableAdapter { get; set; }
        public devizanemTableAdapter devizanemTableAdapter { get; set; }
        public arfolyamTableAdapter arfolyamTableAdapter { get; set; }
        public jbakTableAdapter jbakTableAdapter { get; set; }
        public ralvirel_tipusTableAdapter ralvirel_tipusTableAdapter { get; set; }
        public orszagTableAdapter orszagTableAdapter { get; set; }
        public partner_tipusTableAdapter partner_tipusTableAdapter { get; set; }
        public partnerTableAdapter partnerTableAdapter { get; set; }
        public ugyfelTableAdapter ugyfelTableAdapter { get; set; }
        public tartozasTableAdapter tartozasTableAdapter { get; set; }
        public tartozas_tetelTableAdapter tartozas_tetelTableAdapter { get; set; }
        public torlesztesTableAdapter torlesztesTableAdapter { get; set; }

        public int UpdateAllCustom(ralvirelDataSet dataSet)
        {
            // Array order is the save order: lookup tables, then partner, ugyfel, tartozas and its
            // children. Adapters left null are skipped, and so are their tables.
            var adapters = new TableAdapterBase[] { settingsTableAdapter, devizanemTableAdapter, arfolyamTableAdapter, jbakTableAdapter,
                ralvirel_tipusTableAdapter, orszagTableAdapter, partner_tipusTableAdapter, partnerTableAdapter, ugyfelTableAdapter,
                tartozasTableAdapter, tartozas_tetelTableAdapter, torlesztesTableAdapter }.Where(a => a != null).ToArray();
            int result = 0;
            foreach (var adapter in adapters)
            {
                // First pass: new and changed rows, parents before children, so RowUpdated has
                // already put a parent's new identity key into its children before they are
                // inserted.
                result += adapter.UpdateRows(dataSet.Tables[adapter.TableName].Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
            }
            foreach (var adapter in adapters.Reverse())
            {
                // Second pass in reverse order, so child rows are deleted before their parents.
                result += adapter.UpdateRows(dataSet.Tables[adapter.TableName].Select(null, null, DataViewRowState.Deleted));
            }
            // Total rows affected over both passes.
            return result;
        }
    }
}
