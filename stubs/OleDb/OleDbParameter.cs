// Stand-in for System.Data.OleDb.OleDbParameter: a '?' parameter of the OleDb stand-in
// (OleDbCommand.cs); its Value is bound by position into the SQLite command.
using System.Data.Common;

namespace System.Data.OleDb
{
    internal class OleDbParameter : DbParameter
    {
        private string parameterName = "";
        private string sourceColumn = "";

        public OleDbParameter() { }

        /// <summary>
        /// Unlike the real class, the value sets no type here; OleDbType and DbType stay VarWChar
        /// and String.
        /// </summary>
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size)
            : this(name, dataType)
        {
            Size = size;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType, size)
        {
            SourceColumn = srcColumn;
        }

        /// <summary>
        /// The real class keeps this and DbType in step; here they are independent.
        /// </summary>
        public OleDbType OleDbType { get; set; } = OleDbType.VarWChar;

        public override DbType DbType { get; set; } = DbType.String;

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? ""; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }
    }
}
