// Stand-in for System.Data.OleDb.OleDbConnectionStringBuilder: builds
// "Provider=...;Data Source=..." for the OleDb stand-in (OleDbConnection.cs).
using System.Data.Common;

namespace System.Data.OleDb
{
    internal class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder() { }

        public OleDbConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string Provider
        {
            get { return Get("Provider"); }
            set { this["Provider"] = value; }
        }

        public string DataSource
        {
            get { return Get("Data Source"); }
            set { this["Data Source"] = value; }
        }

        private string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? Convert.ToString(value) : "";
        }
    }
}
