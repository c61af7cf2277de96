using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class TartozasEditor : Form
    {
        private bool addnew;
        private bool cancel_edit;
        private bool loaded;
        private ralvirelDataSet.tartozasRow editItem;

        public TartozasEditor()
        {
            InitializeComponent();
            // CancelButton gives Mégse the Cancel DialogResult, and Mono closes a dialog as soon
            // as a button sets it, before the click runs; Mégse's click sets it instead.
            MegseButton.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Works on the caller's dataset (the one RalvirelSzamitas watches and TorlesztesEditor
        /// positions in), so the top-level binding sources are pointed at it again.
        /// </summary>
        public TartozasEditor(ralvirelDataSet dataset) : this()
        {
            this.ralvirelDataSet = dataset;

            bsTartozas.DataSource = this.ralvirelDataSet;
            bsDevizanem.DataSource = this.ralvirelDataSet;
            bsPartner.DataSource = this.ralvirelDataSet;
            bsTartozasTetel.DataSource = this.ralvirelDataSet;
            bsTorlesztes.DataSource = this.ralvirelDataSet;
        }

        /// <summary>
        /// Adds the new debt to the dataset at once, so its items and repayments can point at its
        /// (temporary) id, and opens an edit on it; the caller shows the dialog afterwards.
        /// </summary>
        public TartozasEditor AddNew(int ugyfelId)
        {
            this.addnew = true;
            this.editItem = this.ralvirelDataSet.tartozas.NewtartozasRow();
            this.editItem.ugyfel_id = ugyfelId;
            this.editItem.kelt = DateTime.Today;
            this.editItem.esedekes = DateTime.Today;
            this.ralvirelDataSet.tartozas.AddtartozasRow(this.editItem);
            this.bsTartozas.Position = this.bsTartozas.Find("id", this.editItem.id);
            this.editItem.BeginEdit();
            FilterChildren();
            return this;
        }

        public TartozasEditor Modify(int id)
        {
            this.bsTartozas.Position = this.bsTartozas.Find("id", id);
            this.editItem = (this.bsTartozas.Current as DataRowView).Row as ralvirelDataSet.tartozasRow;
            this.editItem.BeginEdit();
            FilterChildren();
            return this;
        }

        /// <summary>
        /// The items and repayments of the debt (the rows of its two relations). The grids list
        /// them from the tables by filter: under Mono a list over the relation is made anew at
        /// every change of the debt row, which the grids do not survive.
        /// </summary>
        private void FilterChildren()
        {
            this.bsTartozasTetel.Filter = "tartozas_id = " + this.editItem.id;
            this.bsTorlesztes.Filter = "tartozas_id = " + this.editItem.id;
        }

        private void TartozasEditor_Load(object sender, EventArgs e)
        {
            this.bsTartozas.ResetBindings(false);
            if (addnew)
            {
                devizanemComboBox.SelectedIndex = -1;
                vevoComboBox.SelectedIndex = -1;
            }
            // From here on a buyer chosen in the combo is copied into the debt.
            this.loaded = true;
        }

        /// <summary>
        /// Copies the chosen partner into the debt: its id is the buyer and, as the partner carries
        /// its first address under its own id, the address id too.
        /// </summary>
        private void vevoComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!this.loaded || !(vevoComboBox.SelectedValue is int))
            {
                return;
            }
            ralvirelDataSet.partnerRow partner = this.ralvirelDataSet.partner.FindByid((int)vevoComboBox.SelectedValue);
            if (partner.id.Equals(this.editItem["vevo_cim_id"]))
            {
                return;
            }
            this.editItem.vevo_id = partner.id;
            this.editItem.vevo_cim_id = partner.id;
            this.editItem["vevo_nev"] = partner["nev"];
            this.editItem["vevo_cim"] = partner["cim"];
            this.editItem["vevo_varos_nev"] = partner["varos_nev"];
            this.editItem["vevo_orszag_kod"] = partner["orszag_kod"];
            this.editItem["vevo_iranyitoszam"] = partner["iranyitoszam"];
            // The row is being edited, so the address boxes read the new values by hand.
            foreach (Control control in new Control[] { vevo_orszagTextBox, vevo_iranyitoszamTextBox, vevo_varosTextBox, vevo_cimTextBox })
            {
                control.DataBindings["Text"].ReadValue();
            }
        }

        /// <summary>
        /// Rejects what this dialog changed: the debt (a new one leaves the dataset), its items and
        /// its repayments, then recalculates the debt as it was.
        /// </summary>
        private void Cancel()
        {
            this.dgvTetelek.CancelEdit();
            this.bsTartozasTetel.CancelEdit();
            this.bsTartozas.CancelEdit();
            this.editItem.CancelEdit();

            int id = this.editItem.id;
            RejectChanges(this.ralvirelDataSet.tartozas_tetel, id);
            RejectChanges(this.ralvirelDataSet.torlesztes, id);
            this.editItem.RejectChanges();
            Program.RalvirelSzamitas.Futtat(this.editItem, false, null);

            this.cancel_edit = true;
        }

        private static void RejectChanges(DataTable table, int tartozas_id)
        {
            foreach (DataRow row in table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
            {
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                if (tartozas_id.Equals(row["tartozas_id", version]))
                {
                    row.RejectChanges();
                }
            }
        }

        /// <summary>
        /// Asks first: Cancel returns true so FormClosing keeps the form open; No discards edits
        /// and lets it close; Yes validates and saves the debt, its items and repayments. A true
        /// result means "keep the dialog open".
        /// </summary>
        private bool Save()
        {
            DialogResult dr = MessageBox.Show(this, "Szeretné elmenteni a megváltozott adatokat?", "Mentés megerősítése",
                           MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (dr == DialogResult.Cancel) return true;
            else if (dr == DialogResult.No)
            {
                this.Cancel();
                this.cancel_edit = false;
                return false;
            }

            this.errorProvider.Clear();
            if (!this.ValidateChildren()) return true;

            this.dgvTetelek.EndEdit();
            this.bsTartozasTetel.EndEdit();
            this.bsTartozas.EndEdit();
            this.editItem.EndEdit();
            try
            {
                this.taManager.UpdateAllCustom(this.ralvirelDataSet);
                // A new debt has its id from the database now.
                FilterChildren();
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Hiba történt az adatok mentése közben:"
                    + "\r\n\r\n" + e.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The dialog stays open with the edits, as the partner editors do.
                return true;
            }

            return false;
        }

        private void TartozasEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.cancel_edit) e.Cancel = this.Save();
            // Mono keeps the DialogResult of a close that was called off and would ask again.
            if (e.Cancel) this.DialogResult = DialogResult.None;
        }

        private void mentésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void mégseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            this.Cancel();
            // Not Close(): under Mono it validates the fields first, and their bindings would
            // write what they show back into the rows just rolled back.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds an item row of 0 to the debt and starts editing its value in the grid.
        /// </summary>
        private void btnTetelUj_Click(object sender, EventArgs e)
        {
            this.dgvTetelek.EndEdit();
            this.bsTartozasTetel.EndEdit();
            ralvirelDataSet.tartozas_tetelRow tetel = this.ralvirelDataSet.tartozas_tetel.Newtartozas_tetelRow();
            tetel.tartozas_id = this.editItem.id;
            tetel.ertek = 0;
            this.ralvirelDataSet.tartozas_tetel.Addtartozas_tetelRow(tetel);
            this.dgvTetelek.Focus();
            this.dgvTetelek.CurrentCell = this.dgvTetelek[0, this.dgvTetelek.Rows.Count - 1];
            this.dgvTetelek.BeginEdit(true);
        }

        private void btnTorlesztesUj_Click(object sender, EventArgs e)
        {
            this.dgvTetelek.EndEdit();
            this.bsTartozasTetel.EndEdit();
            new TorlesztesEditor(this.ralvirelDataSet).AddNew(this.editItem.id).ShowDialog(this);
        }

        private void btnTorlesztesMegnyitas_Click(object sender, EventArgs e)
        {
            if (this.bsTorlesztes.Current == null)
            {
                return;
            }
            this.dgvTetelek.EndEdit();
            this.bsTartozasTetel.EndEdit();
            ralvirelDataSet.torlesztesRow torlesztes = (this.bsTorlesztes.Current as DataRowView).Row as ralvirelDataSet.torlesztesRow;
            new TorlesztesEditor(this.ralvirelDataSet).Modify(this.editItem.id, torlesztes.id).ShowDialog(this);
        }

        private void dgvTorlesztesek_DoubleClick(object sender, EventArgs e)
        {
            btnTorlesztesMegnyitas_Click(sender, e);
        }

        private void ShowError(object sender, string message)
        {
            this.errorProvider.SetIconPadding(sender as Control, 4);
            this.errorProvider.SetError(sender as Control, message);
        }

        private void szamlaszamTextBox_Validating(object sender, CancelEventArgs e)
        {
            szamlaszamTextBox.Text = szamlaszamTextBox.Text.Trim();
            if (szamlaszamTextBox.Text == "")
            {
                this.ShowError(sender, "Kérem adja meg a számlaszámot!");
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(sender as Control, "");
        }

        private void vevoComboBox_Validating(object sender, CancelEventArgs e)
        {
            if (vevoComboBox.SelectedValue == null)
            {
                this.ShowError(sender, "Kérem válassza ki a vevőt!");
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(sender as Control, "");
        }

        private void devizanemComboBox_Validating(object sender, CancelEventArgs e)
        {
            if (devizanemComboBox.SelectedValue == null)
            {
                this.ShowError(sender, "Kérem válassza ki a devizanemet!");
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(sender as Control, "");
        }
    }
}
