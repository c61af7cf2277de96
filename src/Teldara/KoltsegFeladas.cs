using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class KoltsegFeladas : Form
    {
        public KoltsegFeladas()
        {
            InitializeComponent();
            // Az előző hónap az alapértelmezett időszak.
            var ho = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpTol.Value = ho.AddMonths(-1);
            dtpIg.Value = ho.AddDays(-1);
        }

        /// <summary>
        /// The collection-cost fee falls due the day after the debt's due date, so a debt due on
        /// the last day of March belongs to April's posting. Debts without a fee are left out.
        /// </summary>
        private IList<ralvirelDataSet.tartozasRow> Sorok(DateTime tol, DateTime ig)
        {
            return (from t in Program.data_cache.tartozas
                    where t.vkoltseg > 0 &&
                        t.esedekes.AddDays(1).Date >= tol.Date &&
                        t.esedekes.AddDays(1).Date <= ig.Date
                    orderby t.esedekes
                    select t).ToList();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            var tol = dtpTol.Value.Date;
            var ig = dtpIg.Value.Date;
            ReportHost.BehajtasReport(Sorok(tol, ig), tol, ig).ShowDialog(this);
        }
    }
}
