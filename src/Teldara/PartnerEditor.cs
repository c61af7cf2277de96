/*
 * Edits one partner row in a dialog. The caller picks AddNew or Modify before showing the form;
 * either one puts that row into the form's own dataset and opens an edit on it. Load then merges
 * the country and partner-type lookup tables from Program.data_cache so the combo boxes have
 * lists. Each field's Validating handler checks its input and marks errors. Closing the form runs
 * Save, which asks whether to keep the changes and returns true to keep the dialog open; a saved
 * row is written through taManager and then merged back into the shared cache.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
using WelvaLin.UI.WinForms.Teldara.utilities;

namespace WelvaLin.UI.WinForms.Teldara {
    public partial class PartnerEditor : Form {
        /// <summary>
        /// Index of the edited row in bsPartner, set by Modify; it stays -1 for a new row.
        /// </summary>
        private int editPosition = -1;
        private bool addnew;
        /// <summary>
        /// When true, FormClosing lets the form close without the save prompt.
        /// </summary>
        private bool cancel_edit;
        private int ugyfelId;
        /// <summary>
        /// Row under edit; the validators use its id to skip this partner's own cached copy in
        /// duplicate checks.
        /// </summary>
        private ralvirelDataSet.partnerRow editItem;

        public PartnerEditor() {
            InitializeComponent();
            // Sorted here, not in the designer: Mono's BindingSource refuses Sort before EndInit.
            this.bsOrszag.Sort = "nev";
        }

        public PartnerEditor(ralvirelDataSet dataset) : this() {
        }

        /// <summary>
        /// Starts a new partner: the row is added to the local partner table and opened for
        /// editing, and the form is returned so the call can be chained before showing it.
        /// </summary>
        public PartnerEditor AddNew(int ugyfelId) {
            this.addnew = true;
            this.ugyfelId = ugyfelId;
            this.editItem = this.ralvirelDataSet.partner.NewpartnerRow();
            this.ralvirelDataSet.partner.AddpartnerRow(this.editItem);
            this.editItem.BeginEdit();
            return this;
        }

        /// <summary>
        /// Copies the cached partner with this id into the local dataset, moves bsPartner onto it
        /// and opens it for editing; Find returns -1 if the cache holds no such id.
        /// </summary>
        public PartnerEditor Modify(int id) {
            // Kiolvassák a datasetbe az editált origót
            this.ralvirelDataSet.Merge(Program.data_cache.partner.Where(p => p.id == id).ToArray());
            // Lokátor
            this.editPosition = this.bsPartner.Find("id", id);
            this.bsPartner.Position = editPosition;
            this.editItem = (this.bsPartner.Current as DataRowView).Row as ralvirelDataSet.partnerRow;
            this.editItem.BeginEdit();
            return this;
        }

        /// <summary>
        /// Rolls the edit back; for a new row, RejectChanges also drops the added row from the
        /// table.
        /// </summary>
        private void Cancel() {
            this.bsTipus.SuspendBinding();
            this.bsOrszag.SuspendBinding();
            this.bsPartner.CancelEdit();
            if (this.addnew) this.editItem.RejectChanges();

            this.cancel_edit = true;
        }

        /// <summary>
        /// Returns true when the form must stay open: the user chose Cancel, a field failed
        /// validation, or the write threw. Choosing No discards the edit and returns false, so the
        /// form closes.
        /// </summary>
        private bool Save() {
            DialogResult dr = MessageBox.Show(this, "Szeretné elmenteni a megváltozott adatokat?", "Mentés megerősítése",
                           MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (dr == DialogResult.Cancel) return true;
            else if (dr == DialogResult.No) {
                this.Cancel();
                this.cancel_edit = false;
                return false;
            }

            this.errorProvider.Clear();
            // AutoValidate lets focus leave a bad field, so every field is checked again here
            // before anything is written.
            if (!this.ValidateChildren()) return true;

            // Commits the bound control values into the row so the update sees them.
            this.bsPartner.EndEdit();
            try {
                this.taManager.UpdateAllCustom(this.ralvirelDataSet);
                // The shared cache is refreshed only after the database write succeeds; on an
                // exception neither is changed by this step and the dialog stays open.
                Program.data_cache.partner.Merge(this.ralvirelDataSet.partner);
            } catch (Exception e) {
                MessageBox.Show(this, "Hiba történt az adatok mentése közben:"
                    + "\r\n\r\n" + e.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }

            return false;
        }

        private void PartnerEditor_FormClosing(object sender, FormClosingEventArgs e) {
            if (!this.cancel_edit) e.Cancel = this.Save();
        }

        private void PartnerEditor_Load(object sender, EventArgs e) {
            this.ralvirelDataSet.Merge(Program.data_cache.orszag);
            this.ralvirelDataSet.Merge(Program.data_cache.partner_tipus);

            // Refreshes the bound controls now that the lookup tables are filled; for a new row,
            // picking the first type also sets the identifier label and length through
            // SelectedValueChanged.
            this.bsPartner.ResetBindings(false);
            if (addnew) {
                partner_tipusComboBox.SelectedIndex = 0;
            }
        }

        private void mentésToolStripMenuItem_Click(object sender, EventArgs e) {
            // The result is ignored, so the form stays open after this save and closing it prompts
            // again.
            this.Save();
        }

        private void mégseToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Places the error icon 4 pixels from the control and shows the message; the handlers
        /// clear it by setting an empty message.
        /// </summary>
        private void ShowError(object sender, string message) {
            this.errorProvider.SetIconPadding(sender as Control, 4);
            this.errorProvider.SetError(sender as Control, message);
        }

        /// <summary>
        /// An empty identifier is accepted. For type C the text must pass the Adószám check,
        /// otherwise the Adóazonosító check. After that, no other cached partner may have the same
        /// identifier, compared case-insensitively, so a value differing only in letter case still
        /// counts as taken.
        /// </summary>
        private void idTextBox_Validating(object sender, CancelEventArgs e) {
            idTextBox.Text = idTextBox.Text.Trim();
            this.errorProvider.SetError(sender as Control, "");

            if (idTextBox.Text == "") {
                return;
            }

            bool adoszam = partner_tipusComboBox.SelectedValue.ToString().ToUpper() == "C";
            if (adoszam) {
                if (new Adószám(idTextBox.Text).Hibás) {
                    this.ShowError(sender, "A megadott adószám hibás!");
                    e.Cancel = true;
                    return;
                }
            } else {
                if (new Adóazonosító(idTextBox.Text).Hibás) {
                    this.ShowError(sender, "A megadott adóazonsító hibás!");
                    e.Cancel = true;
                    return;
                }
            }
            // Létezik már ilyen a törzsben?
            // The edited partner's own cached copy is left out by its id, so any match is another
            // partner's.
            int talalatok = Program.data_cache.partner.Where(i => i.id != this.editItem.id && i.azonosito.Equals(idTextBox.Text, StringComparison.InvariantCultureIgnoreCase)).Count();
            if (talalatok > 0) {
                this.ShowError(sender, "Az azonosító már létezik a törzsben!");
                e.Cancel = true;
                return;
            }
        }

        private void nevTextBox_Validating(object sender, CancelEventArgs e) {
            nevTextBox.Text = nevTextBox.Text.Trim();
            if (nevTextBox.Text == "") {
                this.ShowError(sender, "Kérem adja meg a vevő nevét!");
                e.Cancel = true;
                return;
            }

            // nev is bound with OnPropertyChanged, so the trimmed text is already in editItem.nev,
            // while azonosito holds what the identifier box last pushed. Another partner with both
            // the same identifier and the same name, compared case-sensitively, is a duplicate.
            bool valid = false;
            valid = Program.data_cache.partner.Where(p => p.azonosito == this.editItem.azonosito
                                                        && p.nev == this.editItem.nev
                                                        && p.id != this.editItem.id).FirstOrDefault() == null;
            if (!valid) {
                this.ShowError(sender, "A vevő már szerepel a törzsben!");
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(sender as Control, "");
        }

        private void partner_tipusComboBox_Validating(object sender, CancelEventArgs e) {
            // Empty Text means no type is selected in the drop-down list.
            if (partner_tipusComboBox.Text == "") {
                this.ShowError(sender, "Kérem válassza ki a vevő típusát!");
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(sender as Control, "");
        }

        private void partner_tipusComboBox_SelectedValueChanged(object sender, EventArgs e) {
            if (partner_tipusComboBox.SelectedValue == null) {
                return;
            }

            // Type C takes an 11-character Adószám; any other type takes a 10-character
            // Adóazonosító.
            if (partner_tipusComboBox.SelectedValue.ToString().ToUpper() == "C") {
                idTextBox.MaxLength = 11; idLabel.Text = "Adószám:";
            } else {
                idTextBox.MaxLength = 10; idLabel.Text = "Adóazonosító:";
            }
        }

        private void orszag_kodComboBox_Validating(object sender, CancelEventArgs e) {
            // A null SelectedValue means no country from bsOrszag is selected.
            if (orszag_kodComboBox.SelectedValue == null) {
                this.ShowError(sender, "Kérem válasszon országot!");
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(sender as Control, "");
        }

        /// <summary>
        /// Trims the address and requires it to be non-empty.
        /// </summary>
        private void cimTextBox_Validating(object sender, CancelEventArgs e) {
            cimTextBox.Text = cimTextBox.Text.Trim();
            if (cimTextBox.Text == "") {
                this.ShowError(sender, "Kérem adja meg a partner címét!");
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(sender as Control, "");
        }
    }
}
