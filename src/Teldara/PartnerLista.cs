using System;
using System.Data;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class PartnerLista : Form
    {
        public PartnerLista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list shows the supplied dataset's partners; the editor merges what it saves into
        /// Program.data_cache.partner, so the list shows the saved rows when it is handed the cache.
        /// </summary>
        public PartnerLista(ralvirelDataSet dataset):this()
        {
            this.ralvirelDataSet = dataset;
            bsPartner.DataSource = this.ralvirelDataSet;
            // Sorted here, not in the designer: Mono's BindingSource refuses Sort before EndInit
            // and drops it when the DataSource changes.
            bsPartner.Sort = "nev";
        }
        public virtual void AddNew()
        {
            new PartnerEditor(this.ralvirelDataSet).AddNew(Program.UgyfelId).ShowDialog(this);
        }
        public virtual void Modify()
        {
            if (bsPartner.Current == null)
                return;
            ralvirelDataSet.partnerRow row = (bsPartner.Current as DataRowView).Row as ralvirelDataSet.partnerRow;
            new PartnerEditor(this.ralvirelDataSet).Modify(row.id).ShowDialog(this);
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
