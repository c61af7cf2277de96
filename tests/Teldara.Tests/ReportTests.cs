using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using WelvaLin.UI.WinForms.Teldara;
using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
using Xunit;

namespace Teldara.Tests
{
    /// <summary>
    /// The four report jobs of FÁJL > Nyomtatás, run through their menu handlers and forms. The
    /// report opens modally; a timer reads it and closes it. Data: base rate 6 % for 2026, one
    /// company buyer (so 14 %), client 1's debts
    /// A-1 due 02-28, 100000, fee 15000, 50000 principal repaid on 04-10;
    /// B-1 due 03-31, 30000 + 20000 + 10000 at an agreed 20 %, fee 15000;
    /// C-1 due 04-30, 20000, fee 15000;
    /// D-1 due 04-10, 10000, no fee.
    /// </summary>
    public class ReportTests
    {
        private static readonly FieldInfo ViewerField =
            typeof(ReportHost).GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance);

        private static void Tartozas(TestDb db, int id, string szamlaszam, DateTime esedekes, double vkoltseg, params double[] tetelek)
        {
            db.Scalar("INSERT INTO tartozas (id, ugyfel_id, vevo_id, vevo_cim_id, szamlaszam, kelt, esedekes, devizanem, vkoltseg, teljesitett) " +
                      "VALUES (?, 1, 2, 2, ?, ?, ?, 'HUF', ?, 0)", id, szamlaszam, esedekes.AddDays(-30), esedekes, vkoltseg);
            foreach (var ertek in tetelek)
            {
                db.Scalar("INSERT INTO tartozas_tetel (tartozas_id, ertek) VALUES (?, ?)", id, ertek);
            }
        }

        /// <summary>Loads the data as the program does and makes it the program's shared dataset.</summary>
        private static ralvirelDataSet Load(TestDb db, DateTime idopont)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            Environment.CurrentDirectory = TestDb.BinDir;
            db.Scalar("INSERT INTO jbak (devizanem, ervenyes_tol, ervenyes_ig, ralvirel_mertek) VALUES ('HUF', ?, ?, 6)",
                new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            db.Scalar("INSERT INTO partner (id, tipus, azonosito, nev) VALUES (2, 'C', '1', 'Vevő Kft.')");
            db.Scalar("INSERT INTO partner_cim (id, partner_id, sorszam, iranyitoszam, varos_nev, orszag_kod, cim) " +
                      "VALUES (2, 2, 1, '6720', 'Szeged', 'HU', 'Kárász u. 2.')");
            Tartozas(db, 1, "A-1", new DateTime(2026, 2, 28), 15000, 100000);
            Tartozas(db, 2, "B-1", new DateTime(2026, 3, 31), 15000, 30000, 20000, 10000);
            db.Scalar("UPDATE tartozas_tetel SET ralvirel_mertek = 20 WHERE ertek = 10000 AND tartozas_id = 2");
            Tartozas(db, 3, "C-1", new DateTime(2026, 4, 30), 15000, 20000);
            Tartozas(db, 4, "D-1", new DateTime(2026, 4, 10), 0, 10000);
            db.Scalar("INSERT INTO torlesztes (tartozas_id, sor, idopont, toke, ralvirel, vkoltseg) VALUES (1, 1, ?, 50000, 0, 0)",
                new DateTime(2026, 4, 10));

            var ds = new ralvirelDataSet();
            new jbakTableAdapter().Fill(ds.jbak);
            new partnerTableAdapter().Fill(ds.partner);
            new tartozasTableAdapter().FillUgyfelData(ds.tartozas, 1);
            new tartozas_tetelTableAdapter().FillUgyfelData(ds.tartozas_tetel, 1);
            new torlesztesTableAdapter().FillUgyfelData(ds.torlesztes, 1);
            Program.data_cache = ds;
            Program.UgyfelId = 1;
            Program.RalvirelSzamitas = new RalvirelSzamitas(ds) { Idopont = idopont };
            // As the main list does for its rows.
            foreach (var t in ds.tartozas)
            {
                Program.RalvirelSzamitas.Futtat(t);
            }
            return ds;
        }

        /// <summary>
        /// Runs a job that shows a report modally; returns the report after checking that the
        /// viewer rendered one table per data source (a processing error shows none), and the
        /// texts of its labels.
        /// </summary>
        private static ReportHost Open(Action job, out List<string> labels)
        {
            ReportHost shown = null;
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    shown = Application.OpenForms.OfType<ReportHost>().FirstOrDefault();
                    if (shown == null) return;
                    timer.Stop();
                    var viewer = (Control)ViewerField.GetValue(shown);
                    var controls = All(viewer).ToList();
                    texts.AddRange(controls.OfType<Label>().Select(l => l.Text));
                    texts.Add("grids: " + controls.OfType<DataGridView>().Count());
                    shown.Close();
                };
                timer.Start();
                job();
            }
            Assert.NotNull(shown);
            labels = texts;
            Assert.Contains("grids: " + Viewer(shown).LocalReport.DataSources.Count, texts);
            return shown;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in All(c)) yield return child;
            }
        }

        private static ReportViewer Viewer(ReportHost rh)
        {
            return (ReportViewer)ViewerField.GetValue(rh);
        }

        private static List<T> Rows<T>(ReportHost rh, string source)
        {
            var ds = Viewer(rh).LocalReport.DataSources.Single(d => d.Name == source);
            return ((IEnumerable)ds.Value).Cast<object>()
                .Select(o => o is DataRowView ? (object)((DataRowView)o).Row : o).Cast<T>().ToList();
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static void Period(Form form, DateTime tol, DateTime ig)
        {
            ((DateTimePicker)form.GetType().GetField("dtpTol", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = tol;
            ((DateTimePicker)form.GetType().GetField("dtpIg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = ig;
        }

        [Fact]
        public void TartozaslistaReportShowsTheFilteredList()
        {
            using (var db = new TestDb())
            using (var main = new RalvirelMain(Load(db, new DateTime(2026, 4, 30))))
            {
                Invoke(main, "FindTartozas", "B");
                List<string> labels;
                var rh = Open(() => Invoke(main, "listaToolStripMenuItem_Click", null, EventArgs.Empty), out labels);

                var row = Assert.Single(Rows<ralvirelDataSet.tartozasRow>(rh, "lista"));
                Assert.Equal("B-1", row.szamlaszam);
                Assert.Equal(60000, row.szamla_ertek);
                // 50000 at 14 % and 10000 at 20 % for April's 30 days, plus the fee.
                Assert.Equal(60000 + 575.34 + 164.38 + 15000, row.ossz_koveteles_most, 1);
            }
        }

        /// <summary>
        /// B-1's three items over April: the two at the company rate (14 %) merge into one row,
        /// the one at its agreed 20 % stays apart.
        /// </summary>
        [Fact]
        public void SzamlaReportMergesItemPeriodsOfTheSameRate()
        {
            using (var db = new TestDb())
            using (var main = new RalvirelMain(Load(db, new DateTime(2026, 4, 30))))
            {
                var bs = (BindingSource)main.GetType().GetField("bsTartozas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                bs.Position = bs.Find("id", 2);
                List<string> labels;
                var rh = Open(() => Invoke(main, "számlatartozásToolStripMenuItem_Click", null, EventArgs.Empty), out labels);

                Assert.Equal("B-1", Assert.Single(Rows<ralvirelDataSet.tartozasRow>(rh, "Tartozas")).szamlaszam);
                var sorok = Rows<SzamlaTartozasTetelsor>(rh, "Részletek").OrderBy(s => s.RalvirelMertek).ToList();
                Assert.Equal(2, sorok.Count);
                Assert.All(sorok, s => Assert.Equal(30, s.Napok));
                Assert.Equal(14, sorok[0].RalvirelMertek);
                Assert.Equal(575.34, sorok[0].KesedelmiRalvirel, 2);
                Assert.Equal(20, sorok[1].RalvirelMertek);
                Assert.Equal(164.38, sorok[1].KesedelmiRalvirel, 2);
            }
        }

        /// <summary>
        /// April's posting: A-1 without its March interest and with the 04-10 repayment (10 days
        /// on 100000 and 20 on 50000 at 14 %), B-1 from 04-01, D-1 from 04-11, C-1 (interest from
        /// 05-01) not at all. Afterwards the main list's calculation (to 06-30) is as before.
        /// </summary>
        [Fact]
        public void FeladasReportListsEachDebtsInterestInThePeriod()
        {
            using (var db = new TestDb())
            using (var feladas = new Feladas())
            {
                var ds = Load(db, new DateTime(2026, 6, 30));
                var a = ds.tartozas.FindByid(1);
                var elotte = a.OsszesKoveteles;
                Period(feladas, new DateTime(2026, 4, 1), new DateTime(2026, 4, 30));
                List<string> labels;
                var rh = Open(() => Invoke(feladas, "OkButton_Click", null, EventArgs.Empty), out labels);

                var sorok = Rows<FeladasSor>(rh, "Követelések");
                Assert.Equal(new[] { "A-1", "B-1", "D-1" }, sorok.Select(s => s.Szamlaszam));
                Assert.All(sorok, s => Assert.Equal("Vevő Kft.", s.VevoNev));
                Assert.Equal(767.12, sorok[0].Ralvirel, 2);
                Assert.Equal(575.34 + 164.38, sorok[1].Ralvirel, 1);
                Assert.Equal(76.71, sorok[2].Ralvirel, 2);
                Assert.Equal(new DateTime(2026, 4, 11), sorok[2].Tol);
                Assert.Equal(new DateTime(2026, 4, 30), sorok[2].Ig);
                Assert.Equal(elotte, a.OsszesKoveteles);
                Assert.Equal(new DateTime(2026, 6, 30), a.Gettartozas_tetelRows()[0].Idoszakok.Max.Ig);
            }
        }

        /// <summary>
        /// With the base rate in two parts (to 05-31 and from 06-01), May and June: A-1 owes 50000
        /// after its repayment on 04-10 in both, 31 days at 14 % = 594.52 and 30 days = 575.34.
        /// </summary>
        [Fact]
        public void FeladasReportCarriesTheRepaidPrincipalIntoTheNextBaseRate()
        {
            using (var db = new TestDb())
            using (var feladas = new Feladas())
            {
                var ds = Load(db, new DateTime(2026, 6, 30));
                var jbak = ds.jbak.Single();
                jbak.ervenyes_ig = new DateTime(2026, 5, 31);
                var junius = ds.jbak.NewjbakRow();
                junius.devizanem = "HUF"; junius.ervenyes_tol = new DateTime(2026, 6, 1); junius.ervenyes_ig = new DateTime(2026, 12, 31); junius.ralvirel_mertek = 6;
                ds.jbak.AddjbakRow(junius);
                Period(feladas, new DateTime(2026, 5, 1), new DateTime(2026, 6, 30));
                List<string> labels;
                var rh = Open(() => Invoke(feladas, "OkButton_Click", null, EventArgs.Empty), out labels);

                Assert.Equal(594.52 + 575.34, Rows<FeladasSor>(rh, "Követelések").Single(s => s.Szamlaszam == "A-1").Ralvirel, 2);
            }
        }

        [Fact]
        public void FeladasReportOfAPeriodWithoutDebtsIsEmpty()
        {
            using (var db = new TestDb())
            using (var feladas = new Feladas())
            {
                Load(db, new DateTime(2026, 6, 30));
                Period(feladas, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
                List<string> labels;
                var rh = Open(() => Invoke(feladas, "OkButton_Click", null, EventArgs.Empty), out labels);

                Assert.Empty(Rows<FeladasSor>(rh, "Követelések"));
            }
        }

        /// <summary>
        /// The fee falls due the day after the due date: B-1 (due 03-31) is April's, C-1 (due
        /// 04-30) is May's, A-1 is March's; D-1 has no fee. The period is in the header.
        /// </summary>
        [Fact]
        public void BehajtasReportListsTheFeesDueInThePeriod()
        {
            using (var db = new TestDb())
            using (var koltseg = new KoltsegFeladas())
            {
                Load(db, new DateTime(2026, 6, 30));
                Period(koltseg, new DateTime(2026, 4, 1), new DateTime(2026, 4, 30));
                List<string> labels;
                var rh = Open(() => Invoke(koltseg, "OkButton_Click", null, EventArgs.Empty), out labels);

                var row = Assert.Single(Rows<ralvirelDataSet.tartozasRow>(rh, "Behajtas"));
                Assert.Equal("B-1", row.szamlaszam);
                Assert.Contains(labels, l => l.Contains("tol = 2026. 04. 01.") && l.Contains("ig = 2026. 04. 30."));
            }
        }
    }
}
