// Stand-in for System.Data.OleDb.OleDbCommand: runs the command's Access SQL (rewritten by
// AccessSql.cs) as a SqliteCommand on the connection's SQLite database (see OleDbConnection.cs),
// binding the '?' parameters by position.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbCommand : DbCommand
    {
        private string commandText = "";
        private OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; } = 30;

        /// <summary>
        /// CommandType is never read, so the text always runs as SQL, whereas the real OleDbCommand
        /// treats StoredProcedure or TableDirect text as a procedure or table name.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public override bool DesignTimeVisible { get; set; } = true;

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        // SQLite runs every command of a connection in that connection's transaction.
        protected override DbTransaction DbTransaction { get; set; }

        public override int ExecuteNonQuery()
        {
            using (var cmd = CreateSqliteCommand())
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var cmd = CreateSqliteCommand())
                return cmd.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return CreateSqliteCommand().ExecuteReader(behavior);
        }

        public new OleDbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        /// <summary>
        /// Prepare and Cancel do nothing here, unlike the real ones, which prepare the command on
        /// the data source and try to stop a running one.
        /// </summary>
        public override void Prepare() { }

        public override void Cancel() { }

        private SqliteCommand CreateSqliteCommand()
        {
            if (connection == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            var cmd = connection.Sqlite.CreateCommand();
            cmd.CommandText = AccessSql.Translate(commandText, connection);
            cmd.CommandTimeout = CommandTimeout;
            foreach (OleDbParameter p in parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return cmd;
        }
    }
}
