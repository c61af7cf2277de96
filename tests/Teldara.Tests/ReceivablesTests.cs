/*
 * Drives the debt editor, the repayment dialog and the search dialog through their own private
 * fields and handlers, which are reached by reflection. Each test calls Arrange to seed the HUF
 * base rate and buyer 2, may seed debts with AddDebt, and then calls OpenMain, which puts a fresh
 * dataset in Program.data_cache and waits for the main grid to bind. A modal dialog blocks the
 * calling test code until it closes, so a WhenShown timer does the work on the dialog from inside
 * its loop. Exceptions raised on the UI thread, and dialogs that stay open, are recorded and
 * rethrown when the test class instance is disposed, so they fail the test that caused them.
 */
using System;
using System.Collections.Generic;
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
    /// The debt editor, repayments and the search dialog, driven through the program's
    /// own forms on Program.data_cache loaded from a test database. HUF base rate 10 %; the
    /// buyers are companies, so 18 % a year. A debt of 150000 due 60 days ago has 60 days of
    /// interest (the day after the due date up to today): 150000 * 18 % * 60 / 365 = 4438.36.
    /// </summary>
    public class ReceivablesTests : IDisposable
    {
        /// <summary>
        /// Read once, so every seeded date and every expected date counts from the same day; the
        /// interest figures assume the debt fell due 60 days before this value.
        /// </summary>
        private static readonly DateTime Ma = DateTime.Today;

        /// <summary>
        /// Kept in a field so that Dispose can unsubscribe the same delegate; removing a new lambda
        /// would leave this one attached.
        /// </summary>
        private readonly ThreadExceptionEventHandler onFormError;
        /// <summary>
        /// A WinForms timer ticks only while the UI thread pumps messages, for example inside a
        /// modal loop or during DoEvents, which is when a dialog can be stuck; 20000 ms is the 20
        /// seconds.
        /// </summary>
        private readonly System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 20000 };
        /// <summary>
        /// Holds only the first error; the ?? on both writes leaves later errors out, so the root
        /// cause is the one reported.
        /// </summary>
        private Exception formError;

        /// <summary>
        /// Mono shows an exception a form raises in a modal box, which would stop the test; it
        /// is kept and thrown when the test ends. A test still in a dialog after 20 seconds has
        /// its dialogs closed, so a fault fails it instead of stopping the run.
        /// </summary>
        public ReceivablesTests()
        {
            // Recording the exception instead of letting it show keeps the run going; the
            // exception is thrown again in Dispose.
            onFormError = (s, e) => formError = formError ?? e.Exception;
            Application.ThreadException += onFormError;
            watchdog.Tick += (s, e) =>
            {
                // Only modal forms are hidden; the main form and editors opened with Show are left
                // alone.
                var dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
                formError = formError ?? new Exception("Stuck in " + string.Join(", ", dialogs.Select(f => f.Text)));
                // Hiding a modal form ends its ShowDialog call, so the blocked test code resumes
                // and the error is thrown when the test instance is disposed.
                dialogs.ForEach(f => f.Hide());
            };
            watchdog.Start();
        }

        public void Dispose()
        {
            // Disposed first so the watchdog cannot tick while the test is being torn down.
            watchdog.Dispose();
            Application.ThreadException -= onFormError;
            // ExceptionDispatchInfo rethrows with the original stack trace; an exception thrown
            // from Dispose makes xUnit fail the test.
            if (formError != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(formError).Throw();
        }

        private static TestDb Arrange()
        {
            // Under hu-HU the comma is the decimal separator; TypeItem formats and Amount parses
            // with this culture, so both sides agree.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            var db = new TestDb();
            // The rate row is valid from two years ago to two years ahead, so every date used in
            // these tests falls inside it.
            db.Scalar("INSERT INTO jbak (devizanem, ervenyes_tol, ervenyes_ig, ralvirel_mertek) VALUES ('HUF', ?, ?, 10)", Ma.AddYears(-2), Ma.AddYears(2));
            // The apostrophe is doubled for the SQL literal; the search tests rely on this name
            // containing an apostrophe.
            db.Scalar("INSERT INTO partner (id, tipus, azonosito, nev) VALUES (2, 'C', '11111111241', 'O''Brien Kft.')");
            // Address id 2 of partner 2; AddDebt passes the buyer id as the address id, so buyer
            // 2's debts point at this row.
            db.Scalar("INSERT INTO partner_cim (id, partner_id, sorszam, iranyitoszam, varos_nev, orszag_kod, cim) VALUES (2, 2, 1, '6720', 'Szeged', 'HU', 'Kárász u. 2.')");
            return db;
        }

        /// <summary>
        /// A saved debt of items 100000 and 50000 and a fee of 15000, issued 30 days before its
        /// due date (at 10:30).
        /// </summary>
        private static int AddDebt(TestDb db, string szamlaszam, int vevo = 2, int esedekesNapja = -60)
        {
            // The buyer id is used as both vevo_id and vevo_cim_id. kelt is due date minus 30 days
            // plus 10.5 hours; with the default -60 the debt is issued 90 days ago at 10:30 and
            // falls due 60 days ago.
            db.Scalar("INSERT INTO tartozas (ugyfel_id, vevo_id, vevo_cim_id, szamlaszam, kelt, esedekes, devizanem, vkoltseg, teljesitett) VALUES (1, ?, ?, ?, ?, ?, 'HUF', 15000, 0)",
                vevo, vevo, szamlaszam, Ma.AddDays(esedekesNapja - 30).AddHours(10.5), Ma.AddDays(esedekesNapja));
            // MAX(id) gives the row just inserted, provided ids grow with each insert.
            int id = Convert.ToInt32(db.Scalar("SELECT MAX(id) FROM tartozas"));
            // The two items total 150000, which is the principal that bears interest; the 15000
            // fee bears none.
            db.Scalar("INSERT INTO tartozas_tetel (tartozas_id, ertek) VALUES (?, 100000)", id);
            db.Scalar("INSERT INTO tartozas_tetel (tartozas_id, ertek) VALUES (?, 50000)", id);
            return id;
        }

        /// <summary>
        /// What Program's loading does for the tables used here, then the main form with its own
        /// load of the client's debts.
        /// </summary>
        private static RalvirelMain OpenMain()
        {
            var ds = new ralvirelDataSet();
            // A new dataset for each test, so no rows from an earlier test remain in the cache the
            // forms read.
            Program.data_cache = ds;
            Program.RalvirelSzamitas = new RalvirelSzamitas(ds);
            Program.RalvirelSzamitas.Disable();
            Program.UgyfelId = 1;
            // Only these lookup tables are filled here; the main form loads the client's debts
            // itself.
            new jbakTableAdapter().Fill(ds.jbak);
            new devizanemTableAdapter().Fill(ds.devizanem);
            new ugyfelTableAdapter().Fill(ds.ugyfel);
            new partnerTableAdapter().Fill(ds.partner);

            var main = new RalvirelMain(ds);
            main.Show();
            var grid = Get<DataGridView>(main, "gridTartozas");
            // Waits up to 300 × 10 ms (about 3 s) for the grid to bind, pumping messages so that
            // work queued after Show can run; if it never binds, the loop just ends and the first
            // grid lookup fails.
            for (int i = 0; i < 300 && grid.DataSource == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return main;
        }

        private static T Get<T>(object form, string name)
        {
            // Looks up a declared private instance field of the runtime type by exact name; a
            // wrong name gives a null FieldInfo and therefore a NullReferenceException, not a
            // clear message.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static object Call(object form, string name, params object[] args)
        {
            // The method must be a private instance method with a unique name; overloads with that
            // name make GetMethod throw AmbiguousMatchException.
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static void Click(object form, string handler)
        {
            // Calls an event handler directly with a null sender, as a click would, without
            // needing a visible enabled button.
            Call(form, handler, null, EventArgs.Empty);
        }

        private static void Pump()
        {
            // Five passes let messages queued by the last action be handled; this does not wait
            // for any amount of time.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        private static double Amount(string text)
        {
            // NumberStyles.Any also accepts group separators and currency symbols, so a formatted
            // amount from a text box parses back to its number.
            return double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The amount owed now by the main list's row of the invoice.
        /// </summary>
        private static double Listed(RalvirelMain main, string szamlaszam)
        {
            // Column 0 holds the invoice number; Single throws when the invoice is missing or
            // listed twice.
            var row = Get<DataGridView>(main, "gridTartozas").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == szamlaszam);
            // Rounded to cents because the interest is not whole: 150000 × 18 % × 60 / 365 =
            // 4438.356…, which rounds to 4438.36.
            return Math.Round(Convert.ToDouble(row.Cells["Ralvirel"].Value), 2);
        }

        private static string[] ListedInvoices(RalvirelMain main)
        {
            // Sorted so that the assertions do not depend on the grid's row order.
            return Get<DataGridView>(main, "gridTartozas").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Types a value into the items grid's current cell and leaves it.
        /// </summary>
        private static void TypeItem(TartozasEditor editor, int row, double ertek)
        {
            var grid = Get<DataGridView>(editor, "dgvTetelek");
            // Setting CurrentCell moves the grid to the row; BeginEdit then creates the
            // EditingControl that the next line writes to.
            grid.CurrentCell = grid[0, row];
            grid.BeginEdit(true);
            // Formatted with the current culture, so the grid parses it as a user's typing would
            // be parsed.
            grid.EditingControl.Text = ertek.ToString();
            // Marking the cell dirty makes EndEdit commit the control's text to the bound row;
            // text set by code alone does not mark the cell as changed.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        private static void AddItem(TartozasEditor editor, double ertek)
        {
            Click(editor, "btnTetelUj_Click");
            // The row the handler just added is expected to be the last one in the grid.
            TypeItem(editor, Get<DataGridView>(editor, "dgvTetelek").Rows.Count - 1, ertek);
        }

        /// <summary>
        /// Tells whether the form has closed since; inside a modal form's loop it stays visible
        /// until the loop gets control back.
        /// </summary>
        private static Func<bool> Closed(Form form)
        {
            // Captured by both lambdas; the handler must be attached before the action that may
            // close the form, or the close is missed.
            bool closed = false;
            form.FormClosed += (s, e) => closed = true;
            return () => closed;
        }

        private static TartozasEditor OpenEditor(TartozasEditor editor)
        {
            // Show rather than ShowDialog, so the test keeps control and sets the fields directly.
            editor.Show();
            Pump();
            return editor;
        }

        /// <summary>
        /// Runs act on the form of type T that a modal call opens, from inside its loop. A form
        /// still open two seconds after the act (it failed) is hidden so the modal call
        /// returns, and the act's exception is thrown at the end.
        /// </summary>
        private sealed class WhenShown<T> : IDisposable where T : Form
        {
            /// <summary>
            /// 50 ms ticks; 40 of them after the act make up the two seconds.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            private T form;
            /// <summary>
            /// The act can open a nested modal loop (a prompt or another WhenShown), which pumps
            /// messages and would fire this Tick again; the flag makes those ticks return at once.
            /// </summary>
            private bool acting;
            /// <summary>
            /// Counts ticks after the act while the form is still visible.
            /// </summary>
            private int waited;
            private Exception error;

            public WhenShown(Action<T> act)
            {
                timer.Tick += (s, e) =>
                {
                    if (acting) return;
                    if (form == null)
                    {
                        // Only a visible form counts, so a form of type T that is already hidden
                        // is not picked up.
                        form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                        if (form == null) return;
                        acting = true;
                        // The exception is kept rather than rethrown, since an exception escaping
                        // the tick would go to the thread exception handler and leave the dialog
                        // open.
                        try { act(form); }
                        catch (Exception ex) { error = ex; }
                        acting = false;
                    }
                    else if (form.IsDisposed || !form.Visible)
                    {
                        // The normal ending: the act closed or hid the form, so nothing is left to
                        // check.
                        timer.Stop();
                    }
                    else if (++waited > 40)
                    {
                        timer.Stop();
                        error = error ?? new Exception(typeof(T).Name + " stayed open");
                        // Hiding ends the modal call, so the code under the using block continues
                        // and Dispose throws the error.
                        form.Hide();
                    }
                };
                // Starts in the constructor, so the instance must be created before the call that
                // opens the modal form; the using block wraps that call.
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
                // Runs after the modal call has returned, so the act's exception surfaces on the
                // test's own stack.
                if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        [Fact]
        public void NewDebtWithTwoItemsIsListedWithItsInterest()
        {
            // Disposing main and db ends the test with both the form and the test database
            // released.
            using (var db = Arrange())
            using (var main = OpenMain())
            {
                // AddNew returns the editor, so the call chains; the editor is shown modelessly
                // and filled in directly.
                var editor = OpenEditor(new TartozasEditor(Program.data_cache).AddNew(Program.UgyfelId));
                Get<TextBox>(editor, "szamlaszamTextBox").Text = "SZ-1";
                // Issued 90 days ago and due 60 days ago, the case worked out in the class
                // comment.
                Get<DateTimePicker>(editor, "keltDateTimePicker").Value = Ma.AddDays(-90);
                Get<DateTimePicker>(editor, "esedekesDateTimePicker").Value = Ma.AddDays(-60);
                Get<ComboBox>(editor, "devizanemComboBox").SelectedValue = "HUF";
                Get<ComboBox>(editor, "vevoComboBox").SelectedValue = 2;
                AddItem(editor, 100000);
                AddItem(editor, 50000);
                // Closing an editor with unsaved changes asks whether to save; the Yes answer
                // saves.
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    editor.Close();
                    Assert.Contains("Szeretné elmenteni", dialogs.All);
                }
                Pump();

                Assert.True(editor.IsDisposed);
                // 150000 principal + 4438.36 interest; this new debt has no fee.
                Assert.Equal(154438.36, Listed(main, "SZ-1"));
                // COUNT comes back as long, hence 2L; the join also checks that buyer and address
                // ids 2 were saved.
                Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM tartozas_tetel tt JOIN tartozas t ON t.id = tt.tartozas_id WHERE t.szamlaszam = 'SZ-1' AND t.vevo_id = 2 AND t.vevo_cim_id = 2"));
                // The city comes from partner 2's address row.
                Assert.Equal("Szeged", Program.data_cache.tartozas.Single().vevo_varos_nev);
            }
        }

        /// <summary>
        /// Opened from the main list as the program opens it. 170000 for 60 days at 18 % is
        /// 5030.14; with the fee 190030.14. The first debt is 169438.36.
        /// </summary>
        [Fact]
        public void ChangedItemIsSavedAndCancelDiscardsTheNextChange()
        {
            using (var db = Arrange())
            {
                int id = AddDebt(db, "SZ-1");
                using (var main = OpenMain())
                {
                    // 150000 + 15000 fee + 4438.36 interest.
                    Assert.Equal(169438.36, Listed(main, "SZ-1"));
                    using (new WhenShown<TartozasEditor>(editor =>
                    {
                        // The first item goes from 100000 to 120000, so the principal is 170000:
                        // 170000 × 18 % × 60 / 365 = 5030.14, and with the fee 190030.14.
                        TypeItem(editor, 0, 120000);
                        using (new Dialogs(DialogResult.Yes))
                        {
                            Get<Button>(editor, "SaveButton").PerformClick();
                        }
                    }))
                    {
                        // The call does not return until the editor closes, which is why the
                        // editor's work runs in WhenShown.
                        Call(main, "ModifyTartozas");
                    }
                    Assert.Equal(190030.14, Listed(main, "SZ-1"));
                    // Checked in the database as well, so the save reached storage and not only
                    // the dataset.
                    Assert.Equal(120000.0, db.Scalar("SELECT MAX(ertek) FROM tartozas_tetel"));

                    // Created without an answer, outside the WhenShown block, so any prompt raised
                    // while cancelling would show up in Texts.
                    var prompts = new Dialogs();
                    using (prompts)
                    using (new WhenShown<TartozasEditor>(editor =>
                    {
                        // Three kinds of change (an item, the invoice number, the buyer), all of
                        // which the cancel must undo.
                        TypeItem(editor, 0, 999999);
                        Get<TextBox>(editor, "szamlaszamTextBox").Text = "SZ-X";
                        Get<ComboBox>(editor, "vevoComboBox").SelectedValue = 1;
                        Get<Button>(editor, "MegseButton").PerformClick();
                    }))
                    {
                        Call(main, "ModifyTartozas");
                    }

                    Assert.Empty(prompts.Texts);
                    Assert.Equal(190030.14, Listed(main, "SZ-1"));
                    var tartozas = Program.data_cache.tartozas.FindByid(id);
                    // Number, buyer id and buyer name are compared as one string so that a failure
                    // shows all three.
                    Assert.Equal("SZ-1|2|O'Brien Kft.", tartozas.szamlaszam + "|" + tartozas.vevo_id + "|" + tartozas.vevo_nev);
                    Assert.Equal(120000.0, db.Scalar("SELECT MAX(ertek) FROM tartozas_tetel"));
                }
            }
        }

        /// <summary>
        /// A total of 17000 pays the fee (15000) and 2000 of the 4438.36 interest. Owed after it:
        /// 169438.36 - 17000 = 152438.36. Opened again and changed, Mégse (the button or the
        /// menu item) leaves it as it was.
        /// </summary>
        [Fact]
        public void RepaymentFromTheDebtEditorIsSplitAndLowersTheAmountOwed()
        {
            using (var db = Arrange())
            {
                int id = AddDebt(db, "SZ-1");
                using (var main = OpenMain())
                {
                    var texts = new Dictionary<string, string>();
                    List<RalvirelIdoszak> idoszakok = null;
                    using (new WhenShown<TartozasEditor>(editor =>
                    {
                        using (new WhenShown<TorlesztesEditor>(t =>
                        {
                            // Osszesen is a private property, so it is set by reflection, as
                            // typing into the total would set it. 17000 covers the 15000 fee
                            // first, then 2000 of the interest, and leaves the principal
                            // untouched.
                            t.GetType().GetProperty("Osszesen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(t, 17000.0);
                            // The texts are read while the dialog is open and before the save,
                            // because they are gone once it closes.
                            foreach (var name in new[] { "txtBehajtas", "txtRalvirel", "txtToke", "txtBehajtasElotte", "txtRalvirelElotte", "txtTokeElotte", "txtOsszesenUtana" })
                            {
                                texts[name] = Get<TextBox>(t, name).Text;
                            }
                            // Both hover handlers are called so that any exception they raise is
                            // recorded and fails the test.
                            Call(t, "picIdoszakInfo_MouseEnter", null, EventArgs.Empty);
                            Call(t, "picIdoszakInfo_MouseLeave", null, EventArgs.Empty);
                            // Taken from every item of the debt while the repayment dialog is
                            // open, for the period checks below.
                            idoszakok = Program.data_cache.tartozas.FindByid(id).Gettartozas_tetelRows().SelectMany(i => i.Idoszakok).ToList();
                            Get<Button>(t, "SaveButton").PerformClick();
                        }))
                        {
                            // Opens the repayment dialog modally from inside the editor's own
                            // modal loop; the nested WhenShown handles it.
                            Click(editor, "btnTorlesztesUj_Click");
                        }
                        using (new Dialogs(DialogResult.Yes))
                        {
                            Get<Button>(editor, "SaveButton").PerformClick();
                        }
                    }))
                    {
                        Call(main, "ModifyTartozas");
                    }

                    // The after values (fee, interest, principal) are 15000, 2000 and 0; the
                    // before values are 15000, 4438.36 and 150000; what is owed afterwards is
                    // 169438.36 - 17000 = 152438.36.
                    Assert.Equal(new[] { 15000, 2000, 0, 15000, 4438.36, 150000, 152438.36 },
                        new[] { "txtBehajtas", "txtRalvirel", "txtToke", "txtBehajtasElotte", "txtRalvirelElotte", "txtTokeElotte", "txtOsszesenUtana" }.Select(n => Amount(texts[n])));
                    // Each interest period runs from the day after the due date (59 days ago) to
                    // today at 18 %.
                    Assert.All(idoszakok, i => Assert.Equal(Tuple.Create(Ma.AddDays(-59), Ma, 18.0), Tuple.Create(i.Tol, i.Ig, i.IgaziRalvirelMertek)));
                    // The periods of both items add up to the interest: 2958.90 + 1479.45 =
                    // 4438.36 after rounding.
                    Assert.Equal(4438.36, Math.Round(idoszakok.Sum(i => i.Ralvirel), 2));
                    Assert.Equal(152438.36, Listed(main, "SZ-1"));
                    // One row with sor 1: principal 0, interest 2000, fee 15000, as the database
                    // formats real numbers in text.
                    Assert.Equal("1|0.0|2000.0|15000.0", db.Scalar("SELECT sor || '|' || toke || '|' || ralvirel || '|' || vkoltseg FROM torlesztes WHERE tartozas_id = ?", id));

                    // The same check runs twice, once for the button and once for the menu item.
                    foreach (var megse in new Action<TorlesztesEditor>[] { t => Get<Button>(t, "MegseButton").PerformClick(), t => Click(t, "mégseToolStripMenuItem_Click") })
                    {
                        double[] utana = null;
                        using (new WhenShown<TartozasEditor>(editor =>
                        {
                            using (new WhenShown<TorlesztesEditor>(t =>
                            {
                                // A total of 30000 would split the payment differently; cancelling
                                // must keep the saved 15000/2000/0.
                                t.GetType().GetProperty("Osszesen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(t, 30000.0);
                                megse(t);
                            }))
                            {
                                Click(editor, "btnTorlesztesMegnyitas_Click");
                            }
                            // Single also checks that no second repayment was added.
                            var torlesztes = Program.data_cache.torlesztes.Single();
                            utana = new[] { torlesztes.vkoltseg, torlesztes.ralvirel, torlesztes.toke };
                            // The editor is cancelled as well, so nothing reaches the database
                            // from this pass.
                            Get<Button>(editor, "MegseButton").PerformClick();
                        }))
                        {
                            Call(main, "ModifyTartozas");
                        }
                        Assert.Equal(new[] { 15000, 2000, 0.0 }, utana);
                    }
                }
            }
        }

        /// <summary>
        /// Buyer name with an apostrophe and a due-date range: only the first debt (due 60 days
        /// ago) is left; the dialog opens again with the same values.
        /// </summary>
        [Fact]
        public void SearchByBuyerAndDueDateFiltersTheListAndKeepsTheValues()
        {
            using (var db = Arrange())
            {
                AddDebt(db, "SZ-1");
                // SZ-2 belongs to buyer 1 and fell due 10 days ago, outside both filters, so only
                // SZ-1 should remain.
                AddDebt(db, "SZ-2", 1, -10);
                using (var main = OpenMain())
                {
                    using (new WhenShown<TartozasKereses>(k =>
                    {
                        // The apostrophe must be escaped in the filter expression, where text
                        // values are quoted with single quotes.
                        Get<TextBox>(k, "txtVevoNev").Text = "O'B";
                        Get<DateTimePicker>(k, "dtpEsedekesTol").Value = Ma.AddDays(-70);
                        // A bound takes part only when its picker's box is checked, so each Value
                        // is followed by Checked = true.
                        Get<DateTimePicker>(k, "dtpEsedekesTol").Checked = true;
                        Get<DateTimePicker>(k, "dtpEsedekesIg").Value = Ma.AddDays(-50);
                        Get<DateTimePicker>(k, "dtpEsedekesIg").Checked = true;
                        Get<Button>(k, "OkButton").PerformClick();
                    }))
                    {
                        // The menu handler opens the search dialog modally; OK applies the filter
                        // to the main list.
                        Click(main, "mnuKereses_Click");
                    }
                    Assert.Equal(new[] { "SZ-1" }, ListedInvoices(main));

                    string nev = null;
                    DateTime? tol = null;
                    using (new WhenShown<TartozasKereses>(k =>
                    {
                        nev = Get<TextBox>(k, "txtVevoNev").Text;
                        var picker = Get<DateTimePicker>(k, "dtpEsedekesTol");
                        // Date drops the time part, so the comparison with Ma.AddDays(-70) is by
                        // day only.
                        tol = picker.Checked ? picker.Value.Date : (DateTime?)null;
                        Get<Button>(k, "MegseButton").PerformClick();
                    }))
                    {
                        Click(main, "mnuKereses_Click");
                    }
                    Assert.Equal("O'B", nev);
                    Assert.Equal(Ma.AddDays(-70), tol);
                    // Cancelling the reopened dialog leaves the earlier filter in place.
                    Assert.Equal(new[] { "SZ-1" }, ListedInvoices(main));
                }
            }
        }

        /// <summary>
        /// Empty fields are left out; text is a prefix (invoice number, currency) or is searched
        /// anywhere in the buyer's name, wildcards match themselves; the last day of a range
        /// counts whole (the first debt was issued at 10:30, 90 days ago).
        /// </summary>
        [Theory]
        [InlineData("", "", "", "", "SZ-1,SZ-2")]
        [InlineData("SZ-2", "", "", "", "SZ-2")]
        [InlineData("", "kft", "", "", "SZ-1,SZ-2")]
        [InlineData("", "%", "", "", "")]
        [InlineData("", "", "HUF", "-90", "SZ-1")]
        public void SearchFilterRules(string szamlaszam, string vevo, string devizanem, string keltIg, string expected)
        {
            using (var db = Arrange())
            {
                AddDebt(db, "SZ-1");
                AddDebt(db, "SZ-2", 1, -10);
                using (var main = OpenMain())
                {
                    // Unused fields are empty strings; dates use the yyyy-MM-dd form. For "-90"
                    // the end of the issue range is the day SZ-1 was issued (at 10:30), which it
                    // must still match; SZ-2, issued 40 days ago, is later.
                    var values = new Dictionary<string, string>
                    {
                        { "szamlaszam", szamlaszam }, { "vevo_nev", vevo }, { "devizanem", devizanem },
                        { "kelt_tol", "" }, { "kelt_ig", keltIg == "" ? "" : Ma.AddDays(int.Parse(keltIg)).ToString("yyyy-MM-dd") },
                        { "esedekes_tol", "" }, { "esedekes_ig", "" },
                    };
                    // Setup returns the dialog without showing it, so only the filter logic is
                    // exercised.
                    using (var kereses = new TartozasKereses(Program.data_cache).Setup(values))
                    {
                        // The values must come back exactly as given, which is what lets the
                        // dialog reopen with them.
                        Assert.Equal(values, kereses.Values);
                        // Sorted by invoice number, so the expected string lists the invoices in
                        // that order.
                        var view = new DataView(Program.data_cache.tartozas, kereses.GetFilterString(), "szamlaszam", DataViewRowState.CurrentRows);
                        Assert.Equal(expected, string.Join(",", view.Cast<DataRowView>().Select(r => r["szamlaszam"])));
                    }
                }
            }
        }

        /// <summary>
        /// The fields the calculation needs are marked when missing and keep the editor open;
        /// nothing is saved.
        /// </summary>
        [Theory]
        [InlineData("szamlaszamTextBox")]
        [InlineData("vevoComboBox")]
        [InlineData("devizanemComboBox")]
        public void DebtEditorMarksAMissingRequiredField(string missing)
        {
            using (var db = Arrange())
            using (var main = OpenMain())
            {
                bool open = false;
                string[] marked = null;
                using (new WhenShown<TartozasEditor>(editor =>
                {
                    // Each case leaves exactly one of the three required fields empty.
                    if (missing != "szamlaszamTextBox") Get<TextBox>(editor, "szamlaszamTextBox").Text = "SZ-1";
                    if (missing != "vevoComboBox") Get<ComboBox>(editor, "vevoComboBox").SelectedValue = 2;
                    if (missing != "devizanemComboBox") Get<ComboBox>(editor, "devizanemComboBox").SelectedValue = "HUF";
                    // Attached before the save, so a close caused by the save would be seen.
                    var closed = Closed(editor);
                    using (new Dialogs(DialogResult.Yes))
                    {
                        Get<Button>(editor, "SaveButton").PerformClick();
                    }
                    open = !closed();
                    var errorProvider = Get<ErrorProvider>(editor, "errorProvider");
                    // A field counts as marked when the ErrorProvider gives it a non-empty text;
                    // exactly the missing one is expected.
                    marked = new[] { "szamlaszamTextBox", "vevoComboBox", "devizanemComboBox" }.Where(n => errorProvider.GetError(Get<Control>(editor, n)) != "").ToArray();
                    Get<Button>(editor, "MegseButton").PerformClick();
                }))
                {
                    // A new debt is opened modally; the WhenShown acts on it, and the cancel at
                    // the end lets the call return.
                    new TartozasEditor(Program.data_cache).AddNew(Program.UgyfelId).ShowDialog();
                }

                Assert.True(open);
                Assert.Equal(new[] { missing }, marked);
                // Both the database and the list must stay empty.
                Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM tartozas"));
                Assert.Empty(ListedInvoices(main));
            }
        }

        /// <summary>
        /// Cancelling a new debt takes it and its items out of the dataset and the list, and
        /// leaves the other debts as they were.
        /// </summary>
        [Fact]
        public void CancelledNewDebtLeavesNothingBehind()
        {
            using (var db = Arrange())
            {
                // An existing debt that must survive the cancel unchanged.
                int id = AddDebt(db, "SZ-9");
                using (var main = OpenMain())
                {
                    using (new WhenShown<TartozasEditor>(editor =>
                    {
                        Get<TextBox>(editor, "szamlaszamTextBox").Text = "SZ-1";
                        AddItem(editor, 100000);
                        Get<Button>(editor, "MegseButton").PerformClick();
                    }))
                    {
                        new TartozasEditor(Program.data_cache).AddNew(Program.UgyfelId).ShowDialog();
                    }

                    Assert.Equal(new[] { "SZ-9" }, ListedInvoices(main));
                    // Only SZ-9's two items are left; the new debt's 100000 item is gone from the
                    // dataset.
                    Assert.Equal(2, Program.data_cache.tartozas_tetel.Count);
                    Assert.Equal("SZ-9", Program.data_cache.tartozas.FindByid(id).szamlaszam);
                }
            }
        }

        /// <summary>
        /// Answering No to the save prompt discards the change and closes; Cancel keeps the
        /// editor open with the change.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.No, false, 100000.0)]
        [InlineData(DialogResult.Cancel, true, 120000.0)]
        public void SavePromptAnswers(DialogResult answer, bool open, double ertek)
        {
            using (var db = Arrange())
            {
                int id = AddDebt(db, "SZ-1");
                using (var main = OpenMain())
                {
                    bool visible = false;
                    double value = 0;
                    using (new WhenShown<TartozasEditor>(editor =>
                    {
                        TypeItem(editor, 0, 120000);
                        var closed = Closed(editor);
                        // With No the editor closes and the dataset goes back to 100000; with
                        // Cancel the editor stays open and keeps 120000.
                        using (new Dialogs(answer))
                        {
                            Get<Button>(editor, "SaveButton").PerformClick();
                        }
                        visible = !closed();
                        // Read from the dataset right after the prompt, before the editor is
                        // cancelled.
                        value = Program.data_cache.tartozas.FindByid(id).Gettartozas_tetelRows().Max(t => t.ertek);
                        // Only an editor that is still open needs cancelling to end its modal
                        // loop.
                        if (visible) Get<Button>(editor, "MegseButton").PerformClick();
                    }))
                    {
                        Call(main, "ModifyTartozas");
                    }

                    Assert.Equal(open, visible);
                    Assert.Equal(ertek, value);
                    // In neither case does the change reach the database.
                    Assert.Equal(100000.0, db.Scalar("SELECT MAX(ertek) FROM tartozas_tetel"));
                }
            }
        }

        /// <summary>
        /// A save the database refuses (the user database is gone) is reported and keeps the
        /// editor open.
        /// </summary>
        [Fact]
        public void FailedSaveKeepsTheDebtEditorOpen()
        {
            using (var db = Arrange())
            {
                AddDebt(db, "SZ-1");
                using (var main = OpenMain())
                {
                    bool visible = false;
                    string uzenetek = null;
                    using (new WhenShown<TartozasEditor>(editor =>
                    {
                        TypeItem(editor, 0, 120000);
                        // The database file is removed while the editor is open, so the save that
                        // follows fails.
                        System.IO.File.Delete(db.Path);
                        var closed = Closed(editor);
                        using (var dialogs = new Dialogs(DialogResult.Yes))
                        {
                            Get<Button>(editor, "SaveButton").PerformClick();
                            // Read inside the scope, while the recorded texts are still available.
                            uzenetek = dialogs.All;
                        }
                        // The save must not close the editor after reporting the failure.
                        visible = !closed();
                        if (visible) Get<Button>(editor, "MegseButton").PerformClick();
                    }))
                    {
                        Call(main, "ModifyTartozas");
                    }

                    Assert.Contains("Hiba történt az adatok mentése közben", uzenetek);
                    Assert.True(visible);
                }
            }
        }

        /// <summary>
        /// A total of 0, a date before the issue date and more principal than owed each keep
        /// the repayment dialog open with the field marked; Mégse then drops the new repayment
        /// and only that (the debt has an earlier one).
        /// </summary>
        [Theory]
        [InlineData(0.0, false, "txtOsszesen")]
        [InlineData(17000.0, true, "idopontDateTimePicker")]
        [InlineData(200000.0, false, "txtToke")]
        public void RepaymentDialogStaysOpenOnAnInvalidRepayment(double osszesen, bool keltElott, string field)
        {
            using (var db = Arrange())
            {
                int id = AddDebt(db, "SZ-1");
                // An earlier repayment (fee 1000, five days ago) that must remain Unchanged after
                // the new one is dropped.
                db.Scalar("INSERT INTO torlesztes (tartozas_id, sor, idopont, toke, ralvirel, vkoltseg) VALUES (?, 1, ?, 0, 0, 1000)", id, Ma.AddDays(-5));
                using (var main = OpenMain())
                {
                    bool open = false;
                    string error = null;
                    using (new WhenShown<TorlesztesEditor>(t =>
                    {
                        // 91 days ago is before the issue date (90 days ago at 10:30).
                        if (keltElott) Get<DateTimePicker>(t, "idopontDateTimePicker").Value = Ma.AddDays(-91);
                        // 0 is no payment at all; 200000 is more than the 150000 principal, so it
                        // is marked on the principal field.
                        t.GetType().GetProperty("Osszesen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(t, osszesen);
                        var closed = Closed(t);
                        Get<Button>(t, "SaveButton").PerformClick();
                        open = !closed();
                        error = Get<ErrorProvider>(t, "errorProvider").GetError(Get<Control>(t, field));
                        Get<Button>(t, "MegseButton").PerformClick();
                    }))
                    {
                        // Opened directly for the debt id, without the debt editor.
                        new TorlesztesEditor(Program.data_cache).AddNew(id).ShowDialog();
                    }

                    Assert.True(open);
                    Assert.NotEqual("", error);
                    // Only the earlier row is left, and it is Unchanged: the new row was removed
                    // and the old one was not touched.
                    Assert.Equal("Unchanged", string.Join(",", Program.data_cache.torlesztes.Rows.Cast<DataRow>().Select(r => r.RowState)));
                }
            }
        }


        /// <summary>
        /// The repayment chosen in the debt editor's list is the one that opens.
        /// </summary>
        [Theory]
        [InlineData(0, 1000.0)]
        [InlineData(1, 2000.0)]
        public void ChosenRepaymentOpens(int sor, double osszesen)
        {
            using (var db = Arrange())
            {
                int id = AddDebt(db, "SZ-1");
                // Two repayments holding only fees of 1000 and 2000, so the total shown identifies
                // which one opened.
                db.Scalar("INSERT INTO torlesztes (tartozas_id, sor, idopont, toke, ralvirel, vkoltseg) VALUES (?, 1, ?, 0, 0, 1000)", id, Ma.AddDays(-5));
                db.Scalar("INSERT INTO torlesztes (tartozas_id, sor, idopont, toke, ralvirel, vkoltseg) VALUES (?, 2, ?, 0, 0, 2000)", id, Ma.AddDays(-2));
                using (var main = OpenMain())
                {
                    string shown = null;
                    using (new WhenShown<TartozasEditor>(editor =>
                    {
                        // Moving the binding source selects the row, as a click in the list would;
                        // position 0 is expected to hold the 1000 repayment and position 1 the
                        // 2000 one.
                        Get<BindingSource>(editor, "bsTorlesztes").Position = sor;
                        using (new WhenShown<TorlesztesEditor>(t =>
                        {
                            // Read as text and parsed with the current culture in the assertion
                            // below.
                            shown = Get<TextBox>(t, "txtOsszesen").Text;
                            Get<Button>(t, "MegseButton").PerformClick();
                        }))
                        {
                            Click(editor, "btnTorlesztesMegnyitas_Click");
                        }
                        // The debt editor is cancelled so that its modal call returns.
                        Get<Button>(editor, "MegseButton").PerformClick();
                    }))
                    {
                        Call(main, "ModifyTartozas");
                    }
                    Assert.Equal(osszesen, Amount(shown));
                }
            }
        }
    }
}
