using System;
using System.Data;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class Ugyfelek : Form
    {
        public Ugyfelek()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list shows the supplied dataset's partners that have an ugyfel row; the editor
        /// merges what it saves into Program.data_cache.
        /// </summary>
        public Ugyfelek(ralvirelDataSet dataset):this()
        {
            this.ralvirelDataSet = dataset;
            bsUgyfel.DataSource = this.ralvirelDataSet;
            // Sorted here, not in the designer: Mono's BindingSource refuses Sort before EndInit
            // and drops it when the DataSource changes.
            bsUgyfel.Sort = "nev";
        }
        public void AddNew()
        {
            new UgyfelEditor(this.ralvirelDataSet).AddNew().ShowDialog(this);
            Frissites();
        }
        public void Modify()
        {
            if (bsUgyfel.Current == null)
                return;
            ralvirelDataSet.partnerRow row = (bsUgyfel.Current as DataRowView).Row as ralvirelDataSet.partnerRow;
            new UgyfelEditor(this.ralvirelDataSet).Modify(row.id).ShowDialog(this);
            Frissites();
        }
        private void Frissites()
        {
            // The filter reads the partners' ugyfel child rows, which a view does not watch, so it
            // is set again once the editor has merged a new client.
            String filter = bsUgyfel.Filter;
            bsUgyfel.RemoveFilter();
            bsUgyfel.Filter = filter;
        }

        private void újToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void megnyitásToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Modify();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Modify();
        }
    }
}
