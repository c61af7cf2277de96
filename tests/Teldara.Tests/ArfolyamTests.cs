using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using WelvaLin.UI.WinForms.Teldara;
using WelvaLin.UI.WinForms.Teldara.Properties;
using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
using Xunit;

namespace Teldara.Tests
{
    /// <summary>
    /// The MNB exchange rates screen (ArfolyamLista) on a test database (seed currencies
    /// HUF, EUR, USD; client 1), and its download from the MNB stand-in
    /// (stubs/MnbArfolyam/rates.xml: EUR, USD, CHF on weekdays, e.g. 2026-11-02 EUR 386,12 USD
    /// 334,79; Friday 2026-11-06 EUR 386,73 USD 329,45).
    /// </summary>
    public class ArfolyamTests : IClassFixture<MnbStandIn>
    {
        private static readonly DateTime Hetfo = new DateTime(2026, 11, 2);
        private readonly MnbStandIn mnb;

        public ArfolyamTests(MnbStandIn mnb)
        {
            this.mnb = mnb;
        }

        internal static ralvirelDataSet Load()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            var ds = new ralvirelDataSet();
            Program.data_cache = ds;
            new devizanemTableAdapter().Fill(ds.devizanem);
            new arfolyamTableAdapter().Fill(ds.arfolyam);
            new tartozasTableAdapter().FillUgyfelData(ds.tartozas, 1);
            return ds;
        }

        internal static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>
        /// The screen as TÖRZSADAT > MNB Árfolyam opens it, with the day picked in its date box.
        /// </summary>
        internal static ArfolyamLista Open(DateTime nap)
        {
            var form = new ArfolyamLista(Load());
            form.Show();
            Pump();
            Get<ToolStripDateTimePicker>(form, "dtSearch").DateTimePicker.Value = nap;
            Pump();
            return form;
        }

        private static void AddRate(TestDb db, string devizanem, DateTime nap, double arfolyam)
        {
            db.Scalar("INSERT INTO arfolyam (devizanem, ervenyes_tol, ervenyes_ig, arfolyam) VALUES (?, ?, ?, ?)", devizanem, nap, nap, arfolyam);
        }

        private static object Rate(TestDb db, string devizanem, DateTime nap)
        {
            return db.Scalar("SELECT arfolyam FROM arfolyam WHERE devizanem = ? AND ervenyes_tol = ?", devizanem, nap);
        }

        private static string[] Listed(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        /// <summary>
        /// The picked day filters the list (under hu-HU); a rate is added with Új, one is edited,
        /// one deleted, and closing saves.
        /// </summary>
        [Fact]
        public void ListFilteredToTheDayAddedEditedDeletedAndSavedOnClose()
        {
            using (var db = new TestDb())
            {
                AddRate(db, "EUR", Hetfo, 386.12);
                AddRate(db, "USD", Hetfo, 334.79);
                AddRate(db, "EUR", Hetfo.AddDays(1), 387.02);
                var form = Open(Hetfo);
                var grid = Get<DataGridView>(form, "dgvArfolyam");
                Assert.Equal(new[] { "EUR", "USD" }, Listed(grid));

                form.AddNew();
                grid.EndEdit();
                grid.CurrentRow.Cells[0].Value = "HUF";
                grid.CurrentRow.Cells[2].Value = 1.5;
                grid.CurrentCell = grid[2, 1];
                Pump();
                grid.CurrentRow.Cells[2].Value = 331.0;
                grid.CurrentCell = grid[0, 0];
                Pump();
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    form.Delete();
                }
                using (new Dialogs())
                {
                    form.Close();
                }

                Assert.Equal(1.5, Rate(db, "HUF", Hetfo));
                Assert.Equal(331.0, Rate(db, "USD", Hetfo));
                Assert.Null(Rate(db, "EUR", Hetfo));
                Assert.Equal(387.02, Rate(db, "EUR", Hetfo.AddDays(1)));
            }
        }

        /// <summary>
        /// The row check the grid runs before a row is left: a missing currency or date, a zero
        /// rate, or a currency the day has already, keeps the row and marks it.
        /// </summary>
        [Theory]
        [InlineData("HUF", true, 2.0, "")]
        [InlineData(null, true, 2.0, "A devizanem megadása kötelező!")]
        [InlineData("HUF", false, 2.0, "Az értéknap megadása kötelező!")]
        [InlineData("HUF", true, 0.0, "A megadott árfolyam érvénytelen!")]
        [InlineData("EUR", true, 2.0, "Az 2026. 11. 02. 0:00:00 értéknapra már van EUR árfolyam rögzítve!")]
        public void RowInErrorIsKeptAndMarked(string devizanem, bool nap, double arfolyam, string hiba)
        {
            using (var db = new TestDb())
            {
                AddRate(db, "EUR", Hetfo, 386.12);
                var form = Open(Hetfo);
                var grid = Get<DataGridView>(form, "dgvArfolyam");
                form.AddNew();
                grid.EndEdit();
                var row = grid.CurrentRow;
                row.Cells[0].Value = (object)devizanem ?? DBNull.Value;
                if (!nap) row.Cells[1].Value = DBNull.Value;
                row.Cells[2].Value = arfolyam;

                var e = new DataGridViewCellCancelEventArgs(0, row.Index);
                form.GetType().GetMethod("dgvArfolyam_RowValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, e });

                Assert.Equal(hiba != "", e.Cancel);
                Assert.Contains(hiba, row.ErrorText + string.Join("", row.Cells.Cast<DataGridViewCell>().Select(c => c.ErrorText)));
                form.Dispose();
            }
        }

        /// <summary>
        /// A rate is in use by a debt in its currency due the day before; others can be deleted.
        /// </summary>
        [Theory]
        [InlineData("EUR", 1, false)]
        [InlineData("USD", 1, true)]
        [InlineData("EUR", 2, true)]
        public void RateADebtUsesIsNotDeleted(string devizanem, int esedekesNap, bool torolve)
        {
            using (var db = new TestDb())
            {
                AddRate(db, "EUR", Hetfo, 386.12);
                db.Scalar("INSERT INTO tartozas (ugyfel_id, vevo_id, vevo_cim_id, szamlaszam, kelt, esedekes, devizanem, vkoltseg, teljesitett) VALUES (1, 1, 1, 'T-1', ?, ?, ?, 0, 0)",
                    new DateTime(2026, 10, 1), new DateTime(2026, 11, esedekesNap), devizanem);
                var form = Open(Hetfo);
                string texts;
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    form.Delete();
                    texts = dialogs.All;
                }
                form.Dispose();

                Assert.Equal(torolve, Rate(db, "EUR", Hetfo) == null);
                Assert.Equal(!torolve, texts.Contains("A kiválasztott Euró árfolyam sor nem törölhető, mert használatban van!"));
            }
        }

        [Fact]
        public void DownloadOnAWeekdaySavesTheRegisteredCurrencies()
        {
            using (var db = new TestDb())
            {
                mnb.Download(mnb.Port, db.Path, Hetfo);

                Assert.Equal(386.12, Rate(db, "EUR", Hetfo));
                Assert.Equal(334.79, Rate(db, "USD", Hetfo));
                Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM arfolyam"));
            }
        }

        /// <summary>
        /// Saturday 2026-11-07: after Yes, Friday's rates are stored under Saturday; No downloads
        /// nothing.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, 386.73)]
        [InlineData(DialogResult.No, null)]
        public void WeekendDownloadStoresFridaysRatesAfterYes(DialogResult valasz, double? eur)
        {
            using (var db = new TestDb())
            {
                var szombat = new DateTime(2026, 11, 7);
                var texts = mnb.Download(mnb.Port, db.Path, szombat, valasz);

                Assert.Contains("A kijelölt nap hétvégére esik!", texts);
                Assert.Equal(eur, (double?)Rate(db, "EUR", szombat));
                Assert.Equal(eur.HasValue ? 2L : 0L, db.Scalar("SELECT COUNT(*) FROM arfolyam"));
            }
        }

        /// <summary>
        /// The day has an EUR rate already: Yes overwrites it and adds USD, No adds only USD,
        /// Cancel changes nothing.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, 386.12, true)]
        [InlineData(DialogResult.No, 1.0, true)]
        [InlineData(DialogResult.Cancel, 1.0, false)]
        public void ExistingRatesOverwrittenOrCompleted(DialogResult valasz, double eur, bool usd)
        {
            using (var db = new TestDb())
            {
                AddRate(db, "EUR", Hetfo, 1.0);
                var texts = mnb.Download(mnb.Port, db.Path, Hetfo, valasz);

                Assert.Contains("Felülírhatom őket a letöltött árfolyamokkal?", texts);
                Assert.Equal(eur, Rate(db, "EUR", Hetfo));
                Assert.Equal(usd, Rate(db, "USD", Hetfo) != null);
            }
        }

        [Fact]
        public void DownloadWithoutTheServiceIsReportedAndTheFormStaysUsable()
        {
            using (var db = new TestDb())
            {
                var texts = mnb.Download(MnbStandIn.FreePort(), db.Path, Hetfo);

                Assert.Contains("Az árfolyamok letöltése nem sikerült.", texts);
                Assert.Contains("enabled", texts);
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM arfolyam"));
            }
        }
    }

    /// <summary>
    /// The MNB stand-in (bin/stubs/MnbArfolyam/MnbArfolyam.exe) on a free loopback port for the
    /// test class, stopped at its end. The form makes its client with the default constructor,
    /// which reads the endpoint from the application's config, and Mono reads a config file once
    /// per application domain: so a download runs in a domain of its own whose config is the
    /// program's (bin/kamatx64.exe.config) with the address pointed at the port, as a run is
    /// pointed at the stand-in.
    /// </summary>
    public sealed class MnbStandIn : IDisposable
    {
        private readonly Process process;
        private readonly System.Collections.Generic.Dictionary<int, Letolto> domains = new System.Collections.Generic.Dictionary<int, Letolto>();

        public int Port { get; private set; }

        public MnbStandIn()
        {
            Port = FreePort();
            var exe = Path.Combine(TestDb.BinDir, "stubs", "MnbArfolyam", "MnbArfolyam.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Runs the screen's download for the day against the service at the port and returns the
        /// message boxes' texts (answered in order) and whether the form was enabled after it.
        /// </summary>
        public string Download(int port, string dbPath, DateTime nap, params DialogResult[] answers)
        {
            Letolto letolto;
            if (!domains.TryGetValue(port, out letolto))
            {
                var config = XDocument.Load(Path.Combine(TestDb.BinDir, "kamatx64.exe.config"));
                config.Descendants("endpoint").Single().SetAttributeValue("address", "http://127.0.0.1:" + port + "/");
                var file = Path.Combine(Path.GetTempPath(), "teldara-mnb-" + port + ".config");
                config.Save(file);
                var domain = AppDomain.CreateDomain("mnb-" + port, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });
                letolto = (Letolto)domain.CreateInstanceAndUnwrap(typeof(Letolto).Assembly.FullName, typeof(Letolto).FullName);
                domains[port] = letolto;
            }
            return letolto.Run(dbPath, nap, answers);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            process.Dispose();
            foreach (var port in domains.Keys)
                File.Delete(Path.Combine(Path.GetTempPath(), "teldara-mnb-" + port + ".config"));
        }
    }

    /// <summary>
    /// The download as the screen's MNB > Árfolyamok letöltése... item runs it, in the domain
    /// whose config points at the stand-in.
    /// </summary>
    public sealed class Letolto : MarshalByRefObject
    {
        public string Run(string dbPath, DateTime nap, DialogResult[] answers)
        {
            Settings.Default["Store"] = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbPath;
            using (var form = ArfolyamTests.Open(nap))
            {
                using (var dialogs = new Dialogs(answers))
                {
                    form.GetType().GetMethod("Letoltes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                    return dialogs.All + (form.Enabled ? " | enabled" : "");
                }
            }
        }
    }
}
