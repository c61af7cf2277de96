using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    public partial class TartozasKereses : Form
    {
        const string default_filter = "true";
        const string DATE_FORMAT = "yyyy-MM-dd";

        public TartozasKereses()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The currency list offers the codes of the dataset's currencies.
        /// </summary>
        public TartozasKereses(ralvirelDataSet dataset) : this()
        {
            cmbDevizanem.Items.Add("");
            cmbDevizanem.Items.AddRange(dataset.devizanem.OrderBy(d => d.kod).Select(d => (object)d.kod).ToArray());
        }

        /// <summary>
        /// Fills the fields from the values of the last search (none on the first one).
        /// </summary>
        public TartozasKereses Setup(Dictionary<string, string> values)
        {
            if (values == null)
            {
                return this;
            }
            txtSzamlaszam.Text = values["szamlaszam"];
            txtVevoNev.Text = values["vevo_nev"];
            cmbDevizanem.Text = values["devizanem"];
            SetDate(dtpKeltTol, values["kelt_tol"]);
            SetDate(dtpKeltIg, values["kelt_ig"]);
            SetDate(dtpEsedekesTol, values["esedekes_tol"]);
            SetDate(dtpEsedekesIg, values["esedekes_ig"]);
            return this;
        }

        /// <summary>
        /// The fields' values; an unticked date is an empty string.
        /// </summary>
        public Dictionary<string, string> Values
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { "szamlaszam", txtSzamlaszam.Text.Trim() },
                    { "vevo_nev", txtVevoNev.Text.Trim() },
                    { "devizanem", cmbDevizanem.Text.Trim() },
                    { "kelt_tol", GetDate(dtpKeltTol) },
                    { "kelt_ig", GetDate(dtpKeltIg) },
                    { "esedekes_tol", GetDate(dtpEsedekesTol) },
                    { "esedekes_ig", GetDate(dtpEsedekesIg) },
                };
            }
        }

        /// <summary>
        /// The DataView filter of the filled fields, ANDed: invoice number and currency as a
        /// prefix, buyer name anywhere in the name, dates within the given days (both ends
        /// included). With every field empty it is the main list's default filter.
        /// </summary>
        public string GetFilterString()
        {
            var values = Values;
            var clauses = new List<string>();
            if (values["szamlaszam"] != "")
                clauses.Add(String.Format("szamlaszam LIKE '{0}%'", EscapeLikeValue(values["szamlaszam"])));
            if (values["vevo_nev"] != "")
                clauses.Add(String.Format("vevo_nev LIKE '%{0}%'", EscapeLikeValue(values["vevo_nev"])));
            if (values["devizanem"] != "")
                clauses.Add(String.Format("devizanem LIKE '{0}%'", EscapeLikeValue(values["devizanem"])));
            AddDateClauses(clauses, "kelt", values["kelt_tol"], values["kelt_ig"]);
            AddDateClauses(clauses, "esedekes", values["esedekes_tol"], values["esedekes_ig"]);

            if (clauses.Count == 0)
            {
                return default_filter;
            }
            return "(" + String.Join(") AND (", clauses) + ")";
        }

        /// <summary>
        /// The upper end is compared as "before the next day", so a date with a time of day on
        /// the last day still matches.
        /// </summary>
        private static void AddDateClauses(List<string> clauses, string column, string tol, string ig)
        {
            if (tol != "")
                clauses.Add(String.Format(CultureInfo.InvariantCulture, "{0} >= #{1:MM/dd/yyyy}#", column, ParseDate(tol)));
            if (ig != "")
                clauses.Add(String.Format(CultureInfo.InvariantCulture, "{0} < #{1:MM/dd/yyyy}#", column, ParseDate(ig).AddDays(1)));
        }

        private static DateTime ParseDate(string value)
        {
            return DateTime.ParseExact(value, DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        private static string GetDate(DateTimePicker picker)
        {
            return picker.Checked ? picker.Value.ToString(DATE_FORMAT, CultureInfo.InvariantCulture) : "";
        }

        private static void SetDate(DateTimePicker picker, string value)
        {
            if (value != "")
            {
                picker.Value = ParseDate(value);
            }
            picker.Checked = value != "";
        }

        /// <summary>
        /// Escapes a value for a DataView LIKE pattern as RalvirelMain does: wildcards and
        /// brackets are wrapped in brackets, a single quote is doubled. "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
