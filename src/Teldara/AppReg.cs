/*
 * Lets the user view and change the licence owner, key and type. On load the fields are filled
 * from Program.CurrentLicence, and the label shows whether the program runs as a demo. Saving
 * writes three rows of the cached settings table and pushes them to the database through the table
 * adapter. Only after that write succeeds does it rebuild the current licence and report the
 * outcome.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// Regisztráció: a jelenlegi licenc adatai, és a tulajdonos, a licenckulcs és a licenc
    /// típusának megadása. Az adatok a settings táblába kerülnek (tulaj, kulcs, tipus), a licencet
    /// a program ezekből építi újra.
    /// </summary>
    public partial class AppReg : Form
    {
        public AppReg()
        {
            InitializeComponent();
        }

        private void AppReg_Load(object sender, EventArgs e)
        {
            txtTulaj.Text = Program.CurrentLicence.Name;
            txtKulcs.Text = Program.CurrentLicence.LicenseKey;
            // Index 1 is the group-licence entry of the drop-down; every other licence type shows
            // index 0.
            cmbTipus.SelectedIndex = Program.CurrentLicence.Type == LicenseType.Cegcsoport ? 1 : 0;
            MutatAllapot();
        }

        private void MutatAllapot()
        {
            lblAllapot.Text = Program.IsDemo ? "A program demó verzióként fut." : "Regisztrált verzió.";
        }

        private void SetSetting(string key, string val)
        {
            // Keys match case-insensitively, so an existing row is reused rather than duplicated;
            // a missing key gets a new row.
            var row = Program.data_cache.settings.FirstOrDefault(r => r.key.Equals(key, StringComparison.InvariantCultureIgnoreCase));
            if (row == null)
            {
                row = Program.data_cache.settings.NewsettingsRow();
                row.key = key;
                Program.data_cache.settings.AddsettingsRow(row);
            }
            row.val = val;
        }

        private void btnMentes_Click(object sender, EventArgs e)
        {
            SetSetting("tulaj", txtTulaj.Text.Trim());
            SetSetting("kulcs", txtKulcs.Text.Trim());
            // With no selection (index -1) the type is stored as "0".
            SetSetting("tipus", cmbTipus.SelectedIndex == 1 ? "1" : "0");
            try
            {
                taSettings.Update(Program.data_cache.settings);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Hiba történt az adatok mentése közben:\r\n\r\n" + ex.Message, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failed write the licence stays unchanged, although the cached settings
                // rows already hold the new values.
                return;
            }
            // MutatAllapot and the check below read IsDemo only after the licence is rebuilt from
            // the saved values.
            Program.CurrentLicence = Program.CreateLicence();
            MutatAllapot();
            if (Program.IsDemo)
            {
                MessageBox.Show(this, "A megadott licenckulcs érvénytelen, a program demó verzióként fut tovább.", "Regisztráció", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(this, "A regisztráció sikeres.", "Regisztráció", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBezar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
