/*
 * Edits one partner row in a dialog and saves it through the table adapter manager, adding an
 * ugyfel row for partners that have none yet. A caller first runs AddNew or Modify on a fresh
 * instance, which puts editItem into edit mode, and then shows the form. Load merges the country
 * and partner-type lookups from Program.data_cache and refreshes the bindings. Closing the form
 * passes through FormClosing, which calls Save; Save's return value decides whether the form stays
 * open. The Validating handlers check fields against each other and against the cached partner
 * table, and Save writes nothing while any of them fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WelvaLin.UI.WinForms.Teldara.utilities;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class UgyfelEditor : Form
    {
        /// <summary>
        /// Set only by AddNew; makes Load pick the first partner type and makes Cancel reject the
        /// added row.
        /// </summary>
        bool addnew = false;
        /// <summary>
        /// When true, FormClosing closes without calling Save; Cancel sets it, and Save's No branch
        /// clears it again right away.
        /// </summary>
        bool cancel_edit = false;
        /// <summary>
        /// The row bound to the controls, left in edit mode by AddNew or Modify; Save and
        /// nevTextBox_Validating use it, so one of those calls must come before the form is shown.
        /// </summary>
        ralvirelDataSet.partnerRow editItem = null;
        /// <summary>
        /// Used to skip the edited row itself in the duplicate checks and to look up an existing
        /// ugyfel row in Save.
        /// </summary>
        int editItemId;

        public UgyfelEditor()
        {
            InitializeComponent();
            // Sorted here, not in the designer: Mono's BindingSource refuses Sort before EndInit.
            bsOrszag.Sort = "nev";
        }

        public UgyfelEditor(ralvirelDataSet dataset) : this() { }

        /// <summary>
        /// Returns this so the call can be chained onto the constructor before the dialog is shown.
        /// </summary>
        public UgyfelEditor AddNew()
        {
            addnew = true;
            this.editItem = this.ralvirelDataSet.partner.NewpartnerRow();
            this.ralvirelDataSet.partner.AddpartnerRow(this.editItem);
            this.editItem.BeginEdit();
            this.editItem.tipus = "C";
            editItemId = editItem.id;
            return this;
        }

        /// <summary>
        /// Copies the cached rows with this id into the local dataset and edits the binding
        /// source's current row. That row is the merged one only when the local partner table
        /// started empty, as it does on a fresh instance.
        /// </summary>
        public UgyfelEditor Modify(int id)
        {
            this.ralvirelDataSet.Merge(Program.data_cache.partner.Where(p => p.id == id).ToArray());
            this.editItem = (this.bsPartner.Current as DataRowView).Row as ralvirelDataSet.partnerRow;
            this.editItem.BeginEdit();
            editItemId = id;
            return this;
        }

        // A módosítások visszavonása.
        private void Cancel()
        {
            bsTipus.SuspendBinding();
            bsOrszag.SuspendBinding();
            bsPartner.CancelEdit();
            if (addnew)
            {
                editItem.RejectChanges(); // Újként hozzáadott sor visszavétele.
            }
            cancel_edit = true;
        }

        // Mentés, vagy lekérdezes, hogy mentuk e a megváltozott adatokat.
        private bool Save()
        {
            // The third button, Cancel, is the default. The result means "keep the form open":
            // true for Cancel, a failed validation or a failed write; false after No or a
            // successful save.
            DialogResult dr = MessageBox.Show(this, "Szeretné elmenteni a megváltozott adatokat?", "Mentés megerősítése", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (dr == DialogResult.Cancel) // Nem léptetem ki.
            {
                return true;
            }
            if (dr == DialogResult.No) // Megváltozott adatok visszavonása.
            {
                // From the menu the form stays open after this; from FormClosing, false lets it
                // close. Because cancel_edit is cleared again, a later close still asks.
                Cancel();
                cancel_edit = false;
                return false;
            }
            errorProvider.Clear(); // Előre törlünk minden ikont.
            if (!ValidateChildren()) // Ha nem felel meg a kontroll, akkor végrehajtja a ZZZ_Validating-ot.
            {
                return true;
            }
            // Commits the edit so the row's values are in the dataset before the adapters read it.
            bsPartner.EndEdit(); // Jóváhagyás.
            // Looked up before any write; if no ugyfel row exists for this id, one is added below.
            bool isExists = Program.data_cache.ugyfel.Where(u => u.id == editItemId).FirstOrDefault() != null;
            try
            {
                // The first call saves the partner row. Only then is the ugyfel row linked to
                // editItem added and written by the second call, so the partner is stored before
                // the row that refers to it.
                this.taManager.UpdateAllCustom(this.ralvirelDataSet);
                // The cache is refreshed after each write so that later duplicate checks see the
                // saved values.
                Program.data_cache.partner.Merge(this.ralvirelDataSet.partner);
                if (!isExists)
                    this.ralvirelDataSet.ugyfel.AddugyfelRow(editItem);
                this.taManager.UpdateAllCustom(this.ralvirelDataSet);
                Program.data_cache.ugyfel.Merge(this.ralvirelDataSet.ugyfel);
            }
            catch (Exception ex)
            {
                // On a failed write the error is shown and the dialog stays open, so the edits are
                // not lost.
                MessageBox.Show(this, "Hiba történt az adatok mentése közben:\r\n\r\n" + ex.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        private void UgyfelEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save's result becomes e.Cancel, so true keeps the dialog open. Both buttons carry a
            // DialogResult, so clicking either one closes the form and runs this handler.
            if (!cancel_edit)
            {
                e.Cancel = Save();
            }
        }

        private void UgyfelEditor_Load(object sender, EventArgs e)
        {
            // These lookup tables fill the lists behind bsOrszag and bsTipus; ResetBindings then
            // makes the controls reread the partner row against the filled lists.
            this.ralvirelDataSet.Merge(Program.data_cache.orszag);
            this.ralvirelDataSet.Merge(Program.data_cache.partner_tipus);
            bsPartner.ResetBindings(false);
            if (addnew)
            {
                partner_tipusComboBox.SelectedIndex = 0;
            }
            // Called directly so the id label and length limit match the current type even when no
            // selection change fired.
            partner_tipusComboBox_SelectedValueChanged(partner_tipusComboBox, new EventArgs());
        }

        private void mentésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The return value is ignored, so the form stays open whatever the answer.
            Save();
        }

        private void mégseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, so the save prompt still appears.
            Close();
        }

        // Validációs hibát jelez a vezérlő mellett az errorProvider ikonjával.
        void ShowError(object sender, string message)
        {
            errorProvider.SetIconPadding(sender  as Control, 4);
            errorProvider.SetError(sender as Control, message);
        }

        private void idTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The trimmed text is written back, so it is both checked and bound. The old error is
            // cleared first, and each failing branch sets its own message and cancels the focus
            // change.
            this.idTextBox.Text = this.idTextBox.Text.Trim();
            errorProvider.SetError(sender as Control, "");
            if (this.partner_tipusComboBox.SelectedValue == null)
            {
                ShowError(sender, "Kérem válassza ki az ügyfél típusát!");
                e.Cancel = true;
                return;
            }
            if (this.idTextBox.Text == "")
            {
                // Because of ToUpper, "c" counts as C. Type C is checked with Adószám, any other
                // type with Adóazonosító, each through its Hibás flag.
                if (this.partner_tipusComboBox.SelectedValue.ToString().ToUpper() == "C")
                {
                    ShowError(sender, "Kérem adja meg az ügyfél adószámát!");
                }
                else
                {
                    ShowError(sender, "Kérem adja meg az ügyfél adóazonosítóját!");
                }
                e.Cancel = true;
                return;
            }
            if (this.partner_tipusComboBox.SelectedValue.ToString().ToUpper() == "C")
            {
                if (new Adószám(this.idTextBox.Text).Hibás)
                {
                    ShowError(sender, "A megadott adószám hibás!");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (new Adóazonosító(this.idTextBox.Text).Hibás)
                {
                    ShowError(sender, "A megadott adóazonsító hibás!");
                    e.Cancel = true;
                    return;
                }
            }

            // Case-insensitive match against every cached partner except this one. For example,
            // editing id 5 with the value held by partner 9 fails, while keeping row 5's own value
            // passes.
            int items_count = Program.data_cache.partner.Where(i => i.id != editItemId && i.azonosito.Equals(this.idTextBox.Text, StringComparison.InvariantCultureIgnoreCase)).Count();
            if (items_count > 0)
            {
                ShowError(sender, "Az azonosító már létezik a törzsben!");
                e.Cancel = true;
                return;
            }
        }

        private void nevTextBox_Validating(object sender, CancelEventArgs e)
        {
            this.nevTextBox.Text = this.nevTextBox.Text.Trim();
            if (this.nevTextBox.Text == "")
            {
                ShowError(sender, "Kérem adja meg az ügyfél nevét!");
                e.Cancel = true;
                return;
            }

            // A name counts as a duplicate only together with the row's own azonosito. Both
            // compare exactly and case-sensitively, and the row itself is excluded by id.
            bool isExistsCacheNameForAnother = Program.data_cache.partner.Where(p => (p.azonosito == editItem.azonosito && p.nev == this.nevTextBox.Text && p.id != editItem.id)).FirstOrDefault() != null;
            if (isExistsCacheNameForAnother)
            {
                ShowError(sender, "Az ügyfél már szerepel a törzsben!");
                e.Cancel = true;
                return;
            }
            // Cleared only when both checks pass.
            errorProvider.SetError(sender as Control, "");
        }

        private void partner_tipusComboBox_Validating(object sender, CancelEventArgs e)
        {
            errorProvider.SetError(sender as Control, "");
            // Checks the shown text rather than SelectedValue; in DropDownList style the text is
            // empty when nothing is selected.
            if (this.partner_tipusComboBox.Text == "")
            {
                ShowError(sender, "Kérem válassza ki az ügyfél típusát!");
                e.Cancel = true;
                return;
            }
        }

        private void partner_tipusComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Null while the list has no selection; the label and the length limit then keep their
            // previous values.
            if (this.partner_tipusComboBox.SelectedValue == null)
            {
                return;
            }
            if (this.partner_tipusComboBox.SelectedValue.ToString().ToUpper() == "C")
            {
                // 11 characters for type C and 10 otherwise, with the label naming the identifier
                // that is asked for.
                this.idTextBox.MaxLength = 11;
                this.idLabel.Text = "Adószám:";
            }
            else
            {
                this.idTextBox.MaxLength = 10;
                this.idLabel.Text = "Adóazonosító:";
            }
        }

        private void orszag_kodComboBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.orszag_kodComboBox.SelectedValue == null)
            {
                ShowError(sender, "Kérem válasszon országot!");
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(sender as Control, "");
        }

        private void cimTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Same pattern as the name: trimmed back into the box, required, and the error is
            // cleared only on success.
            this.cimTextBox.Text = this.cimTextBox.Text.Trim();
            if (this.cimTextBox.Text == "")
            {
                ShowError(sender, "Kérem adja meg a partner címét!");
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(sender as Control, "");
        }
    }
}
