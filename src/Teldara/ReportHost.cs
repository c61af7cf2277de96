/*
 * Hosts a ReportViewer that renders local RDLC report files from the reports folder next to the
 * working directory. Each public static factory creates a form and calls a private setup method,
 * which sets the report path, the display name (copied into the window title) and the named data
 * sources. The form's Load handler only refreshes the viewer, so all setup has to happen before
 * the form is shown. Szamla is the one report that builds data itself: the current tartozas row
 * plus a per-period summary of its items.
 */
namespace WelvaLin.UI.WinForms.Teldara
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters;
    using Microsoft.Reporting.WinForms;
    #endregion

    public class ReportHost : Form
    {
        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private HelpProvider helpProvider;

        public ReportHost()
        {
            InitializeComponent();
        }

        #region report type-dependent init
        public static ReportHost FeladasReport(IList<FeladasSor> data)
        {
            var rh = new ReportHost();
            // The ReportDataSource name must match the dataset name declared inside the RDLC file,
            // or the report cannot bind its data.
            rh.Feladas(new ReportDataSource("Követelések", data));
            return rh;
        }

        private void Feladas(ReportDataSource dataSource)
        {
            // A relative path, so it resolves against the process's current directory rather than
            // the executable's folder.
            reportViewer1.LocalReport.ReportPath = @".\reports\Feladas.rdlc";
            reportViewer1.LocalReport.DisplayName = "Késedelmi ralvirel feladás";
            Text = reportViewer1.LocalReport.DisplayName;

            // Clearing first ensures the report sees only this one data source.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(dataSource);
        }
    
        public static ReportHost TartozasListaReport(BindingSource bs)
        {
            var rh = new ReportHost();
            rh.TartozasLista(new ReportDataSource("lista", bs));
            return rh;
        }

        private void TartozasLista(ReportDataSource ds)
        {
            reportViewer1.LocalReport.ReportPath = @".\reports\Tartozaslista.rdlc";
            reportViewer1.LocalReport.DisplayName = "Aktuális követelés állomány";
            Text = reportViewer1.LocalReport.DisplayName;

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(ds);
        }
    
        public static ReportHost SzamlaReport(BindingSource bs)
        {
            var rh = new ReportHost();
            rh.Szamla(bs);
            return rh;
        }

        private void Szamla(BindingSource bs)
        {
            reportViewer1.LocalReport.ReportPath = @".\reports\Szamlatartozas.rdlc";
            reportViewer1.LocalReport.DisplayName = "Számlánkénti késedelmi ralvirel";
            Text = reportViewer1.LocalReport.DisplayName;

            // The binding source's current item must be a DataRowView whose Row is a tartozasRow;
            // otherwise the casts give null and a NullReferenceException follows.
            var currentRow = (bs.Current as DataRowView).Row as ralvirelDataSet.tartozasRow;

            // ReportDataSource takes a collection, so the single row is wrapped in a one-element
            // list.
            IList<ralvirelDataSet.tartozasRow> tartozasData = new List<ralvirelDataSet.tartozasRow>(1);
            tartozasData.Add(currentRow);

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Tartozas", tartozasData));

            // Flattens the periods of every item row, groups them by start, end and rate, and sums
            // Ralvirel per group, ordered by start. For example, two items that share the same
            // Tol, Ig and rate with Ralvirel 100 and 50 yield one line of 150. The query is
            // deferred and runs when the report reads it.
            var tartozasTetelSorok =
                from t in currentRow.Gettartozas_tetelRows()
                from i in t.Idoszakok
                select new
                           {
                               t,
                               i
                           }
                into a
                group a.i by new
                                 {
                                     a.i.Tol,
                                     a.i.Ig,
                                     a.i.IgaziRalvirelMertek
                                 }
                into idoszakok
                orderby idoszakok.Key.Tol
                select new SzamlaTartozasTetelsor(
                    idoszakok.Key.Tol,
                    idoszakok.Key.Ig,
                    idoszakok.Key.IgaziRalvirelMertek,
                    idoszakok.Sum(k => k.Ralvirel)
                    );

            reportViewer1.LocalReport.DataSources.Add(
                new ReportDataSource("Részletek", tartozasTetelSorok));
        }
        #endregion report type-dependent init
        
        public static ReportHost BehajtasReport(IList<ralvirelDataSet.tartozasRow> tartozasok, DateTime tol, DateTime ig)
        {
            var rh = new ReportHost();
            rh.Behajtas(tartozasok, tol, ig);
            return rh;
        }

        private void Behajtas(IList<ralvirelDataSet.tartozasRow> tartozasok, DateTime tol, DateTime ig)
        {
            // The path is set before SetParameters because the parameters refer to the report
            // loaded from it.
            reportViewer1.LocalReport.ReportPath = @".\reports\Behajtas.rdlc";
            reportViewer1.LocalReport.DisplayName = "Behajtási költségátalány feladás";
            // DateTime.ToString() without a format uses the current culture's default date and
            // time pattern.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("tol", tol.ToString()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ig", ig.ToString()));

            Text = reportViewer1.LocalReport.DisplayName;

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Behajtas", tartozasok));
        }

        /// <summary>
        /// Registers the binding source under the name ds on top of the default setup; no report
        /// path is set here.
        /// </summary>
        public ReportHost(BindingSource bs)
            : this()
        {
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ds", bs));
        }
    
        private void ReportHost_Load(object sender, EventArgs e)
        {
            // Renders using whatever path, parameters and data sources the factory set before the
            // form was shown.
            reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the viewer is configured and docked, then resumed once it has
        /// been added.
        /// </summary>
        private void InitializeComponent()
        {
            reportViewer1 = new ReportViewer();
            helpProvider = new HelpProvider();
            SuspendLayout();

            reportViewer1.BorderStyle = BorderStyle.None;
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.LocalReport.ReportEmbeddedResource = "";
            reportViewer1.Location = new System.Drawing.Point(0, 0);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.ShowDocumentMapButton = false;
            reportViewer1.Size = new System.Drawing.Size(790, 450);
            reportViewer1.TabIndex = 0;

            helpProvider.HelpNamespace = "latuskamat.chm";

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(790, 450);
            Controls.Add(reportViewer1);
            DoubleBuffered = true;
            Name = "ReportHost";
            StartPosition = FormStartPosition.CenterParent;
            Text = "ReportHost";
            Load += new EventHandler(ReportHost_Load);
            ResumeLayout(false);
        }
    }
}
