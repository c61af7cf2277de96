/*
 * Edits one repayment row of a debt, with its amount split into collection costs (vkoltseg),
 * ralvirel and principal (toke), and shows what is owed before and after it. Callers construct the
 * form with the shared dataset, then call AddNew or Modify, which set editItem, and only then show
 * it, because Load and every calculation read editItem. Once Load has run, any change to a
 * repayment column raises ColumnChanged, which reruns RalvirelSzamitas; that refreshes the before
 * values, and their setters derive the after values from them. Typing a total into txtOsszesen
 * goes through the Osszesen setter, which splits it across the three parts in a fixed order.
 * Closing saves through FormClosing unless Cancel has set cancel_edit first; FormClosed then
 * detaches the handlers and recalculates the whole debt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WelvaLin.UI.WinForms.Teldara.Properties;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class TorlesztesEditor : Form
    {

        #region Konstansok

        /// <summary>
        /// Grouping with two fixed decimals: 1234.5 prints as 1,234.50 under an invariant culture,
        /// and with the current culture's separators otherwise.
        /// </summary>
        const string NF_ERTEK = "###,###,###,##0.00"; //Number Format
        #endregion

        #region Azonosítók

        /// <summary>
        /// The repayment being edited, set by AddNew or Modify; most members dereference it without
        /// a null check.
        /// </summary>
        ralvirelDataSet.torlesztesRow editItem = null;
        int editItemId = 0;
        /// <summary>
        /// Set only by AddNew; tells Cancel to remove the row and Save to pick a sor number.
        /// </summary>
        bool addnew = false;
        /// <summary>
        /// Set by Cancel so that FormClosing skips Save.
        /// </summary>
        bool cancel_edit = false;
        double torlesztettErtek;
        int tartozas_id;

        #endregion

        #region Számítások

        #region Elotte

        /// <summary>
        /// Törlesztés előtt a ralvirel követelés értéke
        /// </summary>
        double _ralvirelElotte;
        /// <summary>
        /// Törlesztés előtt a ralvirel követelés értéke
        /// </summary>
        private double RalvirelElotte
        {
            // Holds the ralvirel owed before this repayment, as last read by RalvirelSzamitas.
            get { return _ralvirelElotte; }
            set
            {
                _ralvirelElotte = value;
                txtRalvirelElotte.Text = _ralvirelElotte.ToString(NF_ERTEK);
                // Setting a before value also derives the matching after value: a before value of
                // 100 with editItem.ralvirel 30 gives RalvirelUtana 70.
                RalvirelUtana = _ralvirelElotte - editItem.ralvirel;
            }
        }

        /// <summary>
        /// A törlesztés előtti fennálló tőke tartozás
        /// </summary>
        double _tokeElotte;
        /// <summary>
        /// A törlesztés előtti fennálló tőke tartozás
        /// </summary>
        private double TokeElotte
        {
            get { return _tokeElotte; }
            set
            {
                _tokeElotte = value;
                txtTokeElotte.Text = _tokeElotte.ToString(NF_ERTEK);
                // The same before-minus-paid rule as for ralvirel, here for principal.
                TokeUtana = _tokeElotte - editItem.toke;
            }
        }
        /// <summary>
        /// Törlesztés előtt a behajtási költségátaklány követelés értéke
        /// </summary>
        double _behajtasElotte;
        /// <summary>
        /// Törlesztés előtt a behajtási költségátaklány követelés értéke
        /// </summary>
        private double BehajtasElotte
        {
            get { return _behajtasElotte; }
            set
            {
                _behajtasElotte = value;
                txtBehajtasElotte.Text = _behajtasElotte.ToString(NF_ERTEK);
                // The same before-minus-paid rule, applied to the collection costs.
                BehajtasUtana = _behajtasElotte - editItem.vkoltseg;
            }
        }

        #endregion Elotte

        #region Utana

        /// <summary>
        /// A törlesztés utániFennálló ralvirel követelés
        /// </summary>
        double _ralvirelUtana;
        /// <summary>
        /// A törlesztés utániFennálló ralvirel követelés
        /// </summary>
        private double RalvirelUtana
        {
            get { return _ralvirelUtana; }
            set
            {
                // Only stored and displayed; this value is never computed here, only in the
                // RalvirelElotte setter.
                _ralvirelUtana = value;
                txtRalvirelUtana.Text = _ralvirelUtana.ToString(NF_ERTEK);
            }
        }
        /// <summary>
        /// A törlesztés utáni fennálló tőke tartozás
        /// </summary>
        double _tokeUtana;
        /// <summary>
        /// A törlesztés utáni fennálló tőke tartozás
        /// </summary>
        private double TokeUtana
        {
            get { return _tokeUtana; }
            set
            {
                // Read by txtToke_Validating, which rejects any negative value.
                _tokeUtana = value;
                txtTokeUtana.Text = _tokeUtana.ToString(NF_ERTEK);
            }
        }
        /// <summary>
        /// Törlesztés utáni fennálló behajtási költségátaklány követelés értéke
        /// </summary>
        double _behajtasUtana;
        /// <summary>
        /// Törlesztés utáni fennálló behajtási költségátaklány követelés értéke
        /// </summary>
        private double BehajtasUtana
        {
            get { return _behajtasUtana; }
            set
            {
                // Read, after rounding, by txtBehajtas_Validating.
                _behajtasUtana = value; 
                txtBehajtasUtana.Text = _behajtasUtana.ToString(NF_ERTEK);
            }
        }
        #endregion Utana

        #region Osszesen

        #region Is the sum of Elotte
        /// <summary>
        /// A fennálló tartozás a törlesztés előtt
        /// </summary>
        private double OsszesenElotte
        {
            get
            {
                // Sum of the three before values; RalvirelSzamitas writes it into
                // txtOsszesenElotte.
                return _tokeElotte + _ralvirelElotte + _behajtasElotte;
            }
        }
        #endregion Is the sum of Elotte

        #region Is the sum of Utana
        /// <summary>
        /// A fennálló tartozás a törlesztés után
        /// </summary>
        private double OsszesenUtana
        {
            get
            {
                // Sum of the three after values, so it equals OsszesenElotte minus Osszesen.
                return _tokeUtana + _ralvirelUtana + _behajtasUtana;
            }
        }
        #endregion Is the sum of Utana

        #region Is the sum of kiosztottak
        /// <summary>
        /// A törlesztés összessen kiosztva
        /// </summary>
        private double Osszesen
        {
            get
            {
                // The total of this repayment is read straight from the row, so it reflects each
                // part as soon as it is written.
                return editItem.vkoltseg + editItem.ralvirel + editItem.toke;
            }
            set
            {
                // An unchanged total returns here, leaving the row and the text boxes alone.
                if (Osszesen == value)
                {
                    return;
                }

                //remove eventhandler during calculations
                this.ralvirelDataSet.torlesztes.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanged);
                this.ralvirelDataSet.torlesztes.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanging);

                // The total fills the collection costs first, then ralvirel up to what is owed
                // before, and any remainder goes to principal.
                double reszosszeg = value;
                //eloszból állunk
                if (reszosszeg > _behajtasElotte)
                {
                    editItem.vkoltseg = _behajtasElotte;
                    reszosszeg -= _behajtasElotte;
                }
                else
                {
                    // Total no more than the costs owed: all of it goes to costs. With 40 owed and
                    // 30 entered, vkoltseg 30, ralvirel 0, toke 0.
                    editItem.vkoltseg = reszosszeg;
                    editItem.ralvirel = 0;

                    //restore eventhandlers
                    this.ralvirelDataSet.torlesztes.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanged);
                    // The handlers are back before toke is written, so that one write raises
                    // ColumnChanged and RalvirelSzamitas refreshes the before and after boxes; the
                    // writes above it stay silent.
                    this.ralvirelDataSet.torlesztes.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanging);

                    editItem.toke = 0;
                    // The part boxes are rewritten with formatted values; txtOsszesen itself is
                    // not, since RalvirelSzamitas skips it while it has focus.
                    txtBehajtas.Text = editItem.vkoltseg.ToString(NF_ERTEK);
                    txtRalvirel.Text = editItem.ralvirel.ToString(NF_ERTEK);
                    txtToke.Text = editItem.toke.ToString(NF_ERTEK);
                    return;
                }
                if (reszosszeg > _ralvirelElotte)
                {
                    editItem.ralvirel = _ralvirelElotte;
                    reszosszeg -= _ralvirelElotte;
                }
                else
                {
                    // Remainder fits in ralvirel. With costs 40 and ralvirel 100 owed, a total of
                    // 90 gives vkoltseg 40, ralvirel 50, toke 0.
                    editItem.ralvirel = reszosszeg;


                    //restore eventhandlers
                    this.ralvirelDataSet.torlesztes.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanged);
                    this.ralvirelDataSet.torlesztes.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanging);

                    editItem.toke = 0;
                    txtBehajtas.Text = editItem.vkoltseg.ToString(NF_ERTEK);
                    txtRalvirel.Text = editItem.ralvirel.ToString(NF_ERTEK);
                    txtToke.Text = editItem.toke.ToString(NF_ERTEK);
                    return;
                }
                //restore eventhandlers
                this.ralvirelDataSet.torlesztes.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanged);
                // Again restored before the toke write so that write triggers the recalculation.
                this.ralvirelDataSet.torlesztes.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanging);

                // Whatever is left after collection costs and interest goes to principal. Example:
                // collection costs before 40, interest before 100, total entered 500 gives
                // vkoltseg 40, ralvirel 100, toke 360.
                editItem.toke = reszosszeg;
                txtBehajtas.Text = editItem.vkoltseg.ToString(NF_ERTEK);
                txtRalvirel.Text = editItem.ralvirel.ToString(NF_ERTEK);
                txtToke.Text = editItem.toke.ToString(NF_ERTEK);
            }
        }
        #endregion Is the sum of kiosztottak

        #endregion Osszesen

        #endregion Számítások


        /// <summary>
        /// The debt row the tartozas binding source is on; the casts assume it has a current row.
        /// </summary>
        private ralvirelDataSet.tartozasRow Tartozas => (bsTartozas.Current as System.Data.DataRowView).Row as ralvirelDataSet.tartozasRow;
        /// <summary>
        /// The repayment row under the repayment binding source's position.
        /// </summary>
        private ralvirelDataSet.torlesztesRow Torlesztes => (bsTorlesztes.Current as System.Data.DataRowView).Row as ralvirelDataSet.torlesztesRow;


        #region Constructors

        public TorlesztesEditor(ralvirelDataSet dataset) : this()
        {
            // Under Mono a binding source over a relation connected while its parent was still
            // initializing lists the parent's rows; setting the relation again connects it. Its
            // controls wait until then.
            bsTorlesztes.SuspendBinding();

            // The dataset passed in replaces the one InitializeComponent created, so every binding
            // source is pointed at it again.
            this.ralvirelDataSet = dataset;

            bsTartozas.DataSource = this.ralvirelDataSet;
            bsDevizanem.DataSource = this.ralvirelDataSet;
            bsPartner.DataSource = this.ralvirelDataSet;

            // bsTorlesztes keeps bsTartozas as its source, so it lists only the repayments of the
            // debt bsTartozas is on.
            bsTorlesztes.DataMember = "tartozastorlesztes";
            bsTorlesztes.ResumeBinding();

            // Each editable part box reads its text back through ParseErtek instead of the
            // binding's default conversion.
            txtBehajtas.DataBindings["Text"].Parse += ParseErtek;
            txtRalvirel.DataBindings["Text"].Parse += ParseErtek;
            txtToke.DataBindings["Text"].Parse += ParseErtek;
        }

        /// <summary>
        /// The split fields show grouped amounts (NF_ERTEK, "15 000,00"), which Mono's binding
        /// cannot read back and throws on. Read them with the culture's separators; text that is
        /// no number counts as 0, as an empty field does.
        /// </summary>
        private void ParseErtek(object sender, ConvertEventArgs e)
        {
            double value;
            // NumberStyles.Any also accepts group separators, a sign and a currency symbol; a null
            // Value fails and gives 0.
            if (!double.TryParse(e.Value as string, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out value))
            {
                value = 0;
            }
            e.Value = value;
        }

        #region AddNew()

        /// <summary>
        /// Returns the form itself so the call can be chained before ShowDialog.
        /// </summary>
        public TorlesztesEditor AddNew(int tartozas_id)
        {
            addnew = true;
            this.tartozas_id = tartozas_id;
            //a kérdéses tartozást behozzuk
            bsTartozas.Position = bsTartozas.Find("id", tartozas_id);
            //A torlesztesek.AddNew() hívása előtt kerülhetnek be sorok az adattáblába.
            editItem = (bsTorlesztes.AddNew() as System.Data.DataRowView).Row as ralvirelDataSet.torlesztesRow;
            // The key is set on the row as well as through the relation.
            editItem.tartozas_id = tartozas_id;
            // The date defaults to now; idopontDateTimePicker_Validating rejects dates before the
            // debt's kelt.
            editItem.idopont = DateTime.Now;
            // Save looks for the first free sor over all the debt's repayments, this one included.
            editItem.sor = 0;
            // All three parts start at 0, so a new repayment has a total of 0 until one is
            // entered.
            editItem.toke = 0;
            editItem.ralvirel = 0;
            editItem.vkoltseg = 0;
            // Under Mono AddNew leaves the list on its first row, and EndEdit would end that
            // row's edit instead of committing the new one, which is the list's last row.
            bsTorlesztes.Position = bsTorlesztes.Count - 1;
            // Ending the edit puts the new row into the table before editItem.id is read.
            bsTorlesztes.EndEdit();
            editItemId = editItem.id;
            return this;
        }

        #endregion AddNew()

        #region Modify()

        /// <summary>
        /// Returns the form for chaining, like AddNew, but leaves addnew false, so Cancel only
        /// rolls back the row.
        /// </summary>
        public TorlesztesEditor Modify(int tartozas_id, int id)
        {
            this.tartozas_id = tartozas_id;
            editItemId = id;
            //a kérdéses tartozást behozzuk
            bsTartozas.Position = bsTartozas.Find("id", tartozas_id);
            //az adott torlesztest behozzuk
            bsTorlesztes.Position = bsTorlesztes.Find("id",editItemId);
            // The row comes from the binding source's current item once it has been positioned on
            // the repayment's id.
            editItem = (bsTorlesztes.Current as System.Data.DataRowView).Row as ralvirelDataSet.torlesztesRow;
            return this;
        }
        #endregion Modify()

        public TorlesztesEditor()
        {
            InitializeComponent();
            // Mono closes a dialog as soon as a button sets its DialogResult, before the click
            // runs, so Mégse would go through FormClosing's Save. Its click sets it instead.
            MegseButton.DialogResult = DialogResult.None;
        }
        #endregion Constructors

        #region Form events

        private void startEditing()
        {
            // Handlers are attached only once editing starts, and Osszesen, Cancel and FormClosed
            // detach them again.
            this.ralvirelDataSet.torlesztes.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanged);
            this.ralvirelDataSet.torlesztes.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanging);
            // The first calculation fills the before and after boxes before the user changes
            // anything.
            this.RalvirelSzamitas();
            // Opening an edit on the row lets Cancel roll back what is changed from here on.
            editItem.BeginEdit();
            bsTorlesztes.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Runs after AddNew or Modify, since it reads editItem.tartozasRow.
        /// </summary>
        private void TorlesztesEditor_Load(object sender, EventArgs e)
        {
            #region A vevő adatainak behozása
            // Without a vevo_cim_id, bsPartner stays where it is and the buyer boxes show that
            // row.
            if (!editItem.tartozasRow.Isvevo_cim_idNull())
            {
                bsPartner.Position = bsPartner.Find("id", editItem.tartozasRow.vevo_cim_id);
            }
            #endregion A vevő adatainak behozása


            double szamlaErtek = 0;
            // The invoice value is the sum of the debt's item values: items of 100 and 250 show
            // 350.00.
            foreach (ralvirelDataSet.tartozas_tetelRow tetel in editItem.tartozasRow.Gettartozas_tetelRows())
            {
                szamlaErtek += tetel.ertek;
            }
            txtSzamlaErtek.Text = szamlaErtek.ToString(NF_ERTEK);

            startEditing();
        }
        #endregion Form events


        #region Torlesztes Control events

        void torlesztes_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Only the three amount columns are touched here; other columns pass through
            // unchanged.
            if (e.Column == ralvirelDataSet.torlesztes.tokeColumn || e.Column == ralvirelDataSet.torlesztes.ralvirelColumn || e.Column == ralvirelDataSet.torlesztes.vkoltsegColumn)
            {
                // A DBNull proposed value prints as an empty string, so clearing an amount stores
                // 0 instead.
                if (e.ProposedValue.ToString() == "")
                    e.ProposedValue = 0;
            }
        }


        #region torlesztes
        #region torlesztes_ColumnChanged
        void torlesztes_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Any column change of any repayment row, the date included, reruns the calculation
            // for editItem.
            RalvirelSzamitas();
        }
        #endregion torlesztes_ColumnChanged

        #region RalvirelSzamitas()
        void RalvirelSzamitas()
        {
            // The calculation fills the before values on editItem, which are copied into the
            // properties below.
            Program.RalvirelSzamitas.FuttatTorlesztes(editItem);
            lblMessages.Text = "";
            if (Program.RalvirelSzamitas.NincsJBAK)
            {
                // Warns, without blocking the save, when no central bank base rate covers the
                // period.
                lblMessages.Text = "Nincs az időszakra jegybanki alapkamat megadva!";
            }

            // Each before setter also refreshes its after value, so the after totals below are
            // current.
            RalvirelElotte = editItem.RalvirelElotte; TokeElotte = editItem.TokeElotte; BehajtasElotte = editItem.BehajtasElotte;

            txtOsszesenElotte.Text = OsszesenElotte.ToString(NF_ERTEK);
            txtOsszesenUtana.Text = OsszesenUtana.ToString(NF_ERTEK);

            //csak akkor frissítjük, ha nem a szerkesztett mező
            if (txtOsszesen.Focused)
            {
                // While the user is typing a total, writing the box back would replace the text
                // being typed, and this method is reached from that typing through Osszesen and
                // ColumnChanged.
                return;
            }
            txtOsszesen.Text = Osszesen.ToString(NF_ERTEK);
        }
        #endregion RalvirelSzamitas()

        #endregion torlesztes

        #endregion Torlesztes Control events


        #region Click events

        #region jegybankiAlapkamatokToolStripMenuItem_Click
        private void jegybankiAlapkamatokToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the modal rate list and is cleared once it closes.
            this.UseWaitCursor = true;
            var form = new JBAKLista(this.ralvirelDataSet);
            form.ShowDialog(this);
            this.UseWaitCursor = false;
        }
        #endregion jegybankiAlapkamatokToolStripMenuItem_Click

        #region TorlesztesEditor_FormClosed
        private void TorlesztesEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching keeps the shared dataset from calling back into this closed form.
            this.ralvirelDataSet.torlesztes.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanged);
            this.ralvirelDataSet.torlesztes.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanging);
            // The whole debt is recalculated once the dialog is done, saved or cancelled.
            Program.RalvirelSzamitas.Futtat(editItem.tartozasRow, false, null);
        }
        #endregion TorlesztesEditor_FormClosed

        #region mentésToolStripMenuItem_Click
        private void mentésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result is dropped here, so a failed validation keeps the form open with its
            // error icons showing.
            Save();
        }
        #endregion mentésToolStripMenuItem_Click

        #region mégseToolStripMenuItem_Click
        private void mégseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item goes through the same path as the button, so both cancel and close.
            MegseButton_Click(sender, e);
        }
        #endregion mégseToolStripMenuItem_Click

        #endregion Click events

        #region ShowError(object sender, string message)
        private void ShowError(object sender, string message)
        {
            // The icon sits 4 pixels from the control it marks.
            errorProvider.SetIconPadding(sender as Control, 4);
            errorProvider.SetError(sender as Control, message);
        }
        #endregion ShowError(object sender, string message)

        #region TorlesztesEditor_FormClosing
        private void TorlesztesEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save returns true on failed validation, which cancels the close.
            if (!cancel_edit)
            {
                e.Cancel = Save();
            }
        }
        #endregion TorlesztesEditor_FormClosing

        #region Cancel()
        void Cancel()
        {
            //kikapcsoljuk, hogy véletlenül töltések és egyéb módosítások ne történjenek
            bsTorlesztes.RaiseListChangedEvents = false;
            this.ralvirelDataSet.torlesztes.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanged);
            this.ralvirelDataSet.torlesztes.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.torlesztes_ColumnChanging);
            // Rolls back the pending edit of the current repayment row.
            bsTorlesztes.CancelEdit();
            if (addnew && bsTorlesztes.Current != null) //csak új rekordnál hívjuk meg.
            {
                // For a new repayment, the row AddNew created and committed is taken out again.
                bsTorlesztes.RemoveCurrent();
            }
            cancel_edit = true;
        }

        #endregion Cancel()

        #region Save()
        /// <summary>
        /// A mentendő érték nélküli sor és a mintasor nem hozható létre. Ez utóbbi azért, mert a mintasor mentésekor valódi azonosító keletkezik,
        /// ami ismét és ismét beszúródik.
        /// </summary>
        /// <returns></returns>
        bool Save()
        {
            errorProvider.Clear();
            // ValidateChildren runs every Validating handler; any that cancels makes Save report
            // failure with true.
            if (!this.ValidateChildren())
            {
                return true;
            }


            if (addnew)
            {
                // The first number from 1 that no repayment of the debt uses: with sor values 1, 2
                // and 4 taken, the new row gets 3; its own 0 never matches.
                for (int i = 1; i < int.MaxValue; i++)
                {
                    var found = (from t in Tartozas.GettorlesztesRows() where t.sor.Equals(i) select t).FirstOrDefault();
                    if (null == found)
                    {
                        editItem.sor = i;
                        break;
                    }
                }
                //a sor értékét meghatározzuk.
            }


            // Commits the current row; false lets FormClosing go on closing.
            bsTorlesztes.EndEdit();
            return false;
        }
        #endregion Save()

        #region Torlesztes control events

        #region idopontDateTimePicker_Validating
        private void idopontDateTimePicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A date earlier than the debt's kelt is rejected; the same day or later clears the
            // error.
            if (idopontDateTimePicker.Value < Tartozas.kelt)
            {
                ShowError(sender, "A törlesztés időpontja nem lehet a tartozás keltezésénél korábbi dátum!");
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(sender as Control, "");

        }
        #endregion idopontDateTimePicker_Validating

        #region idopontDateTimePicker_ValueChanged
        private void idopontDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Called on each change with fresh arguments so the error icon follows the date at
            // once; the Cancel flag set here is not read.
            idopontDateTimePicker_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }
        #endregion idopontDateTimePicker_ValueChanged

        #region txtOsszesen events
        #region txtOsszesen focus
        private void txtOsszesen_Enter(object sender, EventArgs e)
        {
            // On entry the total shows without grouping, so it can be edited as a plain number.
            txtOsszesen.Text = Osszesen.ToString();
        }

        private void txtOsszesen_Leave(object sender, EventArgs e)
        {
            // On leaving, the total is formatted again from the row, not from what was typed.
            txtOsszesen.Text = Osszesen.ToString(NF_ERTEK);
        }
        #endregion txtOsszesen focus


        private void txtOsszesen_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user redistributes the total; text set by code while the box has
            // no focus is ignored.
            if (!txtOsszesen.Focused)
                return;
            double newValue = 0;
            // A leading 0 makes an empty box parse as 0; text like "-5" becomes "0-5", fails, and
            // gives 0 as well.
            double.TryParse("0" + txtOsszesen.Text, out newValue);
            Osszesen = newValue;
        }

        private void txtOsszesen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A total of 0 or less is refused, so a repayment cannot be saved without an amount.
            if (Osszesen <= 0)
            {
                ShowError(sender, "Kérem adja meg a törlesztés értékét!");
                errorProvider.SetIconAlignment(sender as Control, ErrorIconAlignment.MiddleLeft);
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(sender as Control, "");
        }

        #endregion txtOsszesen events

        #region cancel button
        private void MegseButton_Click(object sender, EventArgs e)
        {
            Cancel();
            // The button carries no DialogResult (see the constructor), so the dialog is closed
            // here, after Cancel. Not with Close(): under Mono that validates every field first,
            // and they read the repayment Cancel has just taken out.
            DialogResult = DialogResult.Cancel;
        }
        #endregion cancel

        #region txtToke_Validating
        private void txtToke_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Compared unrounded, unlike the other two parts, which round to cents first.
            if (TokeUtana < 0)
            {
                ShowError(sender, "A törlesztett tőke nagyobb, mint a követelés!");
                errorProvider.SetIconAlignment(sender as Control, ErrorIconAlignment.MiddleLeft);
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(sender as Control, "");
        }
        #endregion txtToke_Validating

        #region txtRalvirel_Validating
        private void txtRalvirel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rounding to cents lets a tiny negative remainder such as -1e-10 from double
            // arithmetic pass.
            if (Math.Round( RalvirelUtana,2) < 0)
            {
                ShowError(sender, "A törlesztett ralvirel nagyobb, mint a követelés!");
                errorProvider.SetIconAlignment(sender as Control, ErrorIconAlignment.MiddleLeft);
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(sender as Control, "");
        }
        #endregion txtRalvirel_Validating

        #region txtBehajtas_Validating
        private void txtBehajtas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same cents rounding as for ralvirel.
            if (Math.Round(BehajtasUtana, 2) < 0)
            {
                ShowError(sender, "A törlesztett behajtási költségátalény nagyobb, mint a követelés!");
                errorProvider.SetIconAlignment(sender as Control, ErrorIconAlignment.MiddleLeft);
                e.Cancel = true;
                return;
            }
            errorProvider.SetError(sender as Control, "");
        }
        #endregion txtBehajtas_Validating

        #region Ha a txtBehajtas.Text üres ("") akkor az megto = "0" legyen 
        private void txtBehajtas_Leave(object sender, EventArgs e)
        {
            // A blank box gets 0, which the binding writes back to vkoltseg as the text changes.
            if (txtBehajtas.Text.Trim() == "")
                txtBehajtas.Text = "0";
        }
        #endregion Ha a txtBehajtas.Text üres ("") akkor az megto = "0" legyen 

        #region Ha a txtRalvirel.Text üres ("") akkor az megto = "0" legyen 
        private void txtRalvirel_Leave(object sender, EventArgs e)
        {
            // Same blank-to-zero rule for the ralvirel part.
            if (txtRalvirel.Text.Trim() == "")
                txtRalvirel.Text = "0";
        }
        #endregion Ha a txtRalvirel.Text üres ("") akkor az megto = "0" legyen 

        #region Ha a txtToke.Text üres ("") akkor az megto = "0" legyen 
        private void txtToke_Leave(object sender, EventArgs e)
        {
            // Same blank-to-zero rule for the principal part.
            if (txtToke.Text.Trim() == "")
                txtToke.Text = "0";
        }
        #endregion Ha a txtToke.Text üres ("") akkor az megto = "0" legyen 

        /// <summary>
        /// A kamatperiódusok felsorolása
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picIdoszakInfo_MouseEnter(object sender, EventArgs e)
        {

            // Gathers the interest periods of all of the debt's items with their rates.
            var idoszakok = from tartozasTetel in Tartozas.Gettartozas_tetelRows()
                            from idoszak in tartozasTetel.Idoszakok
                            select new { tol = idoszak.Tol, ig = idoszak.Ig, mertek = idoszak.IgaziRalvirelMertek };

            // Items sharing a period and rate give a single line, and lines run in order of start
            // date.
            var lines = idoszakok.GroupBy(a => new { a.tol, a.ig, a.mertek })
                .OrderBy(g => g.Key.tol)
                .Select(g => g.Key.tol.ToShortDateString() + " - " + g.Key.ig.ToShortDateString() + " = " + g.Key.mertek.ToString(NF_ERTEK) + " %");


            string value = String.Join(Environment.NewLine, lines);

            // With a duration of int.MaxValue the tooltip stays open until MouseLeave hides it.
            // It opens below the icon: Mono puts it under the pointer, which is a MouseLeave.
            ttIdoszakok.Show(value, this.picIdoszakInfo, 0, this.picIdoszakInfo.Height, int.MaxValue);
        }

        private void picIdoszakInfo_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip that MouseEnter opened with no time limit.
            ttIdoszakok.Hide(this.picIdoszakInfo);
        }

        #endregion Torlesztes control events
    }
}
