using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class Feladas : Form
    {
        public Feladas()
        {
            InitializeComponent();
            // Az előző hónap az alapértelmezett időszak.
            var honapEleje = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpTol.Value = honapEleje.AddMonths(-1);
            dtpIg.Value = honapEleje.AddDays(-1);
        }

        /// <summary>
        /// Each debt is recalculated up to ig with its periods split at tol, so the periods
        /// starting on or after tol hold exactly the interest of tol..ig. A debt with no such
        /// period (due after ig, or no base rate) gives no row. Example: 100000 at 14 % over the
        /// 30 days of April gives 1150.68. The items' earlier periods are put back afterwards,
        /// so the main list's calculation is unchanged.
        /// </summary>
        private IList<FeladasSor> Sorok(DateTime tol, DateTime ig)
        {
            var sorok = new List<FeladasSor>();
            foreach (var tartozas in Program.data_cache.tartozas)
            {
                var tetelek = tartozas.Gettartozas_tetelRows();
                var elotte = tetelek.Select(t => t.Idoszakok).ToArray();

                Program.RalvirelSzamitas.Futtat(tartozas, tol, ig);
                var idoszakok = (from t in tetelek
                                 from i in t.Idoszakok
                                 where i.Tol.Date >= tol.Date && i.Ig.Date <= ig.Date && i.Napok > 0
                                 select i).ToList();
                if (idoszakok.Count > 0)
                {
                    sorok.Add(new FeladasSor(
                        tartozas.szamlaszam,
                        tartozas.partnerRow == null ? "" : tartozas.partnerRow.nev,
                        tartozas.devizanem,
                        idoszakok.Min(i => i.Tol),
                        idoszakok.Max(i => i.Ig),
                        idoszakok.Sum(i => i.Ralvirel)));
                }

                for (int i = 0; i < tetelek.Length; i++)
                {
                    tetelek[i].Idoszakok = elotte[i];
                }
            }
            return sorok;
        }

        protected virtual void OkButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var sorok = Sorok(dtpTol.Value.Date, dtpIg.Value.Date);
            Cursor.Current = Cursors.Default;
            ReportHost.FeladasReport(sorok).ShowDialog(this);
        }
    }
}
