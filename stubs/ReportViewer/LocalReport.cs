// Stand-in for the Report Viewer's Microsoft.Reporting.WinForms.LocalReport (the real Report
// Viewer cannot be had here). It reads the .rdlc (RDL XML) at ReportPath and fills each of its
// data sets from the ReportDataSource of the same name, with the fields that data set declares.
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    public class LocalReport
    {
        private static readonly object MissingField = new object();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public LocalReport()
        {
            ReportPath = "";
            ReportEmbeddedResource = "";
            DisplayName = "";
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>Relative paths are relative to the working directory.</summary>
        public string ReportPath { get; set; }

        /// <summary>
        /// Kept only: the definition is read from ReportPath alone, where the real LocalReport
        /// loads it from this embedded resource when it is set.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }

        public string DisplayName { get; set; }

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>Like the real one, throws when the report definition does not declare the parameter.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            if (!Elements(LoadDefinition(), "ReportParameter").Any(p => (string)p.Attribute("Name") == parameter.Name))
            {
                throw new ArgumentException(string.Format(
                    "An attempt was made to set a report parameter '{0}' that is not defined in this report.",
                    parameter.Name));
            }
            parameters.RemoveAll(p => p.Name == parameter.Name);
            parameters.Add(parameter);
        }

        /// <summary>Processes the report into text; throws with the message the viewer shows.</summary>
        internal RenderedReport Render()
        {
            XDocument definition = LoadDefinition();
            var report = new RenderedReport { Title = DisplayName };

            foreach (XElement declared in Elements(definition, "ReportParameter"))
            {
                ReportParameter parameter = parameters.FirstOrDefault(p => p.Name == (string)declared.Attribute("Name"));
                if (parameter != null)
                {
                    report.Parameters.Add(parameter.Name + " = " + parameter.Value);
                }
            }

            foreach (XElement dataSet in Elements(definition, "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(d => d.Name == name);
                if (source == null)
                {
                    throw new InvalidOperationException(string.Format(
                        "A data source instance has not been supplied for the data source '{0}'.", name));
                }

                List<XElement> fields = Elements(dataSet, "Field").ToList();
                var table = new RenderedTable
                                {
                                    Name = name,
                                    Columns = fields.Select(f => (string)f.Attribute("Name")).ToArray()
                                };
                foreach (object item in Items(source.Value))
                {
                    table.Rows.Add(fields
                        .Select(f => Format(FieldValue(item, Elements(f, "DataField").Select(d => d.Value).FirstOrDefault())))
                        .ToArray());
                }
                report.Tables.Add(table);
            }
            return report;
        }

        private XDocument LoadDefinition()
        {
            string path = ReportPath.Replace('\\', '/');
            const string error =
                "An error occurred during local report processing.{0}The report definition for report '{1}' has not been specified{2}";
            if (path.Length == 0)
            {
                throw new InvalidOperationException(string.Format(error, Environment.NewLine, "", ""));
            }
            try
            {
                return XDocument.Load(path);
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(string.Format(
                    error, Environment.NewLine, Path.GetFileNameWithoutExtension(path), Environment.NewLine + e.Message), e);
            }
        }

        /// <summary>RDL elements by local name, whatever the schema version's namespace.</summary>
        private static IEnumerable<XElement> Elements(XContainer container, string localName)
        {
            return container.Descendants().Where(e => e.Name.LocalName == localName);
        }

        private static IEnumerable Items(object value)
        {
            if (value is IListSource)
            {
                value = ((IListSource)value).GetList();
            }
            if (value is IEnumerable)
            {
                // A BindingSource enumerates its list as filtered and sorted.
                return (IEnumerable)value;
            }
            return value == null ? new object[0] : new[] { value };
        }

        private static object FieldValue(object item, string dataField)
        {
            if (dataField == null || item == null)
            {
                return MissingField;
            }
            if (item is DataRowView)
            {
                item = ((DataRowView)item).Row;
            }
            var row = item as DataRow;
            if (row != null)
            {
                return row.Table.Columns.Contains(dataField) ? row[dataField] : MissingField;
            }
            var property = item.GetType().GetProperty(dataField);
            return property != null ? property.GetValue(item, null) : MissingField;
        }

        /// <summary>
        /// The real report formats each value by its textbox's Format and expressions; here type
        /// alone decides, e.g. the double 386.12 gives "386,12" under hu-HU, a DateTime its short
        /// date, and anything else Convert.ToString.
        /// </summary>
        private static string Format(object value)
        {
            if (value == MissingField)
            {
                return "#Error";
            }
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToShortDateString();
            }
            if (value is double)
            {
                return ((double)value).ToString("N2", CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    internal class RenderedReport
    {
        public string Title;
        public readonly List<string> Parameters = new List<string>();
        public readonly List<RenderedTable> Tables = new List<RenderedTable>();
    }

    internal class RenderedTable
    {
        public string Name;
        public string[] Columns;
        public readonly List<string[]> Rows = new List<string[]>();
    }
}
