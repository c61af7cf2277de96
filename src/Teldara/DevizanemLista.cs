using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class DevizanemLista : Form
    {
        private static readonly bool runningOnMono = Type.GetType("Mono.Runtime") != null;

        public DevizanemLista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The supplied dataset replaces the designer one, so the lists that open this form see
        /// the currencies changed here.
        /// </summary>
        public DevizanemLista(ralvirelDataSet dataset):this()
        {
            bsDevizanem.SuspendBinding();
            bsDevizanem.RaiseListChangedEvents = false;

            this.ralvirelDataSet = dataset;

            bsDevizanem.DataSource = this.ralvirelDataSet;

            bsDevizanem.RaiseListChangedEvents = true;
            bsDevizanem.ResumeBinding();
            // Sorted here, not in the designer: Mono's BindingSource refuses Sort before EndInit.
            // Mono's grid shows an added record at its end whatever its sorted place and adds a
            // record as soon as its placeholder new row becomes current (breaking when that row is
            // edited), so there the list stays in table order and new rows come only from Új.
            if (!runningOnMono)
                bsDevizanem.Sort = "kod";
            dgvLista.AllowUserToAddRows = !runningOnMono;
            // Mono's grid raises no RowValidating: there a new row is checked when it is left.
            if (runningOnMono)
                dgvLista.RowLeave += dgvLista_RowLeave;
        }
        public void AddNew()
        {
            if (dgvLista.EndEdit())
                monoCheckCurrentRow();
            if ((dgvLista.CurrentRow != null) && (dgvLista.CurrentRow.ErrorText != ""))
            {
                MessageBox.Show(this, "Az aktuális sor hibákat tartalmaz!\r\n\r\nAz új sor rögzítése előtt javítsa vagy törölje a hibás adatokat!", "Hibás sor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Mono: the new record goes into the table at once, its code still to be typed. (As
                // a pending record, Mono's grid would put it in the table as soon as a cell edit
                // failed, where a missing code throws.)
                if (!dgvLista.AllowUserToAddRows)
                {
                    ralvirelDataSet.devizanemRow uj = this.ralvirelDataSet.devizanem.NewdevizanemRow();
                    uj.kod = "";
                    uj.nev = "";
                    this.ralvirelDataSet.devizanem.AdddevizanemRow(uj);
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
            DialogResult result = MessageBox.Show("Biztosan törölni szeretné a kijelölt sorokat?", "Törlés megerősítése", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == System.Windows.Forms.DialogResult.No)
                return;
            HashSet<Int32> Sorok = new HashSet<int>();
            foreach (DataGridViewCell Cell in dgvLista.SelectedCells)
            {
                if (!Cell.OwningRow.IsNewRow)
                    Sorok.Add(Cell.OwningRow.Index);
            }

            foreach (var i in Sorok.OrderByDescending(r => r))
            {
                ralvirelDataSet.devizanemRow row = (dgvLista.Rows[i].DataBoundItem as DataRowView).Row as ralvirelDataSet.devizanemRow;
                // The data row is deleted, not the grid row: Mono's grid ignores Rows.RemoveAt on a
                // bound row.
                if (canDelete(row) == true)
                    row.Delete();
                else
                {
                    MessageBox.Show(this, String.Format("A(z) {0} devizanem nem törölhető, mert tartozás használja!", row.kod), "Törlés", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dbSave();
        }
        private Boolean canDelete(ralvirelDataSet.devizanemRow devizanem)
        {
            // A currency stays while any debt in the dataset is kept in it (case is ignored).
            return this.ralvirelDataSet.tartozas.FirstOrDefault(t => !t.IsdevizanemNull()
                    && t.devizanem.Equals(devizanem.kod, StringComparison.InvariantCultureIgnoreCase)) == null;
        }

        private void DevizanemLista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A code the table refused stays in the editing cell, marked by dgvLista_DataError.
            bool elfogadva = this.dgvLista.EndEdit();
            this.ValidateChildren();
            if (elfogadva)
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
                bsDevizanem.EndEdit();
                taDevizanem.Update(this.ralvirelDataSet.devizanem);
                this.ralvirelDataSet.devizanem.AcceptChanges();
            }
            catch (Exception ee)
            {
                MessageBox.Show(this, "Hiba történt az adatok mentése közben:\r\n\r\n" + ee.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvLista_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            dgvLista.Rows[e.RowIndex].ErrorText = "";
            foreach (DataGridViewCell Cell in dgvLista.Rows[e.RowIndex].Cells)
            {
                Cell.ErrorText = "";
            }

            // Mono's grid never reports a dirty row: there the record's own state tells.
            DataRowView aktualis = bsDevizanem.Current as DataRowView;
            if ((dgvLista.IsCurrentRowDirty == false) && !(runningOnMono && (aktualis != null) && (aktualis.IsEdit || aktualis.Row.RowState != DataRowState.Unchanged)))
                return;

            String hiba = kodHiba(Convert.ToString(dgvLista.Rows[e.RowIndex].Cells[0].Value), (bsDevizanem.Current as DataRowView).Row);
            if (hiba != "")
            {
                dgvLista.Rows[e.RowIndex].Cells[0].ErrorText = hiba;
                dgvLista.Rows[e.RowIndex].ErrorText = "A sor hibákat tartalmaz!";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The code is required and unique; the row it is typed in is left out so it does not clash
        /// with itself, and codes differing only in case clash, as in the database.
        /// </summary>
        private String kodHiba(String kod, DataRow row)
        {
            if (kod == "")
                return "A devizanem kódjának megadása kötelező!";
            bool foglalt = this.ralvirelDataSet.devizanem.Where(i => i.kod.Equals(kod, StringComparison.InvariantCultureIgnoreCase) && !i.Equals(row)).FirstOrDefault() != null;
            if (foglalt)
                return String.Format("A(z) {0} devizanem már szerepel a törzsben!", kod);
            return "";
        }

        // Mono: a new row left with its code missing or taken is taken out of the table again, with
        // a message (the grid cannot cancel leaving it). Mono raises RowLeave on every move, within a
        // row too, so this is decided once the move is done.
        private void dgvLista_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView row = bsDevizanem.Current as DataRowView;
            if ((row == null) || (row.Row.RowState != DataRowState.Added))
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if ((row.Row.RowState != DataRowState.Added) || (bsDevizanem.Current == row))
                    return;
                String hiba = kodHiba(Convert.ToString(row["kod"]), row.Row);
                if (hiba == "")
                    return;
                row.Row.Delete();
                MessageBox.Show(this, hiba + "\r\n\r\nAz új sor nem került rögzítésre.", "Hibás sor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            });
        }

        private void dgvLista_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A code the table itself refuses (empty or already used; Mono's grid writes an edited
            // cell straight into the record) is marked on the cell and the row instead of raising
            // the grid's default error dialog.
            if ((e.ColumnIndex == 0) && (e.Exception is DataException))
            {
                String hiba = kodHiba(Convert.ToString(dgvLista.CurrentCell.EditedFormattedValue), (bsDevizanem.Current as DataRowView).Row);
                dgvLista.CurrentCell.ErrorText = (hiba != "") ? hiba : e.Exception.Message;
                dgvLista.CurrentRow.ErrorText = "A sor hibákat tartalmaz!";
                e.Cancel = true;
            }
        }

        // Mono: the checks the grid's validation would make on the current row before the form
        // tests it; a new row left empty is dropped, as the grid drops its untouched new row.
        private void monoCheckCurrentRow()
        {
            if (!runningOnMono || (dgvLista.CurrentRow == null))
                return;
            DataRowView current = bsDevizanem.Current as DataRowView;
            if ((current != null) && (current.Row.RowState == DataRowState.Added) && (Convert.ToString(current["kod"]) == "") && (Convert.ToString(current["nev"]) == ""))
                current.Row.Delete();
            else
                dgvLista_RowValidating(dgvLista, new DataGridViewCellCancelEventArgs(0, dgvLista.CurrentRow.Index));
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
