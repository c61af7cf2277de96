// Stand-in for the Report Viewer's Microsoft.Reporting.WinForms.ReportParameter (the real
// Report Viewer cannot be had here).
namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        internal string Value { get; private set; }
    }
}
