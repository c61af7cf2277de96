using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// The same period dialog as the late-interest posting, for the collection-cost posting.
    /// </summary>
    public class KoltsegFeladas : Feladas
    {
        public KoltsegFeladas()
        {
            Text = "Behajtási költségátalány feladás";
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

        protected override void OkButton_Click(object sender, EventArgs e)
        {
            var tol = dtpTol.Value.Date;
            var ig = dtpIg.Value.Date;
            ReportHost.BehajtasReport(Sorok(tol, ig), tol, ig).ShowDialog(this);
        }
    }
}
