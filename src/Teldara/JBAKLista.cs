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
        }
        public void AddNew()
        {
            dgvLista.EndEdit();
            if ((dgvLista.CurrentRow != null) && (dgvLista.CurrentRow.ErrorText != ""))
            {
                MessageBox.Show(this, "Az aktuális sor hibákat tartalmaz!\r\n\r\nAz új sor rögzítése előtt javítsa vagy törölje a hibáas adatokat!", "Hibás sor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Editing jumps to the grid's new-row placeholder. The catch absorbs the case
                // where that cell cannot be made current.
                dgvLista.CurrentCell = this.dgvLista[0, this.dgvLista.NewRowIndex];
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
                if (canDelete(row) == true)
                    dgvLista.Rows.RemoveAt(i);
                else
                {
                    System.Text.StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("A jegybanki alapkamat  meghatározás nem törölhető, mert használatban van!");
                    MessageBox.Show(this, sb.ToString(), "Törlés", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void dataGridView1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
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
            if (dgvLista.IsCurrentRowDirty == false)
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
            Double mm;
            Object ralvirelObj=dgvLista.Rows[e.RowIndex].Cells[3].Value;
            // An empty rate counts as 0 and passes.
            String value="0";
            if (ralvirelObj != null)
                value = ralvirelObj.ToString();
            if (Double.TryParse(value, out mm) == false)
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
            bool mmm = this.ralvirelDataSet.jbak.Where(i => i.ervenyes_tol <= ig && tol <= i.ervenyes_ig && i.devizanem == devizanem && !i.Equals(row)).FirstOrDefault() != null;
            if (mmm==true)
            {
                String mm1 = String.Format("A {0:d} - {1:d} időszakra már van {2} kamatmérték rögzítve!", tol, ig, devizanem);
                dgvLista.Rows[e.RowIndex].ErrorText = mm1;
                e.Cancel = true;
            }
        }

        private void devizanemekToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.UseWaitCursor = true;
            DevizanemLista form = new DevizanemLista(this.ralvirelDataSet);
            form.ShowDialog(this);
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

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the cell cannot convert is marked on the cell and the row instead of raising
            // the grid's default error dialog.
            if ((e.ColumnIndex == 3) && ((Object)e.Exception is System.FormatException))
            {
                dgvLista.CurrentCell.ErrorText = "A megadott adat nem értelmezhető számként.";
                dgvLista.CurrentRow.ErrorText = "A sor hibákat tartalmaz!";
                e.Cancel = true;
            }
        }

        private void dataGridView1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e == null)
                return;
            if (e.ColumnIndex != 3)
                return;
            // Removing the percent sign lets text shown with the column's "##0.00 %" format be
            // typed back and still parse.
            String value0 = e.Value.ToString().Replace('%', ' ');
            try
            {
                Double value = Convert.ToDouble(value0);
                e.Value = value;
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
