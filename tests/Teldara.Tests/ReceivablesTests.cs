using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WelvaLin.UI.WinForms.Teldara;
using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
using Xunit;

namespace Teldara.Tests
{
    /// <summary>
    /// Issue 5: the debt editor, repayments and the search dialog, driven through the program's
    /// own forms on Program.data_cache loaded from a test database. The company buyer pays the
    /// base rate (10 %) + 8 %, so 18 % a year.
    /// </summary>
    public class ReceivablesTests
    {
        private static readonly DateTime Ma = DateTime.Today;

        private static TestDb Arrange()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            var db = new TestDb();
            db.Scalar("INSERT INTO jbak (devizanem, ervenyes_tol, ervenyes_ig, ralvirel_mertek) VALUES ('HUF', ?, ?, 10)", Ma.AddYears(-2), Ma.AddYears(2));
            db.Scalar("INSERT INTO partner (id, tipus, azonosito, nev) VALUES (2, 'C', '12345676241', 'O''Brien Kft.')");
            db.Scalar("INSERT INTO partner_cim (id, partner_id, sorszam, iranyitoszam, varos_nev, orszag_kod, cim) VALUES (2, 2, 1, '6720', 'Szeged', 'HU', 'Kárász u. 2.')");
            return db;
        }

        /// <summary>
        /// A saved debt: issued 90 days ago, due 60 days ago, items 100000 and 50000, fee 15000.
        /// </summary>
        private static int AddDebt(TestDb db, string szamlaszam)
        {
            db.Scalar("INSERT INTO tartozas (ugyfel_id, vevo_id, vevo_cim_id, szamlaszam, kelt, esedekes, devizanem, vkoltseg, teljesitett) VALUES (1, 2, 2, ?, ?, ?, 'HUF', 15000, 0)",
                szamlaszam, Ma.AddDays(-90), Ma.AddDays(-60));
            int id = Convert.ToInt32(db.Scalar("SELECT MAX(id) FROM tartozas"));
            db.Scalar("INSERT INTO tartozas_tetel (tartozas_id, ertek) VALUES (?, 100000)", id);
            db.Scalar("INSERT INTO tartozas_tetel (tartozas_id, ertek) VALUES (?, 50000)", id);
            return id;
        }

        /// <summary>
        /// What Program's loading does for the reference tables, then the main form with its own
        /// load of the client's debts.
        /// </summary>
        private static RalvirelMain OpenMain()
        {
            var ds = new ralvirelDataSet();
            Program.data_cache = ds;
            Program.RalvirelSzamitas = new RalvirelSzamitas(ds);
            Program.RalvirelSzamitas.Disable();
            Program.UgyfelId = 1;
            new jbakTableAdapter().Fill(ds.jbak);
            new devizanemTableAdapter().Fill(ds.devizanem);
            new ugyfelTableAdapter().Fill(ds.ugyfel);
            new partnerTableAdapter().Fill(ds.partner);

            var main = new RalvirelMain(ds);
            main.Show();
            var grid = Get<DataGridView>(main, "gridTartozas");
            for (int i = 0; i < 200 && grid.DataSource == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return main;
        }

        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        private static double Listed(RalvirelMain main, string szamlaszam)
        {
            var grid = Get<DataGridView>(main, "gridTartozas");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == szamlaszam);
            return Math.Round(Convert.ToDouble(row.Cells["Ralvirel"].Value), 2);
        }

        /// <summary>
        /// The "Új tétel" button, then the value typed into the new row.
        /// </summary>
        private static void AddItem(TartozasEditor editor, double ertek)
        {
            Call(editor, "btnTetelUj_Click", null, EventArgs.Empty);
            var grid = Get<DataGridView>(editor, "dgvTetelek");
            grid.EditingControl.Text = ertek.ToString();
            grid.EndEdit();
            Get<BindingSource>(editor, "bsTartozasTetel").EndEdit();
        }

        /// <summary>
        /// 150000 at 18 % for 60 days (the day after the due date up to today) is 4438.36.
        /// </summary>
        [Fact]
        public void NewDebtWithTwoItemsIsListedWithItsInterest()
        {
            using (var db = Arrange())
            using (var main = OpenMain())
            {
                var editor = new TartozasEditor(Program.data_cache).AddNew(Program.UgyfelId);
                editor.Show();
                Pump();
                Get<TextBox>(editor, "szamlaszamTextBox").Text = "SZ-1";
                Get<DateTimePicker>(editor, "keltDateTimePicker").Value = Ma.AddDays(-90);
                Get<DateTimePicker>(editor, "esedekesDateTimePicker").Value = Ma.AddDays(-60);
                Get<ComboBox>(editor, "devizanemComboBox").SelectedValue = "HUF";
                Get<ComboBox>(editor, "vevoComboBox").SelectedValue = 2;
                AddItem(editor, 100000);
                AddItem(editor, 50000);
                foreach (DataRow r in Program.data_cache.tartozas_tetel.Rows) Console.WriteLine("DBG " + r.RowState + " " + (r.RowState == DataRowState.Deleted ? "" : r["tartozas_id"] + ":" + r["ertek"]));
                Console.WriteLine("DBG grid " + Get<DataGridView>(editor, "dgvTetelek").Rows.Count);
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    editor.Close();
                    Assert.Contains("Szeretné elmenteni", dialogs.All);
                }
                Pump();

                Assert.True(editor.IsDisposed);
                Assert.Equal(154438.36, Listed(main, "SZ-1"));
                Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM tartozas_tetel tt JOIN tartozas t ON t.id = tt.tartozas_id WHERE t.szamlaszam = 'SZ-1' AND t.vevo_id = 2 AND t.vevo_cim_id = 2"));
                Assert.Equal("O'Brien Kft.", Program.data_cache.tartozas.Single().vevo_nev);
            }
        }
    }
}
