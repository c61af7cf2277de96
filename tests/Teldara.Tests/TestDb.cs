/*
 * Gives each test its own temporary copy of the built schema database, points the program's Store
 * setting at it, and deletes the copy on Dispose. Parallel tests are off for the assembly because
 * every instance rewrites that one shared setting.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using WelvaLin.UI.WinForms.Teldara.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Teldara.Tests
{
    /// <summary>
    /// A fresh copy of the built schema database (bin/db/schema.accdb) as the program's Store,
    /// and plain SQL on it for arranging and checking data.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        /// <summary>
        /// Five levels up from the test output directory, then into bin.
        /// </summary>
        public static readonly string BinDir = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "bin"));

        public string Path { get; private set; }

        public TestDb()
        {
            // A new Guid per instance keeps copies apart, so File.Copy never meets an existing
            // file.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "teldara-" + Guid.NewGuid() + ".accdb");
            File.Copy(System.IO.Path.Combine(BinDir, "db", "schema.accdb"), Path);
            Settings.Default["Store"] = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path;
        }

        public object Scalar(string sql, params object[] values)
        {
            using (var db = new SqliteConnection("Data Source=" + Path))
            {
                db.Open();
                var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                foreach (var v in values)
                {
                    // Values are added without names, in the order given.
                    cmd.Parameters.Add(new SqliteParameter { Value = v });
                }
                // Returns the first column of the first row, or null when there are no rows.
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            File.Delete(Path);
        }
    }
}
