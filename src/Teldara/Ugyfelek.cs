using System;
using System.Data;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// The clients' list: the buyers' list over the partners that have an ugyfel row, edited with
    /// UgyfelEditor; the editor merges what it saves into Program.data_cache.
    /// </summary>
    public class Ugyfelek : PartnerLista
    {
        public Ugyfelek(ralvirelDataSet dataset) : base(dataset)
        {
            Name = "Ugyfelek";
            Text = "Ügyfelek";
            bsPartner.Filter = "Count(Child(partnerugyfel).id) > 0";
        }

        public override void AddNew()
        {
            new UgyfelEditor(this.ralvirelDataSet).AddNew().ShowDialog(this);
            Frissites();
        }

        public override void Modify()
        {
            if (bsPartner.Current == null)
                return;
            ralvirelDataSet.partnerRow row = (bsPartner.Current as DataRowView).Row as ralvirelDataSet.partnerRow;
            new UgyfelEditor(this.ralvirelDataSet).Modify(row.id).ShowDialog(this);
            Frissites();
        }

        private void Frissites()
        {
            // The filter reads the partners' ugyfel child rows, which a view does not watch, so it
            // is set again once the editor has merged a new client.
            String filter = bsPartner.Filter;
            bsPartner.RemoveFilter();
            bsPartner.Filter = filter;
        }
    }
}
