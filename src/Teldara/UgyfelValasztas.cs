/*
 * Lists the partners that also have an ugyfel row, sorted by name, and returns the chosen
 * partner's id; a double click on the list closes the dialog with OK, just like the OK button.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// Az ügyfél kiválasztása: az ügyfelek (az ugyfel táblában szereplő partnerek) listája.
    /// </summary>
    public partial class UgyfelValasztas : Form
    {
        public UgyfelValasztas()
        {
            InitializeComponent();
        }

        public UgyfelValasztas(ralvirelDataSet dataset) : this()
        {
            // The list holds partner rows; DisplayMember shows nev and ValueMember yields id.
            lstUgyfelek.DataSource = dataset.partner.Where(p => dataset.ugyfel.Any(u => u.id == p.id)).OrderBy(p => p.nev).ToList();
        }

        public int UgyfelId
        {
            get { return (int)lstUgyfelek.SelectedValue; }
        }

        private void lstUgyfelek_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
