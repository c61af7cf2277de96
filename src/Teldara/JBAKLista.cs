using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class JBAKLista : Form
    {
        private static readonly bool runningOnMono = Type.GetType("Mono.Runtime") != null;
        private bool visszalepes = false;

        public JBAKLista()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The supplied dataset replaces the designer one, so this form and the currency list
        /// opened from it work on the same data. Binding and list notifications stay off while both
        /// sources are re-pointed, so the grid does not rebind against a half-switched source.
        /// </summary>
        public JBAKLista(ralvirelDataSet dataset):this()
        {
            bsJBAK.SuspendBinding();
            bsJBAK.RaiseListChangedEvents = false;
            bsDevizanem.SuspendBinding();
            bsDevizanem.RaiseListChangedEvents = false;

            this.ralvirelDataSet = dataset;

            bsDevizanem.DataSource = this.ralvirelDataSet;
            bsJBAK.DataSource = this.ralvirelDataSet;

            bsDevizanem.RaiseListChangedEvents = true;
            bsDevizanem.ResumeBinding();
            bsJBAK.RaiseListChangedEvents = true;
            bsJBAK.ResumeBinding();
            // Sorted here, not in the designer: Mono's BindingSource refuses Sort before EndInit.
            bsDevizanem.Sort = "kod";
            // Mono's grid shows an added record at its end whatever its sorted place and adds a
            // record as soon as its placeholder new row becomes current (breaking when that row is
            // edited), so there the rates stay in table order and new rows come only from Új.
            if (!runningOnMono)
                bsJBAK.Sort = "devizanem, ervenyes_tol";
            dgvLista.AllowUserToAddRows = !runningOnMono;
            // Mono's combo cell stores the chosen item's display text, not its value: there the
            // list shows the codes.
            if (runningOnMono)
                devizanemDataGridViewComboBoxColumn.DisplayMember = "kod";
            // Mono's grid raises no RowValidating: there the rules run when a row is left.
            if (runningOnMono)
                dgvLista.RowLeave += dgvLista_RowLeave;
        }
        public void AddNew()
        {
            dgvLista.EndEdit();
            monoCheckCurrentRow();
            if ((dgvLista.CurrentRow != null) && (dgvLista.CurrentRow.ErrorText != ""))
            {
                MessageBox.Show(this, "Az aktuális sor hibákat tartalmaz!\r\n\r\nAz új sor rögzítése előtt javítsa vagy törölje a hibáas adatokat!", "Hibás sor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Editing jumps to the grid's new-row placeholder. The catch absorbs the case
                // where that cell cannot be made current. (Mono: the new record is added here.)
                if (!dgvLista.AllowUserToAddRows)
                {
                    // A record still being added is put in the table first; it would show twice in
                    // Mono's grid, so the list is rebuilt.
                    bsJBAK.EndEdit();
                    bsJBAK.ResetBindings(false);
                    bsJBAK.AddNew();
                }
                dgvLista.CurrentCell = this.dgvLista[0, dgvLista.AllowUserToAddRows ? this.dgvLista.NewRowIndex : dgvLista.Rows.Count - 1];
                dgvLista.BeginEdit(true);
            }
            catch { }
        }
        public void Modify()
        {
            dgvLista.BeginEdit(true); 
        }
        public void Delete()
        {
            DialogResult result = MessageBox.Show("Biztosan törölni szeretné a kijelölt sorokat?", "Törlés megerősítése", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.No)
                return;
            // Several selected cells in one row add that row only once, and the new-row
            // placeholder is never deleted.
            HashSet<Int32> Sorok = new HashSet<int>();
            foreach (DataGridViewCell Cell in dgvLista.SelectedCells)
            {
                if (!Cell.OwningRow.IsNewRow)
                    Sorok.Add(Cell.OwningRow.Index);
            }

            // Rows are removed from the highest index down so that each removal leaves the indices
            // still waiting in the set unchanged.
            foreach (var i in Sorok.OrderByDescending(r => r))
            {
                ralvirelDataSet.jbakRow row = (dgvLista.Rows[i].DataBoundItem as DataRowView).Row as ralvirelDataSet.jbakRow;
                // The data row is deleted, not the grid row: Mono's grid ignores Rows.RemoveAt on a
                // bound row.
                if (canDelete(row) == true)
                    row.Delete();
                else
                {
                    MessageBox.Show(this, "A jegybanki alapkamat  meghatározás nem törölhető, mert használatban van!", "Törlés", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Rows that were allowed to go are saved even if others were refused.
            dbSave();
        }
        private Boolean canDelete(ralvirelDataSet.jbakRow jbak)
        {
            // A debt blocks deletion when it has the same currency (case is ignored) and its
            // interest span overlaps this rate's validity period. The span starts the day after
            // the due date. It ends at the latest repayment date, or at that same first day if
            // there are no repayments. For example, a debt due on day 10 with its last repayment
            // on day 40 spans days 11 to 40, so a rate valid from day 35 to day 90 cannot be
            // deleted.
            return this.ralvirelDataSet.tartozas.FirstOrDefault(t => t.devizanem.Equals(jbak.devizanem, StringComparison.InvariantCultureIgnoreCase)
                    && t.esedekes.AddDays(1).Date <= jbak.ervenyes_ig.Date
                    && jbak.ervenyes_tol.Date <= (t.GettorlesztesRows().Length > 0 ? t.GettorlesztesRows().Max(r => r.idopont).Date : t.esedekes.AddDays(1).Date)) == null;

        }

        private void JBAKLista_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dgvLista.EndEdit();
            // This runs RowValidating on the current row, so its ErrorText is up to date before
            // the check below.
            this.ValidateChildren();
            monoCheckCurrentRow();
            if ((dgvLista.CurrentRow != null) && (dgvLista.CurrentRow.ErrorText != ""))
            {
                MessageBox.Show(this, "A táblázat kitöltési hibákat tartalmaz!\r\nKilépés előtt javítsa a hibákat, vagy törölje az érintett sort!", "Kitöltési hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            dbSave();
        }
        private void dbSave()
        {
            try
            {
                // The row being edited in the grid is committed first, so its last change is saved too.
                bsJBAK.EndEdit();
                // AcceptChanges follows Update so the rows saved here are not sent again on the
                // next save.
                taJBAK.Update(this.ralvirelDataSet.jbak);
                this.ralvirelDataSet.jbak.AcceptChanges();
            }
            catch (Exception ee)
            {
                MessageBox.Show(this, "Hiba történt az adatok mentése közben:\r\n\r\n" + ee.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvLista_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DateTime tol;
            DateTime ig;
            String devizanem="";

            dgvLista.Rows[e.RowIndex].ErrorText = "";
            foreach (DataGridViewCell Cell in dgvLista.Rows[e.RowIndex].Cells)
            {
                Cell.ErrorText = "";
            }
            
            // Errors are cleared before this check, so a row the user left untouched never keeps
            // an old error mark.
            // Mono's grid never reports a dirty row: there the record's own state tells.
            DataRowView aktualis = bsJBAK.Current as DataRowView;
            if ((dgvLista.IsCurrentRowDirty == false) && !(runningOnMono && (aktualis != null) && (aktualis.IsEdit || aktualis.Row.RowState != DataRowState.Unchanged)))
                return;
            try
            {
                devizanem = Convert.ToString(dgvLista.Rows[e.RowIndex].Cells[0].Value);
                if (devizanem == "")
                {
                    dgvLista.Rows[e.RowIndex].Cells[0].ErrorText = "A devizanem megadása kötelező!";
                    e.Cancel = true;
                }
            }
            catch
            {}

            if (DateTime.TryParse((String)dgvLista.Rows[e.RowIndex].Cells[1].FormattedValue, out tol) == false)
            {
                dgvLista.Rows[e.RowIndex].Cells[1].ErrorText = "Az érvényességi időszak kezdetének megadása kötelező!";
                e.Cancel = true;
            }
            if (DateTime.TryParse((String)dgvLista.Rows[e.RowIndex].Cells[2].FormattedValue, out ig) == false)
            {
                dgvLista.Rows[e.RowIndex].Cells[2].ErrorText = "Az érvényességi időszak végének megadása kötelező!";
                e.Cancel = true;
            }
            // If either date failed to parse, its error is already set and this comparison only
            // adds to it.
            if ((ig-tol).Days<0)
            {
                dgvLista.Rows[e.RowIndex].Cells[2].ErrorText = "A megadott időszak érvénytelen!";
                e.Cancel = true;
            }
            Double mertek;
            Object mertekErtek=dgvLista.Rows[e.RowIndex].Cells[3].Value;
            // An empty rate counts as 0 and passes.
            String mertekSzoveg="0";
            if (mertekErtek != null)
                mertekSzoveg = mertekErtek.ToString();
            if (Double.TryParse(mertekSzoveg, out mertek) == false)
            {
                dgvLista.Rows[e.RowIndex].Cells[3].ErrorText = "A megadott ralvirel mérték érvénytelen!";
                e.Cancel = true;
            }
            // Overlap is checked only once every field is valid, because it needs the parsed dates
            // and currency.
            if (e.Cancel == true)
            {
                dgvLista.Rows[e.RowIndex].ErrorText = "A sor hibákat tartalmaz!";
                return;
            }

            ralvirelDataSet.jbakRow row = (bsJBAK.Current as DataRowView).Row as ralvirelDataSet.jbakRow;
            // Both periods count as closed intervals, so periods 1–10 and 10–20 clash because they
            // share day 10. The row being edited is left out so it does not clash with itself.
            // Currency codes are compared exactly here, unlike in canDelete.
            bool atfedes = this.ralvirelDataSet.jbak.Where(i => i.ervenyes_tol <= ig && tol <= i.ervenyes_ig && i.devizanem == devizanem && !i.Equals(row)).FirstOrDefault() != null;
            if (atfedes)
            {
                dgvLista.Rows[e.RowIndex].ErrorText = String.Format("A {0:d} - {1:d} időszakra már van {2} kamatmérték rögzítve!", tol, ig, devizanem);
                e.Cancel = true;
            }
        }

        // Mono: a row left in error becomes current again (the grid cannot cancel leaving it). A new
        // record left in error is taken out of the table again instead, with a message: a rate with
        // no currency or date there would break the checks of the others. Mono raises RowLeave on
        // every move, within a row too, so what to do is decided once the move is done.
        private void dgvLista_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (visszalepes || (bsJBAK.Current == null) || (e.RowIndex < 0) || (e.RowIndex >= dgvLista.Rows.Count) || (dgvLista.Rows[e.RowIndex].DataBoundItem != bsJBAK.Current))
                return;
            DataGridViewCellCancelEventArgs check = new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex);
            dgvLista_RowValidating(dgvLista, check);
            DataRowView row = (DataRowView)bsJBAK.Current;
            bool uj = row.IsNew;
            String hibak = String.Join("\r\n", dgvLista.Rows[e.RowIndex].Cells.Cast<DataGridViewCell>().Select(c => c.ErrorText).Where(h => h != ""));
            if (hibak == "")
                hibak = dgvLista.Rows[e.RowIndex].ErrorText;
            BeginInvoke((MethodInvoker)delegate
            {
                if (uj && row.IsNew)
                    return;
                if (uj && check.Cancel)
                {
                    row.Row.Delete();
                    bsJBAK.ResetBindings(false);
                    MessageBox.Show(this, hibak + "\r\n\r\nAz új sor nem került rögzítésre.", "Hibás sor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A new record just put in the table shows twice in Mono's grid: the list is rebuilt.
                if (uj)
                    bsJBAK.ResetBindings(false);
                int index = bsJBAK.IndexOf(row);
                if (check.Cancel && (index >= 0) && (dgvLista.CurrentCell != null) && (dgvLista.CurrentCell.RowIndex != index))
                {
                    // The row passed through on the way back is not checked: an unsaved rate it
                    // overlaps would send the cell back to it, and so on for ever.
                    visszalepes = true;
                    dgvLista.CurrentCell = dgvLista[e.ColumnIndex, index];
                    visszalepes = false;
                    monoCheckCurrentRow();
                }
            });
        }

        // Mono: the checks the grid's validation would make on the current row before the form
        // tests it; a new row left empty is dropped, as the grid drops its untouched new row.
        private void monoCheckCurrentRow()
        {
            if (!runningOnMono || (dgvLista.CurrentRow == null))
                return;
            DataRowView current = bsJBAK.Current as DataRowView;
            if ((current != null) && current.IsNew && current.Row.IsNull("devizanem") && current.Row.IsNull("ralvirel_mertek"))
                current.CancelEdit();
            else
                dgvLista_RowValidating(dgvLista, new DataGridViewCellCancelEventArgs(0, dgvLista.CurrentRow.Index));
        }

        private void devizanemekToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.UseWaitCursor = true;
            DevizanemLista form = new DevizanemLista(this.ralvirelDataSet);
            form.ShowDialog(this);
            form.Dispose();
            this.UseWaitCursor = false;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void törlésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void megnyitásToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Modify();
        }

        private void újToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Modify();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void dgvLista_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the cell cannot convert is marked on the cell and the row instead of raising
            // the grid's default error dialog.
            if ((e.ColumnIndex == 3) && (e.Exception is System.FormatException))
            {
                dgvLista.CurrentCell.ErrorText = "A megadott adat nem értelmezhető számként.";
                dgvLista.CurrentRow.ErrorText = "A sor hibákat tartalmaz!";
                e.Cancel = true;
            }
        }

        private void dgvLista_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e == null)
                return;
            if (e.ColumnIndex != 3)
                return;
            // Removing the percent sign lets text shown with the column's format be typed back and
            // still parse. The format's percent sign is a literal: it shows the stored value as it
            // is, not multiplied by 100.
            String szoveg = e.Value.ToString().Replace('%', ' ');
            try
            {
                e.Value = Convert.ToDouble(szoveg);
            }
            catch (System.FormatException) { e.ParsingApplied = false; return; }
            e.ParsingApplied = true;
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete) && (dgvLista.SelectedCells.Count > 0))
            {
                Delete();
                e.Handled = true;
            }
        }
    }
}
