/*
 * Tests for start-up, for the user database and for the main window's list, run against the
 * program's static state and real files. FreshStart clears the user folder and wires the loader
 * worker. The loader, or Program.TestConnection, then creates, keeps or upgrades the user database
 * from the shipped schema, and the tests inspect that database with their own SQLite connections.
 * OpenMain rebuilds Program.data_cache and the licence before showing RalvirelMain. Program's
 * fields are shared by every test, so each test sets the ones it reads before acting.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using WelvaLin.UI.WinForms.Teldara;
using WelvaLin.UI.WinForms.Teldara.Properties;
using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
using Xunit;

namespace Teldara.Tests
{
    /// <summary>
    /// Tests that use FreshStart delete and rebuild a folder in the user's Personal folder, so they
    /// touch the machine's real user database.
    /// </summary>
    public class StartupTests
    {
        private static readonly string UserDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TeldaraRalvirel");
        private static readonly string UserDb = Path.Combine(UserDir, "ralvirel.accdb");
        /// <summary>
        /// The empty schema is shipped under db next to the test binaries. It is the source every
        /// new or upgraded user database is built from.
        /// </summary>
        private static readonly string SchemaDb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.accdb");

        /// <summary>No user database yet, and the loader worker wired as Program.Main wires it.</summary>
        private static BackgroundWorker FreshStart()
        {
            // Deleting the whole folder recursively also removes backups left by an earlier
            // upgrade test, so the file counts checked later start from nothing.
            if (Directory.Exists(UserDir)) Directory.Delete(UserDir, true);
            var bgw = new BackgroundWorker { WorkerReportsProgress = true };
            // CreateDelegate binds Program's static methods by name, so the worker runs the
            // program's own load and completion steps, not copies of them.
            bgw.DoWork += (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), typeof(Program), "LoadStageThread");
            bgw.RunWorkerCompleted += (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), typeof(Program), "LoadStageThreadCompleted");
            // Program reads the worker from its private static field, so it has to be stored there
            // before RunWorkerAsync.
            typeof(Program).GetField("bgw", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, bgw);
            // Loading is the state the tests poll on; UgyfelId 0 makes the later check for client
            // 1 show that loading chose it.
            Program.State = ApplicationState.Loading;
            Program.UgyfelId = 0;
            return bgw;
        }

        private static void Sql(string path, string sql)
        {
            // Each call opens its own connection, so the database is closed again before Program
            // opens it.
            using (var db = new SqliteConnection("Data Source=" + path))
            {
                db.Open();
                var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        private static object Scalar(string path, string sql)
        {
            using (var db = new SqliteConnection("Data Source=" + path))
            {
                db.Open();
                var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Opens the main window on the Store's data as the program does after loading.</summary>
        internal static RalvirelMain OpenMain()
        {
            // A new dataset and calculator replace anything an earlier test left in Program's
            // shared fields before the window reads them.
            Program.data_cache = new ralvirelDataSet();
            Program.RalvirelSzamitas = new RalvirelSzamitas(Program.data_cache);
            new partnerTableAdapter().Fill(Program.data_cache.partner);
            new ugyfelTableAdapter().Fill(Program.data_cache.ugyfel);
            new devizanemTableAdapter().Fill(Program.data_cache.devizanem);
            Program.CurrentLicence = new WelvaLin.UI.WinForms.Teldara.License();
            Program.UgyfelId = 1;
            var main = new RalvirelMain(Program.data_cache);
            main.Show();
            var grid = (DataGridView)Field(main, "gridTartozas");
            // Pumps messages for up to about two seconds (200 × 10 ms) until the grid is bound. It
            // returns even if the grid never binds, which FailedLoadOfTheDebtsIsShown relies on.
            for (int i = 0; i < 200 && grid.DataSource == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return main;
        }

        /// <summary>
        /// Reads private instance fields by name; an unknown name makes GetField return null and
        /// the next call throw.
        /// </summary>
        internal static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Adds count debts of client 1, each with one 1000 item, all due 2026-02-05 and owed by
        /// buyer 1.
        /// </summary>
        private static void AddDebts(TestDb db, int count)
        {
            for (int i = 1; i <= count; i++)
            {
                // Debt 2 is numbered "O'Neil-2", so the quote in the search text is tested; it
                // reaches SQLite as a parameter value.
                db.Scalar("INSERT INTO tartozas (ugyfel_id, vevo_id, vevo_cim_id, szamlaszam, kelt, esedekes, devizanem, vkoltseg, teljesitett) VALUES (1, 1, 1, ?, '2026-01-05 00:00:00', '2026-02-05 00:00:00', 'HUF', 0, 0)", (i == 2 ? "O'Neil-" : "A-") + i);
                // MAX(id) links the item to the debt just inserted, whose id SQLite assigned.
                db.Scalar("INSERT INTO tartozas_tetel (tartozas_id, ertek) VALUES ((SELECT MAX(id) FROM tartozas), 1000)");
            }
        }

        [Fact]
        public void FirstStartCreatesTheUserDatabaseAndOpensTheFirstClient()
        {
            // The first start finds no database and creates one. The second finds a copied schema
            // with an extra currency, and the check after the loop proves that database was kept,
            // not replaced.
            for (int start = 1; start <= 2; start++)
            {
                var bgw = FreshStart();
                if (start == 2)
                {
                    Directory.CreateDirectory(UserDir);
                    File.Copy(SchemaDb, UserDb);
                    Sql(UserDb, "INSERT INTO devizanem (kod, nev) VALUES ('CHF', 'Svájci frank')");
                }
                bgw.RunWorkerAsync();
                // Up to about five seconds (500 × 10 ms); DoEvents lets the worker's completion
                // handler run on this thread.
                for (int i = 0; i < 500 && Program.State == ApplicationState.Loading; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Equal(ApplicationState.Running, Program.State);
                // A substring check: the stored Store setting must name the user database's path.
                Assert.Contains(UserDb, Settings.Default.Store);
                Assert.True(Program.IsDemo);
                Assert.Equal(1, Program.UgyfelId);
            }
            // Exactly one CHF row after both starts means the second start neither recreated the
            // database nor copied it twice.
            Assert.Equal(1L, Scalar(UserDb, "SELECT COUNT(*) FROM devizanem WHERE kod = 'CHF'"));
            using (var main = OpenMain())
            {
                Assert.Equal("TeldaraRalvirel - Minta Kft.", main.Text);
            }
        }

        /// <summary>
        /// An older user database (version 0, partner_cim and iranyitoszam without orszag_kod) is
        /// moved to a backup and its data copied into a fresh schema; the missing country comes
        /// from the city.
        /// </summary>
        [Fact]
        public void OlderUserDatabaseIsUpgradedIntoTheSchema()
        {
            FreshStart();
            Directory.CreateDirectory(UserDir);
            File.Copy(SchemaDb, UserDb);
            // This makes the database look older: version 0, no orszag_kod columns, and a Vienna
            // address whose country is known only through the varos table.
            Sql(UserDb, "UPDATE settings SET val = '0' WHERE key = 'version'; "
                + "ALTER TABLE partner_cim DROP COLUMN orszag_kod; ALTER TABLE iranyitoszam DROP COLUMN orszag_kod; "
                + "INSERT INTO varos (nev, orszag_kod) VALUES ('Wien', 'AT'); INSERT INTO iranyitoszam (iranyitoszam, varos_nev) VALUES ('1010', 'Wien'); "
                + "INSERT INTO partner (id, tipus, azonosito, nev) VALUES (7, 'C', '', 'Alpen GmbH'); "
                + "INSERT INTO partner_cim (id, partner_id, sorszam, iranyitoszam, varos_nev, cim) VALUES (7, 7, 1, '1010', 'Wien', 'Ring 1');");

            // TestConnection is called directly, so the upgrade runs synchronously on this thread.
            Program.TestConnection();

            Assert.NotEqual(ApplicationState.Error, Program.State);
            Assert.Equal("1", Scalar(UserDb, "SELECT val FROM settings WHERE key = 'version'"));
            Assert.Equal("AT", Scalar(UserDb, "SELECT orszag_kod FROM partner_cim WHERE id = 7"));
            Assert.Equal("Alpen GmbH", Scalar(UserDb, "SELECT nev FROM partner WHERE id = 7"));
            // Two .accdb files: the upgraded database and the backup of the old one.
            Assert.Equal(2, Directory.GetFiles(UserDir, "*.accdb").Length);
        }

        /// <summary>
        /// An upgrade whose copy fails (the older currency table holds a code twice, which the
        /// schema's key refuses) ends in an error and leaves the user's database in its place,
        /// so the next start tries again.
        /// </summary>
        [Fact]
        public void FailedUpgradeKeepsTheUserDatabase()
        {
            FreshStart();
            Directory.CreateDirectory(UserDir);
            File.Copy(SchemaDb, UserDb);
            // This rebuilds devizanem without its key and adds a second HUF row, so copying it
            // into the fresh schema fails.
            Sql(UserDb, "UPDATE settings SET val = '0' WHERE key = 'version'; "
                + "CREATE TABLE d2 (kod VARCHAR(3), nev VARCHAR(50)); INSERT INTO d2 SELECT * FROM devizanem; INSERT INTO d2 VALUES ('HUF', 'Forint'); "
                + "DROP TABLE devizanem; ALTER TABLE d2 RENAME TO devizanem;");

            Program.TestConnection();

            Assert.Equal(ApplicationState.Error, Program.State);
            Assert.Equal("0", Scalar(UserDb, "SELECT val FROM settings WHERE key = 'version'"));
            // One file, still at version 0: after the failure no backup is left beside it, and the
            // next start tries the upgrade again.
            Assert.Single(Directory.GetFiles(UserDir, "*.accdb"));
        }

        [Fact]
        public void MissingSchemaEndsInAnErrorNotAHang()
        {
            FreshStart();
            // The finally block puts the schema back even when the assertion fails, because every
            // other start-up test copies it.
            File.Move(SchemaDb, SchemaDb + ".away");
            try
            {
                Program.TestConnection();
                Assert.Equal(ApplicationState.Error, Program.State);
            }
            finally
            {
                File.Move(SchemaDb + ".away", SchemaDb);
            }
        }

        [Fact]
        public void DemoRefusesTheEleventhDebtAndTheClientSwitch()
        {
            using (var db = new TestDb())
            {
                // Ten debts is the demo limit, so the new-debt handler must refuse the eleventh.
                AddDebts(db, 10);
                using (var main = OpenMain())
                using (var dialogs = new Dialogs())
                {
                    // Both handlers run directly; their refusals are collected by Dialogs rather
                    // than shown.
                    Call(main, "újToolStripMenuItem_Click", null, EventArgs.Empty);
                    Call(main, "másikÜgyfélToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Contains("maximum 10 követelés", dialogs.All);
                    Assert.Contains("Demo vagy 1 ügyfeles", dialogs.All);
                }
            }
        }

        [Theory]
        [InlineData("A-1", 2)]
        [InlineData("O'Neil", 1)]
        [InlineData("Minta", 3)]
        [InlineData("", 3)]
        public void QuickSearchFiltersByPrefix(string text, int expected)
        {
            using (var db = new TestDb())
            {
                // A-10 makes the prefix "A-1" match two debts, A-1 and A-10, and is the third row
                // for the "Minta" and empty cases.
                db.Scalar("INSERT INTO tartozas (ugyfel_id, vevo_id, vevo_cim_id, szamlaszam, kelt, esedekes, devizanem) VALUES (1, 1, 1, 'A-10', '2026-01-05 00:00:00', '2026-02-05 00:00:00', 'HUF')");
                AddDebts(db, 2);
                using (var main = OpenMain())
                {
                    var search = (ToolStripTextBox)Field(main, "searchToolStripTextBox");
                    // Setting "x" first guarantees that the final text is a real change, so the
                    // filter runs even when the text is empty.
                    search.Text = "x";
                    search.Text = text;
                    // Counts the rows left in the binding source after the filter, not the rows in
                    // the dataset.
                    Assert.Equal(expected, ((BindingSource)Field(main, "bsTartozas")).Count);
                }
            }
        }

        /// <summary>
        /// A table the main window cannot read: the error is shown and the list is not bound to
        /// the debts read without their items.
        /// </summary>
        [Fact]
        public void FailedLoadOfTheDebtsIsShown()
        {
            using (var db = new TestDb())
            {
                AddDebts(db, 1);
                // Renaming the item table makes the window's load of items fail after the debts
                // themselves have been read.
                db.Scalar("ALTER TABLE tartozas_tetel RENAME TO tartozas_tetel_x");
                // Dialogs is created before the window, so it catches the error shown while the
                // window opens.
                using (var dialogs = new Dialogs())
                using (var main = OpenMain())
                {
                    Assert.Contains("Hiba történt az adatok betöltése közben", dialogs.All);
                    // The grid stays unbound even after OpenMain's two-second wait has run out.
                    Assert.Null(((DataGridView)Field(main, "gridTartozas")).DataSource);
                }
            }
        }

        [Fact]
        public void DeletedDebtLeavesTheListAndTheDatabase()
        {
            using (var db = new TestDb())
            {
                AddDebts(db, 1);
                // Dialogs answers Yes to the delete confirmation.
                using (var main = OpenMain())
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    Call(main, "törlésToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Empty(((BindingSource)Field(main, "bsTartozas")).List);
                    // The confirmation should be the only dialog; on failure the assertion message
                    // lists every text that was shown.
                    Assert.True(dialogs.Texts.Count == 1, dialogs.All);
                    Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM tartozas"));
                    // The debt's item row goes as well, not only the debt.
                    Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM tartozas_tetel"));
                }
            }
        }

        [Fact]
        public void RegistrationStoresTheKeyAndStaysInDemo()
        {
            using (var db = new TestDb())
            {
                Program.data_cache = new ralvirelDataSet();
                new settingsTableAdapter().Fill(Program.data_cache.settings);
                // The licence is built from the settings just loaded, as the program builds it.
                Program.CurrentLicence = Program.CreateLicence();
                using (var reg = new AppReg())
                using (var dialogs = new Dialogs())
                {
                    reg.Show();
                    ((TextBox)Field(reg, "txtTulaj")).Text = "Minta Kft.";
                    ((TextBox)Field(reg, "txtKulcs")).Text = "ABCD-1234";
                    ((ComboBox)Field(reg, "cmbTipus")).SelectedIndex = 1;
                    // Saving shows a message that still mentions the demo, because the key is not
                    // a valid one.
                    Call(reg, "btnMentes_Click", null, EventArgs.Empty);
                    Assert.Contains("demó", dialogs.All);
                }
                Assert.Equal("ABCD-1234", db.Scalar("SELECT val FROM settings WHERE key = 'kulcs'"));
                Assert.Equal("1", db.Scalar("SELECT val FROM settings WHERE key = 'tipus'"));
                Assert.True(Program.IsDemo);
                // Combo index 1 is stored as tipus "1" and read back as Cegcsoport.
                Assert.Equal(LicenseType.Cegcsoport, Program.CurrentLicence.Type);
            }
        }

        [Fact]
        public void ClientChooserListsOnlyClients()
        {
            var ds = new ralvirelDataSet();
            ds.partner.AddpartnerRow(NewPartner(ds, 1, "Minta Kft."));
            ds.partner.AddpartnerRow(NewPartner(ds, 2, "Vevo Bt."));
            ds.partner.AddpartnerRow(NewPartner(ds, 3, "Masik Ugyfel Zrt."));
            // Only partners 1 and 3 are clients; partner 2 is in the partner table only.
            ds.ugyfel.AddugyfelRow(ds.partner.FindByid(1));
            ds.ugyfel.AddugyfelRow(ds.partner.FindByid(3));
            using (var chooser = new UgyfelValasztas(ds))
            {
                var list = (ListBox)Field(chooser, "lstUgyfelek");
                Assert.Equal(2, list.Items.Count);
                list.SelectedIndex = 0;
                // The first item belongs to client 3, not client 1, so the list is not in id
                // order.
                Assert.Equal(3, chooser.UgyfelId);
            }
        }

        /// <summary>
        /// Returns a detached row with only id, tipus and nev set; the caller adds it to the table.
        /// </summary>
        private static ralvirelDataSet.partnerRow NewPartner(ralvirelDataSet ds, int id, string nev)
        {
            var p = ds.partner.NewpartnerRow();
            p.id = id; p.tipus = "C"; p.nev = nev;
            return p;
        }
    }
}
