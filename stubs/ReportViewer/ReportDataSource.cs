// Stand-in for the Report Viewer's Microsoft.Reporting.WinForms.ReportDataSource (the real
// Report Viewer cannot be had here): names the data set of the report definition that Value fills.
namespace Microsoft.Reporting.WinForms
{
    using System.Collections.ObjectModel;

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        /// <summary>A BindingSource, DataTable, DataView or any IEnumerable of rows or objects.</summary>
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
