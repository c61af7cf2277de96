/*
 * Main window for one client's claims (the partner with id Program.UgyfelId). On load it disables
 * Program.RalvirelSzamitas, detaches the grid and fills the tartozas, tartozas_tetel and
 * torlesztes tables on a BackgroundWorker. When that succeeds, it re-enables the calculation and
 * binds the grid again, and each row the grid then adds is passed to RalvirelSzamitas.Futtat. Menu
 * handlers open editor and lookup dialogs, delete the current claim, print reports, and filter the
 * binding source from the quick-search box or the search dialog. Closing clears the three loaded
 * tables and sets Program.State to Exiting, unless a switch to another client was requested.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using WelvaLin.UI.WinForms.Teldara.Properties;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class RalvirelMain : Form
    {
        /// <summary>
        /// DataView filter expression that matches every row; FindTartozas ANDs it with the search
        /// clause and falls back to it when the search text is empty.
        /// </summary>
        const string default_filter = "true";

        /// <summary>
        /// Values last accepted in the search dialog, handed back to Setup so the dialog reopens
        /// with them; null until the dialog first returns OK.
        /// </summary>
        Dictionary<string, string> filterValues;
        /// <summary>
        /// Set only after another client was chosen, so that FormClosing does not put the
        /// application into the Exiting state.
        /// </summary>
        bool dontExit;

        public RalvirelMain()
        {
            InitializeComponent();
            Icon = Resources.mainicon;
        }

        /// <summary>
        /// Replaces the designer-created dataset with the shared one; bsTartozas keeps its designer
        /// DataMember "tartozas", so it lists that table of the new dataset.
        /// </summary>
        public RalvirelMain(ralvirelDataSet dataset): this()
        {
            this.ralvirelDataSet = dataset;
            bsTartozas.DataSource = dataset;
        }

        /// <summary>
        /// DoWork handler, run on the worker thread, that fills the three tables in order for the
        /// current client. Progress goes 0 (with the status text), then 15, 30, 45, 60, 75, 100. An
        /// exception thrown by a fill ends the work and reaches LoadDataCompleted as e.Error.
        /// </summary>
        private void LoadData(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Worker.ReportProgress(0, "Adatok betöltése:");

            Worker.ReportProgress(15);
            taTartozas.FillUgyfelData(this.ralvirelDataSet.tartozas, Program.UgyfelId);
            Worker.ReportProgress(30);

            var taTartozas_tetel = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.tartozas_tetelTableAdapter();
            taTartozas_tetel.FillUgyfelData(this.ralvirelDataSet.tartozas_tetel, Program.UgyfelId);
            Worker.ReportProgress(45);

            Worker.ReportProgress(60);
            var taTorlesztes = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.torlesztesTableAdapter();
            taTorlesztes.FillUgyfelData(this.ralvirelDataSet.torlesztes, Program.UgyfelId);
            Worker.ReportProgress(75);
           
            Worker.ReportProgress(100);
        }

        /// <summary>
        /// Runs on the UI thread. Only the first report carries text: it shows the bar and the
        /// message, and later reports only move the bar. At 100 the bar is hidden and the message
        /// cleared, so the next load starts with the text again.
        /// </summary>
        private void LoadDataProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (!pbStatus.Visible)
            {
                pbStatus.Visible = true;
                sbMessages.Text = (string)e.UserState;
            }

            pbStatus.Value = e.ProgressPercentage;

            if (e.ProgressPercentage >= 100)
            {
                pbStatus.Visible = false;
                sbMessages.Text = "";
            }
        }

        private void LoadDataCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A failed fill is shown, and the grid is not bound to the partly loaded tables.
            if (e.Error != null)
            {
                MessageBox.Show(this, "Hiba történt az adatok betöltése közben:\r\n\r\n" + e.Error.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Calculation is re-enabled only on success; after an error it stays disabled, as
            // BeginLoadData left it.
            Program.RalvirelSzamitas.Enable();
            // The table was filled while the grid was detached, so the binding source is told to
            // re-read its list; false means the schema is unchanged.
            this.bsTartozas.ResetBindings(false);
            // Re-attaching the grid makes it create its rows and raise RowsAdded, which runs the
            // calculation for each row; Enable is called before this.
            this.gridTartozas.DataSource = this.bsTartozas;
            // Mono's grid raises no RowsAdded for the rows it binds, so they are calculated here.
            if (Type.GetType("Mono.Runtime") != null && this.gridTartozas.RowCount > 0)
            {
                // One synthetic event covers every bound row, from index 0 to RowCount-1.
                gridTartozas_RowsAdded(this.gridTartozas, new DataGridViewRowsAddedEventArgs(0, this.gridTartozas.RowCount));
            }
        }

     

        private void AddNewTartozas()
        {
            // In demo mode the limit counts the rows loaded for this client: with 10 rows the
            // editor is not opened and a message is shown instead.
            if (Program.IsDemo && ralvirelDataSet.tartozas.Count >= 10)
            {
                MessageBox.Show(this, "A program demó verziójába maximum 10 követelés rögzíthető!",
                    "Új követelés", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            new TartozasEditor(Program.data_cache).AddNew(Program.UgyfelId).ShowDialog(this);
            Cursor.Current = Cursors.Default;
        }

        private void ModifyTartozas()
        {
            if (this.bsTartozas.Current == null)
            {
                return;
            }

            // Both null checks return silently; the editor receives only the row's id, not the
            // row.
            ralvirelDataSet.tartozasRow tartozas = (this.bsTartozas.Current as DataRowView).Row as ralvirelDataSet.tartozasRow;
            if (tartozas == null)
            {
                return;
            }

            this.UseWaitCursor = true;
            new TartozasEditor(Program.data_cache).Modify(tartozas.id).ShowDialog(this);
            this.UseWaitCursor = false;
        }

        private void DeleteTartozas()
        {
            if (this.bsTartozas.Count <= 0)
            {
                return;
            }

            // The default button is No (Button2), so pressing Enter does not delete.
            if (MessageBox.Show("Biztosan törölni szeretné a kijelölt tartozás adato(ka)t?", "Törlés megerősítése",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                DialogResult.No)
            {
                return;
            }

            (this.bsTartozas.Current as DataRowView).Delete();
            // The deletion is only marked on the row until this call sends the dataset's changes
            // for the tartozas table through taTartozas.
            this.taTartozas.Update(this.ralvirelDataSet);
        }

        private void ShowPartnerek()
        {
            this.UseWaitCursor = true;
            new PartnerLista(Program.data_cache).ShowDialog(this);
            this.UseWaitCursor = false;
        }

        private void ShowJBAK()
        {
            this.UseWaitCursor = true;
            new JBAKLista(Program.data_cache).ShowDialog(this);
            this.UseWaitCursor = false;
        }

        private void ShowDevizanemek()
        {
            this.UseWaitCursor = true;
            new DevizanemLista(Program.data_cache).ShowDialog(this);
            this.UseWaitCursor = false;
        }


        private void FindTartozas(string match)
        {
            // An empty search resets to the always-true filter, which also drops any filter set by
            // the search dialog.
            if (match.Length == 0)
            {
                this.bsTartozas.Filter = default_filter;
            }
            else
            {
                string pattern = EscapeLikeValue(match);
                // Prefix match over several columns. For "Kft" the filter is "(true) AND
                // (szamlaszam LIKE 'Kft%' OR ...)". The dates are converted to text so they can be
                // matched as prefixes too.
                this.bsTartozas.Filter = String.Format("({0}) AND " +
                    "(szamlaszam LIKE '{1}%' OR " +
                    "CONVERT(kelt, 'System.String') LIKE '{1}%' OR " +
                    "CONVERT(esedekes, 'System.String') LIKE '{1}%' OR " +
                    "devizanem LIKE '{1}%' OR " +
                    "vevo_nev LIKE '{1}%' OR " +
                    "vevo_cim LIKE '{1}%' OR " +
                    "vevo_varos_nev LIKE '{1}%' OR " +
                    "vevo_orszag_kod LIKE '{1}%' OR " +
                    "vevo_iranyitoszam LIKE '{1}%')",
                    default_filter, pattern);
            }
        }

        /// <summary>
        /// Makes user text literal inside a LIKE pattern. [ ] % * are wrapped in brackets so they
        /// are not treated as wildcards, and a single quote is doubled so it cannot end the string
        /// literal. "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        #region Main form event handlers

        private void RalvirelMain_Load(object sender, EventArgs e)
        {
            // The title comes from the partner row of the current client in the shared dataset.
            this.Text = "TeldaraRalvirel - " + this.ralvirelDataSet.partner.FindByid(Program.UgyfelId).nev;
            Worker.DoWork += LoadData;
            Worker.RunWorkerCompleted += LoadDataCompleted;
            Worker.ProgressChanged += LoadDataProgress;
           
            // The grid stays unbound while the worker fills the tables; LoadDataCompleted binds it
            // again.
            gridTartozas.DataSource = null;
            BeginLoadData();
            Worker.RunWorkerAsync();
        }

        private void BeginLoadData()
        {
            Program.RalvirelSzamitas.Disable();
        }

        private void kilépésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void jegybankiAlapkamatokToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowJBAK();
        }

        private void devizanemekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowDevizanemek();
        }

        private void partnerekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPartnerek();
        }

        private void adatimportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void módosításToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifyTartozas();
        }

        private void gridTartozas_DoubleClick(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // With rows present a double-click edits the current claim; on an empty grid it opens
            // a new claim instead.
            if (grid.RowCount > 0)
            {
                ModifyTartozas();
            }
            else
            {
                AddNewTartozas();
            }
        }

        private void újToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewTartozas();
        }

        private void módosításToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ModifyTartozas();
        }

        private void törlésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteTartozas();
        }

        private void másikÜgyfélToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Blocked in demo mode and for the Fuggetlen licence type.
            if (Program.IsDemo || Program.CurrentLicence.Type == LicenseType.Fuggetlen)
            {
                MessageBox.Show(this, "Demo vagy 1 ügyfeles verzióban ez a funkció nem használható!", "Ügyfél választása",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only when a new client was chosen does the form close, with dontExit set so the
            // application keeps running.
            if (Program.ChoosePartner(null))
            {
                dontExit = true;
                Close();
            }
        }

        private void RalvirelMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!dontExit)
            {
                Program.State = ApplicationState.Exiting;
            }
            // The dataset can outlive this form, so the client's loaded rows are removed here.
            ralvirelDataSet.tartozas.Clear();
            ralvirelDataSet.tartozas_tetel.Clear();
            ralvirelDataSet.torlesztes.Clear();
        }

        #endregion

        private void searchToolStripTextBox_Search(object sender, SearchEventArgs e)
        {
            FindTartozas(e.SearchFor);
        }

        private void searchToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke refilters, so the grid follows the text as it is typed.
            FindTartozas(this.searchToolStripTextBox.Text);
        }

        private void gridTartozas_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Nothing is calculated when the table has no rows.
            if (this.ralvirelDataSet.tartozas.Count == 0)
            {
                return;
            }

            DataGridView view = (DataGridView)sender;
            // Covers the block the event reports: RowIndex 3 with RowCount 2 processes rows 3 and
            // 4.
            for (int rowIdx = e.RowIndex; rowIdx < (e.RowIndex + e.RowCount); ++rowIdx)
            {
                DataGridViewRow row = view.Rows[rowIdx];
                ralvirelDataSet.tartozasRow tartozas = (row.DataBoundItem as DataRowView).Row as ralvirelDataSet.tartozasRow;
                Program.RalvirelSzamitas.Futtat(tartozas, false, null);
            }
        }

        private void mnuKereses_Click(object sender, EventArgs e)
        {
            TartozasKereses dlgSearch = new TartozasKereses(Program.data_cache).Setup(filterValues);
            dlgSearch.ShowDialog(this);
            if (dlgSearch.DialogResult == DialogResult.OK)
            {
                // The dialog's filter replaces the whole current filter, including any
                // quick-search clause.
                this.bsTartozas.Filter = dlgSearch.GetFilterString();
                filterValues = dlgSearch.Values;
            }
        }
      

        private void beállításokToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void listaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BindingSource.Count reflects the current filter, so nothing is printed when no row
            // is visible.
            if (this.bsTartozas.Count <= 0)
            {
                return;
            }
            ReportHost.TartozasListaReport(this.bsTartozas).ShowDialog(this);
        }

        private void számlatartozásToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.bsTartozas.Current == null)
            {
                return;
            }
            // The invoice report needs a current row and is given the binding source.
            ReportHost.SzamlaReport(this.bsTartozas).ShowDialog(this);
        }

        private void ügyfélToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Ugyfelek(Program.data_cache).ShowDialog(this);
        }

        private void feladásToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Feladas().ShowDialog(this);
        }

        private void mNBÁrfolyamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ArfolyamLista(Program.data_cache).ShowDialog(this);
        }

        private void mnuKoltsegFeladas_Click(object sender, EventArgs e)
        {
            new KoltsegFeladas().ShowDialog(this);
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            // Opens the index of the same help file that helpProvider uses for F1.
            Help.ShowHelpIndex(this, "latuskamat.chm");
        }

        private void mnuReg_Click(object sender, EventArgs e)
        {
            new AppReg().Show();
        }
    }
}
