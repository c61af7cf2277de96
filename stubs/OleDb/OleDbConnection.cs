// Stand-in for System.Data.OleDb.OleDbConnection with the Microsoft.ACE.OLEDB.12.0 provider:
// Mono has no Access engine, so an .accdb file here is a SQLite database opened through
// Mono.Data.Sqlite. Like ACE it resolves |DataDirectory|, takes Windows paths and does not create
// a missing file. Other database files named in SQL as [<path>.accdb].[table] are attached to the
// open connection (see AccessSql.cs).
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        private SqliteConnection sqlite;
        private readonly Dictionary<string, string> attached = new Dictionary<string, string>();

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return FilePath(new OleDbConnectionStringBuilder(connectionString).DataSource); } }

        public override string ServerVersion { get { return Sqlite.ServerVersion; } }

        public override ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        internal SqliteConnection Sqlite
        {
            get
            {
                if (State != ConnectionState.Open)
                    throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
                return sqlite;
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            var path = DataSource;
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            var cs = new SqliteConnectionStringBuilder();
            cs.DataSource = path;
            cs.FailIfMissing = true;
            sqlite = new SqliteConnection(cs.ConnectionString);
            sqlite.Open();
        }

        public override void Close()
        {
            attached.Clear();
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand("", this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Sqlite.BeginTransaction(isolationLevel);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The alias under which the database file at path is attached to this connection; the
        /// file is attached on first use. A missing file fails as it does in ACE.
        /// </summary>
        internal string Attach(string path)
        {
            path = FilePath(path);
            string alias;
            if (attached.TryGetValue(path, out alias))
                return alias;
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            alias = "accdb" + (attached.Count + 1);
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = "ATTACH DATABASE ? AS " + alias;
                cmd.Parameters.Add(new SqliteParameter { Value = path });
                cmd.ExecuteNonQuery();
            }
            attached.Add(path, alias);
            return alias;
        }

        /// <summary>Resolves |DataDirectory| and turns Windows separators into '/'.</summary>
        internal static string FilePath(string dataSource)
        {
            var path = dataSource ?? "";
            if (path.Contains("|DataDirectory|"))
            {
                var dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir))
                    dir = AppDomain.CurrentDomain.BaseDirectory;
                dir = dir.TrimEnd('\\', '/');
                path = path.Replace("|DataDirectory|", dir);
            }
            return path.Replace('\\', '/');
        }
    }
}
