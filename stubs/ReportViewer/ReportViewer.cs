// Stand-in for the Report Viewer control, Microsoft.Reporting.WinForms.ReportViewer (the real
// Report Viewer cannot be had here). RefreshReport shows the report's title, its parameters and
// one read-only grid per data set; a processing error is shown in the viewer instead.
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class ReportViewer : UserControl
    {
        private readonly Panel page;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            page = new Panel
                       {
                           Dock = DockStyle.Fill,
                           AutoScroll = true,
                           BackColor = SystemColors.Window,
                           Padding = new Padding(12)
                       };
            Controls.Add(page);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>This viewer has no document map; the setting is kept only.</summary>
        public bool ShowDocumentMapButton { get; set; }

        /// <summary>
        /// Unlike the real viewer, which processes the report in the background and raises
        /// RenderingComplete, this renders synchronously on the calling thread and has no toolbar,
        /// paging or export.
        /// </summary>
        public void RefreshReport()
        {
            var parts = new List<Control>();
            try
            {
                RenderedReport report = LocalReport.Render();
                parts.Add(MakeLabel(report.Title, new Font(Font.FontFamily, 14f, FontStyle.Bold)));
                if (report.Parameters.Count > 0)
                {
                    parts.Add(MakeLabel(string.Join(Environment.NewLine, report.Parameters.ToArray()), Font));
                }
                foreach (RenderedTable table in report.Tables)
                {
                    parts.Add(MakeLabel(table.Name, new Font(Font, FontStyle.Bold)));
                    parts.Add(MakeGrid(table));
                }
            }
            catch (Exception e)
            {
                parts.Clear();
                Label error = MakeLabel(e.Message, Font);
                error.ForeColor = Color.DarkRed;
                parts.Add(error);
            }

            page.SuspendLayout();
            while (page.Controls.Count > 0)
            {
                page.Controls[0].Dispose();
            }
            // Controls docked to the top stack up from the last one added.
            for (int i = parts.Count - 1; i >= 0; i--)
            {
                page.Controls.Add(parts[i]);
            }
            page.ResumeLayout();
        }

        private static Label MakeLabel(string text, Font font)
        {
            return new Label
                       {
                           Text = text,
                           Font = font,
                           AutoSize = true,
                           Dock = DockStyle.Top,
                           Padding = new Padding(0, 8, 0, 4)
                       };
        }

        private static DataGridView MakeGrid(RenderedTable table)
        {
            var grid = new DataGridView
                           {
                               Dock = DockStyle.Top,
                               ReadOnly = true,
                               AllowUserToAddRows = false,
                               AllowUserToDeleteRows = false,
                               RowHeadersVisible = false,
                               BackgroundColor = SystemColors.Window,
                               AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
                           };
            // A report shows no selection.
            grid.DefaultCellStyle.SelectionBackColor = grid.DefaultCellStyle.BackColor;
            grid.DefaultCellStyle.SelectionForeColor = grid.DefaultCellStyle.ForeColor;
            foreach (string column in table.Columns)
            {
                grid.Columns.Add(column, column);
            }
            foreach (string[] row in table.Rows)
            {
                grid.Rows.Add(row);
            }
            grid.Height = grid.ColumnHeadersHeight + table.Rows.Count * grid.RowTemplate.Height
                          + SystemInformation.HorizontalScrollBarHeight + 4;
            return grid;
        }
    }
}
