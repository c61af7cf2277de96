/*
 * Drives the program's list and editor forms on a live Windows Forms message loop against a fresh
 * TestDb. Every test first calls Arrange for culture and database, then Load to fill
 * Program.data_cache the way the program does. It then shows a form, reaches its non-public grid,
 * binding source and controls by reflection, and answers message boxes through Dialogs. Results
 * are checked in the dataset or grid and also by querying the database with db.Scalar. A form left
 * open is closed through Discard, which answers any save question No.
 */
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
    /// Base rates, currencies, buyers and clients, driven through the program's own forms
    /// on Program.data_cache loaded from a test database (seed: HUF, EUR, USD; client 1 Minta Kft.
    /// with tax number 12345676241).
    /// </summary>
    public class MasterDataTests
    {
        private static TestDb Arrange()
        {
            // hu-HU makes dates in the forms' messages read like "2026. 06. 01.", the text the
            // asserts expect. It is set on this thread before any form exists.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            return new TestDb();
        }

        /// <summary>
        /// What Program's loading and the main form load: reference tables, partners, the client's
        /// debts and repayments.
        /// </summary>
        private static ralvirelDataSet Load()
        {
            // Program.data_cache and Program.UgyfelId are static and read by the forms, so a test
            // must call Load before building a form. tartozas and torlesztes are read for client 1
            // only, and tartozas_tetel is not read at all.
            var ds = new ralvirelDataSet();
            Program.data_cache = ds;
            Program.UgyfelId = 1;
            new jbakTableAdapter().Fill(ds.jbak);
            new devizanemTableAdapter().Fill(ds.devizanem);
            new orszagTableAdapter().Fill(ds.orszag);
            new partner_tipusTableAdapter().Fill(ds.partner_tipus);
            new ugyfelTableAdapter().Fill(ds.ugyfel);
            new partnerTableAdapter().Fill(ds.partner);
            new tartozasTableAdapter().FillUgyfelData(ds.tartozas, 1);
            new torlesztesTableAdapter().FillUgyfelData(ds.torlesztes, 1);
            return ds;
        }

        private static void AddDebt(TestDb db, string devizanem, DateTime esedekes, DateTime? torlesztes = null)
        {
            // Inserts one debt of client 1 for partner 1, dated 15 days before its due date; a
            // null currency is stored as DBNull. The optional repayment of 100 finds its debt
            // through MAX(id), the row just inserted.
            db.Scalar("INSERT INTO tartozas (ugyfel_id, vevo_id, vevo_cim_id, szamlaszam, kelt, esedekes, devizanem, vkoltseg, teljesitett) VALUES (1, 1, 1, 'T-1', ?, ?, ?, 0, 0)",
                esedekes.AddDays(-15), esedekes, (object)devizanem ?? DBNull.Value);
            if (torlesztes.HasValue)
                db.Scalar("INSERT INTO torlesztes (tartozas_id, sor, idopont, toke, ralvirel, vkoltseg) VALUES ((SELECT MAX(id) FROM tartozas), 1, ?, 100, 0, 0)", torlesztes.Value);
        }

        private static T Get<T>(object form, string name)
        {
            // Reads a non-public instance field by name. With a wrong name GetField returns null
            // and the call throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static object Call(object form, string name, params object[] args)
        {
            // Invokes a non-public method; an exception it throws arrives wrapped in
            // TargetInvocationException.
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static void Pump()
        {
            // Five DoEvents rounds let the forms process their queued messages, such as timer
            // ticks and painting, before the test goes on.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// Marks the current cell edited. Mono's grid never sets this flag itself (its
        /// NotifyCurrentCellDirty only repaints), so it is set the way an edit sets it on .NET.
        /// </summary>
        private static void MarkDirty(DataGridView grid, bool dirty)
        {
            grid.NotifyCurrentCellDirty(dirty);
            // The field is looked up by name and left alone if this runtime's grid has none.
            var dirtyField = typeof(DataGridView).GetField("isCurrentCellDirty", BindingFlags.NonPublic | BindingFlags.Instance);
            if (dirtyField != null) dirtyField.SetValue(grid, dirty);
        }

        private static int GridIndex(DataGridView grid, DataRow row)
        {
            // Skips the grid's new-row placeholder. First throws if the row is not shown, for
            // example after it was deleted.
            return grid.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && ((DataRowView)r.DataBoundItem).Row == row).Index;
        }

        /// <summary>
        /// Selects the row's first cell and runs the form's Delete, answering its questions.
        /// </summary>
        private static string DeleteRow(Form form, DataGridView grid, DataRow row)
        {
            // Only this cell is selected, so the selection Delete sees holds this row alone.
            grid.ClearSelection();
            grid.Rows[GridIndex(grid, row)].Cells[0].Selected = true;
            // The first box is answered Yes and any later ones OK. The recorded texts are returned
            // for the caller to check.
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                // Delete is public, so GetMethod finds it without binding flags.
                form.GetType().GetMethod("Delete").Invoke(form, null);
                return dialogs.All;
            }
        }

        /// <summary>
        /// Closes a form left open by a test; an editor's save question is answered No.
        /// </summary>
        private static void Discard(Form form)
        {
            // Disposing closes the form. While this Dialogs object lives, a box opened by the
            // close is answered No, so nothing is saved.
            using (new Dialogs(DialogResult.No))
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Acts on the dialog of type T once it is shown (modally, by the code under test).
        /// </summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // The timer ticks only while messages are pumped, which the modal loop of the code
            // under test does. It stops and disposes itself before act, so act runs only once even
            // if it opens further dialogs.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Visible leaves out a form of type T that exists but is not shown yet.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        private static void Fill(Form editor, string tipus, string azonosito, string nev, string cim)
        {
            // SelectedValue picks the entry by its value, such as "C" or "M". Country, city and
            // postcode are always the same.
            Get<ComboBox>(editor, "partner_tipusComboBox").SelectedValue = tipus;
            Get<TextBox>(editor, "idTextBox").Text = azonosito;
            Get<TextBox>(editor, "nevTextBox").Text = nev;
            Get<ComboBox>(editor, "orszag_kodComboBox").SelectedValue = "HU";
            Get<TextBox>(editor, "txtVaros").Text = "Szeged";
            Get<TextBox>(editor, "txtIranyitoszam").Text = "6720";
            Get<TextBox>(editor, "cimTextBox").Text = cim;
        }

        /// <summary>
        /// The list's own new/open with the editor it opens filled in and closed with "save".
        /// </summary>
        private static void Edit<TEditor>(Action open, Action<TEditor> fill) where TEditor : Form
        {
            // The watch starts before open, because open blocks in the modal editor until that
            // editor closes. act fills the editor and closes it, and the save question raised by
            // closing is answered Yes by the Dialogs below. Pump then lets the list process what
            // the save left queued.
            WhenShown<TEditor>(editor =>
            {
                fill(editor);
                editor.Close();
            });
            using (new Dialogs(DialogResult.Yes))
            {
                open();
            }
            Pump();
        }

        private static string[] Listed(Form list)
        {
            // Reads the first cell of every displayed row as text, in display order.
            return Get<DataGridView>(list, "dgvLista").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        /// <summary>
        /// Rates typed into the rows Új adds: a third one overlapping the first is refused when its
        /// row is left.
        /// </summary>
        [Fact]
        public void BaseRatesAddedEditedDeletedAndSavedOnClose()
        {
            using (var db = Arrange())
            {
                var form = Show(new JBAKLista(Load()));
                var bs = Get<BindingSource>(form, "bsJBAK");
                var grid = Get<DataGridView>(form, "dgvLista");
                // The third period, 06-01 to 08-31, shares 06-01 to 06-30 with the first and 07-01
                // to 08-31 with the second.
                var elso = NewRate(form, bs, "2026-01-01", "2026-06-30", 6.5);
                var masodik = NewRate(form, bs, "2026-07-01", "2026-12-31", 6.25);
                NewRate(form, bs, "2026-06-01", "2026-08-31", 9);
                string uzenetek;
                using (var dialogs = new Dialogs())
                {
                    // Making a cell of elso current leaves the third row, which runs the check.
                    // The overlap message and the rejection of the new row are collected.
                    grid.CurrentCell = grid[3, GridIndex(grid, elso)];
                    // Ten rounds with 20 ms sleeps give the 50 ms Dialogs timer time to answer the
                    // boxes.
                    for (int i = 0; i < 10; i++) { Pump(); Thread.Sleep(20); }
                    uzenetek = dialogs.All;
                }
                // The first rate becomes 7. With the second deleted and the third dropped, the
                // close should leave only this row in jbak, as Single below requires.
                grid.Rows[GridIndex(grid, elso)].Cells[3].Value = 7.0;
                DeleteRow(form, grid, masodik);
                // Close saves the changes; any box it shows is answered OK.
                using (new Dialogs())
                {
                    form.Close();
                }

                Assert.Contains("A 2026. 06. 01. - 2026. 08. 31. időszakra már van HUF kamatmérték rögzítve!", uzenetek);
                Assert.Contains("Az új sor nem került rögzítésre.", uzenetek);
                Assert.True(form.IsDisposed);
                var read = new ralvirelDataSet();
                new jbakTableAdapter().Fill(read.jbak);
                var rate = read.jbak.Single();
                Assert.Equal("HUF", rate.devizanem);
                Assert.Equal(new DateTime(2026, 6, 30), rate.ervenyes_ig);
                Assert.Equal(7.0, rate.ralvirel_mertek);
            }
        }

        /// <summary>
        /// Two unsaved rates made to overlap, then the other one made current: the edited row
        /// becomes current again with its error (the rows once sent the cell back and forth for
        /// ever, so the queued work is run a bounded number of times); the date fixed, both are saved on close.
        /// </summary>
        [Fact]
        public void UnsavedRatesMadeToOverlapLeaveTheEditedRowCurrent()
        {
            using (var db = Arrange())
            {
                // The saved 2028 rate gives the grid a row besides the two new ones. Moving to row
                // 0 first and then to masodik makes masodik the row being edited.
                db.Scalar("INSERT INTO jbak (devizanem, ervenyes_tol, ervenyes_ig, ralvirel_mertek) VALUES ('HUF', '2028-01-01 00:00:00', '2028-12-31 00:00:00', 5)");
                var form = Show(new JBAKLista(Load()));
                var bs = Get<BindingSource>(form, "bsJBAK");
                var grid = Get<DataGridView>(form, "dgvLista");
                var elso = NewRate(form, bs, "2029-01-01", "2029-06-30", 3);
                var masodik = NewRate(form, bs, "2029-07-01", "2029-12-31", 3);
                grid.CurrentCell = grid[3, 0];
                Pump();
                // Column 1 is the start date, the cell that BaseRateRowIsCheckedWhenLeft marks
                // when the start is missing. The date 06-01 makes masodik overlap elso's 01-01 to
                // 06-30.
                grid.CurrentCell = grid[1, GridIndex(grid, masodik)];
                Pump();
                grid.CurrentCell.Value = new DateTime(2029, 6, 1);

                // Mono's DoEvents runs until nothing is queued: past 50 row leaves the form's check is
                // taken off the grid, so a back-and-forth ends.
                int leaves = 0;
                // A delegate bound to the form and its handler equals the one the form subscribed,
                // so the -= below removes the form's own check.
                var check = (DataGridViewCellEventHandler)Delegate.CreateDelegate(typeof(DataGridViewCellEventHandler), form, "dgvLista_RowLeave");
                grid.RowLeave += (s, e) => { if (++leaves == 50) grid.RowLeave -= check; };
                // Moving to elso leaves masodik, whose overlap is found. The asserts expect the
                // grid to end on masodik with its error and elso without one.
                grid.CurrentCell = grid[1, GridIndex(grid, elso)];
                for (int i = 0; i < 10; i++) { Pump(); Thread.Sleep(20); }

                Assert.True(leaves < 50, "the cell went back and forth between the rows");
                Assert.Equal(GridIndex(grid, masodik), grid.CurrentCell.RowIndex);
                Assert.Equal("A 2029. 06. 01. - 2029. 12. 31. időszakra már van HUF kamatmérték rögzítve!", grid.CurrentRow.ErrorText);
                Assert.Equal("", grid.Rows[GridIndex(grid, elso)].ErrorText);
                // 07-01 ends the overlap, so the close saves both new rows next to the 2028 one, 3
                // rows in all.
                grid.CurrentCell.Value = new DateTime(2029, 7, 1);
                using (new Dialogs())
                {
                    form.Close();
                }
                Assert.Equal(3L, db.Scalar("SELECT COUNT(*) FROM jbak"));
            }
        }

        /// <summary>
        /// Új, then the row's values as the grid's cells put them into the new record.
        /// </summary>
        private static DataRow NewRate(JBAKLista form, BindingSource bs, string tol, string ig, double mertek)
        {
            // AddNew makes the new record current in bsJBAK. CancelEdit ends the cell edit the
            // grid opened on it before the fields are set through the DataRowView.
            form.AddNew();
            Pump();
            Get<DataGridView>(form, "dgvLista").CancelEdit();
            var uj = (DataRowView)bs.Current;
            uj["devizanem"] = "HUF";
            uj["ervenyes_tol"] = DateTime.Parse(tol, CultureInfo.InvariantCulture);
            uj["ervenyes_ig"] = DateTime.Parse(ig, CultureInfo.InvariantCulture);
            uj["ralvirel_mertek"] = mertek;
            // The DataRow is what GridIndex and DeleteRow look for.
            return uj.Row;
        }

        /// <summary>
        /// A HUF rate for the first half of 2026 is saved; the row checked is a new one, from Új.
        /// Periods are closed intervals, so one starting on 06-30 overlaps.
        /// </summary>
        [Theory]
        [InlineData("HUF", "2026-07-01", "2026-12-31", -1, "")]
        [InlineData("USD", "2026-03-01", "2026-12-31", -1, "")]
        [InlineData("HUF", "2026-06-30", "2026-12-31", -1, "A 2026. 06. 30. - 2026. 12. 31. időszakra már van HUF kamatmérték rögzítve!")]
        [InlineData("", "2026-07-01", "2026-12-31", 0, "A devizanem megadása kötelező!")]
        [InlineData("HUF", null, "2026-12-31", 1, "Az érvényességi időszak kezdetének megadása kötelező!")]
        [InlineData("HUF", "2026-08-01", "2026-07-31", 2, "A megadott időszak érvénytelen!")]
        public void BaseRateRowIsCheckedWhenLeft(string devizanem, string tol, string ig, int hibasCella, string hiba)
        {
            using (var db = Arrange())
            {
                // With only this HUF rate saved, USD from 03-01 is free. HUF from 06-30 shares
                // that single day with the saved 01-01 to 06-30.
                db.Scalar("INSERT INTO jbak (devizanem, ervenyes_tol, ervenyes_ig, ralvirel_mertek) VALUES ('HUF', '2026-01-01 00:00:00', '2026-06-30 00:00:00', 6.5)");
                var form = Show(new JBAKLista(Load()));
                var grid = Get<DataGridView>(form, "dgvLista");
                form.AddNew();
                Pump();
                var uj = (DataRowView)Get<BindingSource>(form, "bsJBAK").Current;
                // An empty currency and a missing start become DBNull, the value of an empty cell.
                uj["devizanem"] = devizanem == "" ? (object)DBNull.Value : devizanem;
                uj["ervenyes_tol"] = tol == null ? (object)DBNull.Value : DateTime.Parse(tol, CultureInfo.InvariantCulture);
                uj["ervenyes_ig"] = DateTime.Parse(ig, CultureInfo.InvariantCulture);
                uj["ralvirel_mertek"] = 8.0;
                int index = grid.CurrentRow.Index;
                // The handler is called directly, with the row marked edited the way a user edit
                // leaves it.
                MarkDirty(grid, true);

                var e = new DataGridViewCellCancelEventArgs(0, index);
                Call(form, "dgvLista_RowValidating", grid, e);

                // Cancel is expected for any error. A cell error, with hibasCella 0, 1 or 2 naming
                // the cell, also puts "A sor hibákat tartalmaz!" on the row. An overlap puts its
                // text on the row only.
                Assert.Equal(hibasCella >= 0 || hiba != "", e.Cancel);
                if (hibasCella >= 0)
                {
                    Assert.Equal(hiba, grid.Rows[index].Cells[hibasCella].ErrorText);
                    Assert.Equal("A sor hibákat tartalmaz!", grid.Rows[index].ErrorText);
                }
                else
                {
                    Assert.Equal(hiba, grid.Rows[index].ErrorText);
                }
                // The flag is cleared and the new record undone before the form is disposed.
                MarkDirty(grid, false);
                uj.CancelEdit();
                Discard(form);
            }
        }

        /// <summary>
        /// A USD debt due on 01-20 is in interest from 01-21 to its last repayment, or on 01-21 only
        /// without one; a USD rate whose period touches that span stays.
        /// </summary>
        [Theory]
        [InlineData("2026-01-01", "2026-06-30", null, false)]
        [InlineData("2026-01-01", "2026-01-20", null, true)]
        [InlineData("2026-02-01", "2026-06-30", null, true)]
        [InlineData("2026-02-01", "2026-06-30", "2026-03-10", false)]
        public void BaseRateInUseByADebtIsNotDeleted(string tol, string ig, string torlesztes, bool torolve)
        {
            using (var db = Arrange())
            {
                // The span runs from 01-21. The range 01-01 to 06-30 contains 01-21, so that rate
                // stays. The range 01-01 to 01-20 ends before it and is deleted. The range 02-01
                // to 06-30 misses the single day 01-21 and is deleted. With a repayment on 03-10
                // the span reaches 03-10, so the same rate stays.
                AddDebt(db, "USD", new DateTime(2026, 1, 20), torlesztes == null ? (DateTime?)null : DateTime.Parse(torlesztes, CultureInfo.InvariantCulture));
                db.Scalar("INSERT INTO jbak (devizanem, ervenyes_tol, ervenyes_ig, ralvirel_mertek) VALUES ('USD', ?, ?, 5.5)",
                    DateTime.Parse(tol, CultureInfo.InvariantCulture), DateTime.Parse(ig, CultureInfo.InvariantCulture));
                // Loaded after the inserts, so the form lists the USD rate and knows the debt.
                var ds = Load();
                var form = Show(new JBAKLista(ds));

                // The database holds no other jbak row, as Single requires.
                var uzenetek = DeleteRow(form, Get<DataGridView>(form, "dgvLista"), ds.jbak.Single());

                Assert.Equal(torolve ? 0L : 1L, db.Scalar("SELECT COUNT(*) FROM jbak"));
                Assert.Equal(!torolve, uzenetek.Contains("nem törölhető, mert használatban van"));
                Discard(form);
            }
        }

        [Fact]
        public void CurrenciesAddedEditedDeletedAndSavedOnClose()
        {
            using (var db = Arrange())
            {
                var ds = Load();
                var form = Show(new DevizanemLista(ds));
                var grid = Get<DataGridView>(form, "dgvLista");
                // A GBP row is filled through its cells 0 (code) and 1 (name), HUF is renamed and
                // EUR deleted. The close saves all three changes.
                form.AddNew();
                Pump();
                grid.CancelEdit();
                grid.CurrentRow.Cells[0].Value = "GBP";
                grid.CurrentRow.Cells[1].Value = "Angol font";
                // HUF's displayed row is found through its DataRow, because the grid order is not
                // fixed by the test.
                grid.Rows[GridIndex(grid, ds.devizanem.Single(d => d.kod == "HUF"))].Cells[1].Value = "Forint";
                DeleteRow(form, grid, ds.devizanem.Single(d => d.kod == "EUR"));
                using (new Dialogs())
                {
                    form.Close();
                }

                Assert.True(form.IsDisposed);
                Assert.Equal("Angol font", db.Scalar("SELECT nev FROM devizanem WHERE kod = 'GBP'"));
                Assert.Equal("Forint", db.Scalar("SELECT nev FROM devizanem WHERE kod = 'HUF'"));
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM devizanem WHERE kod = 'EUR'"));
            }
        }

        /// <summary>
        /// The EUR row's code is changed and the row left: codes differing only in case clash.
        /// </summary>
        [Theory]
        [InlineData("EUR", "")]
        [InlineData("GBP", "")]
        [InlineData("usd", "A(z) usd devizanem már szerepel a törzsben!")]
        [InlineData("", "A devizanem kódjának megadása kötelező!")]
        public void CurrencyCodeIsCheckedWhenTheRowIsLeft(string kod, string hiba)
        {
            using (var db = Arrange())
            {
                var ds = Load();
                var form = Show(new DevizanemLista(ds));
                var grid = Get<DataGridView>(form, "dgvLista");
                var eur = ds.devizanem.Single(d => d.kod == "EUR");
                int index = GridIndex(grid, eur);
                grid.CurrentCell = grid[0, index];
                // As the grid leaves it after committing the cell: the row still in edit.
                ((DataRowView)grid.Rows[index].DataBoundItem).BeginEdit();
                // "EUR" keeps its own code and "GBP" is new. "usd" clashes with the saved USD even
                // though the case differs, and "" is a missing code.
                grid.Rows[index].Cells[0].Value = kod;
                MarkDirty(grid, true);

                var e = new DataGridViewCellCancelEventArgs(0, index);
                Call(form, "dgvLista_RowValidating", grid, e);

                // Cancel is expected exactly when an error text is expected, and that text sits on
                // the code cell.
                Assert.Equal(hiba != "", e.Cancel);
                Assert.Equal(hiba, grid.Rows[index].Cells[0].ErrorText);
                MarkDirty(grid, false);
                ((DataRowView)grid.Rows[index].DataBoundItem).CancelEdit();
                Discard(form);
            }
        }

        /// <summary>
        /// Under Mono the grid writes the edited code straight into the row, where the table refuses
        /// a duplicate: the form stays open until the edit is cancelled, and nothing is saved.
        /// </summary>
        [Fact]
        public void CurrencyCodeTheTableRefusesKeepsTheFormOpen()
        {
            using (var db = Arrange())
            {
                var ds = Load();
                var form = Show(new DevizanemLista(ds));
                var grid = Get<DataGridView>(form, "dgvLista");
                grid.CurrentCell = grid[0, GridIndex(grid, ds.devizanem.Single(d => d.kod == "EUR"))];
                // BeginEdit(true) opens the cell's editing control. Its text becomes USD, a code
                // already in the table, and the cell is flagged edited.
                grid.BeginEdit(true);
                grid.EditingControl.Text = "USD";
                grid.NotifyCurrentCellDirty(true);

                using (var dialogs = new Dialogs())
                {
                    form.Close();
                    Assert.Contains("A táblázat kitöltési hibákat tartalmaz!", dialogs.All);
                }
                Assert.False(form.IsDisposed);

                // With the edit cancelled the second close goes through, and each code is still
                // present once.
                grid.CancelEdit();
                using (new Dialogs())
                {
                    form.Close();
                }
                Assert.True(form.IsDisposed);
                Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM devizanem WHERE kod = 'EUR'"));
                Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM devizanem WHERE kod = 'USD'"));
            }
        }

        /// <summary>
        /// Új, and the new row left without a code: it is taken out again, with a message.
        /// </summary>
        [Fact]
        public void NewCurrencyRowLeftWithoutCodeIsDropped()
        {
            using (var db = Arrange())
            {
                var ds = Load();
                var form = Show(new DevizanemLista(ds));
                var grid = Get<DataGridView>(form, "dgvLista");
                // The new row gets only a name. Moving to row 0 leaves it, which runs the check.
                form.AddNew();
                Pump();
                grid.CancelEdit();
                grid.CurrentRow.Cells[1].Value = "Angol font";
                using (var dialogs = new Dialogs())
                {
                    grid.CurrentCell = grid[0, 0];
                    for (int i = 0; i < 10; i++) { Pump(); Thread.Sleep(20); }
                    Assert.Contains("A devizanem kódjának megadása kötelező!", dialogs.All);
                    Assert.Contains("Az új sor nem került rögzítésre.", dialogs.All);
                }

                // The dataset is back to its three seeded codes.
                Assert.Equal(new[] { "EUR", "HUF", "USD" }, ds.devizanem.Select(d => d.kod).OrderBy(k => k).ToArray());
                Discard(form);
                Assert.Equal(3L, db.Scalar("SELECT COUNT(*) FROM devizanem"));
            }
        }

        [Theory]
        [InlineData("USD", false)]
        [InlineData(null, true)]
        public void CurrencyUsedByADebtIsNotDeleted(string tartozasDevizanem, bool torolve)
        {
            using (var db = Arrange())
            {
                // A null currency leaves USD unused by any debt, so that case expects the delete
                // to go through.
                AddDebt(db, tartozasDevizanem, new DateTime(2026, 1, 20));
                var ds = Load();
                var form = Show(new DevizanemLista(ds));

                var uzenetek = DeleteRow(form, Get<DataGridView>(form, "dgvLista"), ds.devizanem.Single(d => d.kod == "USD"));

                Assert.Equal(torolve ? 0L : 1L, db.Scalar("SELECT COUNT(*) FROM devizanem WHERE kod = 'USD'"));
                Assert.Equal(!torolve, uzenetek.Contains("A(z) USD devizanem nem törölhető, mert tartozás használja!"));
                Discard(form);
            }
        }

        [Fact]
        public void BuyersAddedAndEditedShowInTheListAndTheDatabase()
        {
            using (var db = Arrange())
            {
                var form = Show(new PartnerLista(Load()));

                // Two partners are added through the list's AddNew. The first is then opened
                // through the grid's double-click handler and renamed.
                Edit<PartnerEditor>(form.AddNew, editor => Fill(editor, "C", "11223346242", "Teszt Kft.", "Kárász u. 2."));
                Edit<PartnerEditor>(form.AddNew, editor => Fill(editor, "M", "8123456786", "Kiss Anna", "Nádor u. 5."));
                var grid = Get<DataGridView>(form, "dgvLista");
                // The row is found by its name in the list.
                int teszt = Array.IndexOf(Listed(form), "Teszt Kft.");
                grid.CurrentCell = grid[0, teszt];
                Edit<PartnerEditor>(() => Call(form, "dgvLista_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, teszt)),
                    editor => Get<TextBox>(editor, "nevTextBox").Text = "Teszt Bt.");

                // The seeded partner is listed together with the two new ones, in this order.
                Assert.Equal(new[] { "Kiss Anna", "Minta Kft.", "Teszt Bt." }, Listed(form));
                Assert.Equal("M", db.Scalar("SELECT tipus FROM partner WHERE azonosito = '8123456786' AND nev = 'Kiss Anna'"));
                // The address is read from partner_cim row 1 of the renamed partner.
                Assert.Equal("Kárász u. 2.", db.Scalar("SELECT c.cim FROM partner p JOIN partner_cim c ON c.partner_id = p.id AND c.sorszam = 1 WHERE p.nev = 'Teszt Bt.'"));
                Assert.Equal(3L, db.Scalar("SELECT COUNT(*) FROM partner"));
                Discard(form);
            }
        }

        /// <summary>
        /// Saving a new buyer with one wrong field: the dialog stays open with the error at the field.
        /// </summary>
        [Theory]
        [InlineData("C", "11223345242", "Teszt Kft.", "Kárász u. 2.", "idTextBox", "A megadott adószám hibás!")]
        [InlineData("M", "8123456787", "Kiss Anna", "Kárász u. 2.", "idTextBox", "A megadott adóazonsító hibás!")]
        [InlineData("C", "12345676241", "Teszt Kft.", "Kárász u. 2.", "idTextBox", "Az azonosító már létezik a törzsben!")]
        [InlineData("C", "11223346242", "", "Kárász u. 2.", "nevTextBox", "Kérem adja meg a vevő nevét!")]
        [InlineData("C", "11223346242", "Teszt Kft.", " ", "cimTextBox", "Kérem adja meg a partner címét!")]
        public void WrongBuyerKeepsTheEditorOpen(string tipus, string azonosito, string nev, string cim, string mezo, string hiba)
        {
            using (var db = Arrange())
            {
                // Load is called only to set Program.data_cache and Program.UgyfelId for the
                // editor.
                Load();
                var editor = Show(new PartnerEditor(Program.data_cache).AddNew(Program.UgyfelId));
                Fill(editor, tipus, azonosito, nev, cim);
                // The save question is answered Yes and the check then refuses the save. The third
                // case uses the seeded client's number, which is taken already. The last case
                // gives an address of one space, which counts as missing.
                using (new Dialogs(DialogResult.Yes))
                {
                    editor.Close();
                }

                Assert.False(editor.IsDisposed);
                Assert.Equal(hiba, Get<ErrorProvider>(editor, "errorProvider").GetError(Get<Control>(editor, mezo)));
                // Only the seeded partner is in the database.
                Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM partner"));
                Discard(editor);
            }
        }

        /// <summary>
        /// An edited buyer given the number of another partner (the client) is refused.
        /// </summary>
        [Fact]
        public void EditedBuyerGivenAnotherPartnersNumberKeepsTheEditorOpen()
        {
            using (var db = Arrange())
            {
                // Partner 2 gets its first address row so the editor can open it. Its number is
                // then set to the seeded client's.
                db.Scalar("INSERT INTO partner (id, tipus, azonosito, nev) VALUES (2, 'C', '11223346242', 'Vevo Kft.')");
                db.Scalar("INSERT INTO partner_cim (id, partner_id, sorszam, iranyitoszam, varos_nev, orszag_kod, cim) VALUES (2, 2, 1, '6720', 'Szeged', 'HU', 'Kárász u. 2.')");
                Load();
                // Modify returns the editor itself, so it can be shown directly.
                var editor = Show(new PartnerEditor(Program.data_cache).Modify(2));
                Get<TextBox>(editor, "idTextBox").Text = "12345676241";
                using (new Dialogs(DialogResult.Yes))
                {
                    editor.Close();
                }

                Assert.False(editor.IsDisposed);
                Assert.Equal("Az azonosító már létezik a törzsben!", Get<ErrorProvider>(editor, "errorProvider").GetError(Get<Control>(editor, "idTextBox")));
                Assert.Equal("11223346242", db.Scalar("SELECT azonosito FROM partner WHERE id = 2"));
                Discard(editor);
            }
        }

        /// <summary>
        /// A save the database refuses (the user database is gone) is reported, and the buyer or
        /// client editor stays open with the edit.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FailedSaveKeepsTheEditorOpen(bool ugyfel)
        {
            using (var db = Arrange())
            {
                Load();
                // Either editor opens partner 1, the seeded client.
                var editor = Show(ugyfel ? (Form)new UgyfelEditor(Program.data_cache).Modify(1) : new PartnerEditor(Program.data_cache).Modify(1));
                Get<TextBox>(editor, "nevTextBox").Text = "Minta Bt.";
                // Deleting the database file makes the save fail.
                System.IO.File.Delete(db.Path);
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    editor.Close();
                    Assert.Contains("Hiba történt az adatok mentése közben", dialogs.All);
                }

                Assert.False(editor.IsDisposed);
                // The typed name is still in the field after the failed save.
                Assert.Equal("Minta Bt.", Get<TextBox>(editor, "nevTextBox").Text);
                Discard(editor);
            }
        }

        [Fact]
        public void ClientAddedAndEditedShowsInTheListAndTheDatabase()
        {
            using (var db = Arrange())
            {
                // Partner 2 has no ugyfel row, and the final list does not show it.
                db.Scalar("INSERT INTO partner (id, tipus, azonosito, nev) VALUES (2, 'C', '11223346242', 'Vevo Kft.')");
                var form = Show(new Ugyfelek(Load()));

                // A client is added and saved, then reopened with the list's Modify on the current
                // row and its city changed.
                Edit<UgyfelEditor>(form.AddNew, editor => Fill(editor, "C", "22334457213", "Uj Ugyfel Kft.", "Piac u. 10."));
                var grid = Get<DataGridView>(form, "dgvLista");
                int uj = Array.IndexOf(Listed(form), "Uj Ugyfel Kft.");
                grid.CurrentCell = grid[0, uj];
                // Modify acts on the current row, set just above to the new client.
                Edit<UgyfelEditor>(form.Modify, editor => Get<TextBox>(editor, "txtVaros").Text = "Debrecen");

                Assert.Equal(new[] { "Minta Kft.", "Uj Ugyfel Kft." }, Listed(form));
                var id = Convert.ToInt64(db.Scalar("SELECT id FROM partner WHERE azonosito = '22334457213'"));
                // The client's ugyfel row has the same id as its partner row.
                Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM ugyfel WHERE id = ?", id));
                Assert.Equal("Debrecen", db.Scalar("SELECT varos_nev FROM partner_cim WHERE partner_id = ? AND sorszam = 1", id));
                Discard(form);
            }
        }

        /// <summary>
        /// Unlike a buyer, a client needs its tax number or tax id.
        /// </summary>
        [Theory]
        [InlineData("C", "Kérem adja meg az ügyfél adószámát!")]
        [InlineData("M", "Kérem adja meg az ügyfél adóazonosítóját!")]
        public void ClientWithoutTaxIdKeepsTheEditorOpen(string tipus, string hiba)
        {
            using (var db = Arrange())
            {
                Load();
                var editor = Show(new UgyfelEditor(Program.data_cache).AddNew());
                Fill(editor, tipus, "", "Uj Ugyfel Kft.", "Piac u. 10.");
                using (new Dialogs(DialogResult.Yes))
                {
                    editor.Close();
                }

                Assert.False(editor.IsDisposed);
                Assert.Equal(hiba, Get<ErrorProvider>(editor, "errorProvider").GetError(Get<Control>(editor, "idTextBox")));
                // Nothing but the seeded client is in ugyfel.
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM ugyfel WHERE id <> 1"));
                Discard(editor);
            }
        }
    }
}
