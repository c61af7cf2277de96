/*
 * Takes the loader's BackgroundWorker through Worker, which hooks its progress and completion
 * events; the form starts it once shown, so Worker must be set before Show. Progress reports move
 * the bar and keep any message in uzenet, the detail later shown on failure. Completion and Mégse
 * decide through Program.State and Program.LoadCancelled whether the program exits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// Az induló ablak: megjelenéskor elindítja a betöltést, mutatja a haladását és üzeneteit.
    /// Hiba vagy megszakítás esetén a program kilép (Exiting).
    /// </summary>
    public partial class Splash : Form
    {
        private BackgroundWorker worker;
        /// <summary>
        /// Holds the last reported message; if none came, the error dialog shows no detail.
        /// </summary>
        private string uzenet = "";

        public Splash()
        {
            InitializeComponent();
        }

        public BackgroundWorker Worker
        {
            get { return worker; }
            set
            {
                worker = value;
                worker.ProgressChanged += Worker_ProgressChanged;
                worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            }
        }

        private void Splash_Shown(object sender, EventArgs e)
        {
            worker.RunWorkerAsync();
        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbProgress.Value = e.ProgressPercentage;
            if (e.UserState != null)
            {
                // UserState is cast to string, so a report must carry a string or null.
                uzenet = (string)e.UserState;
                lblMessage.Text = uzenet;
            }
        }

        /// <summary>
        /// A Program kezelője után fut: hiba esetén kiírja az üzenetet, és hibánál vagy
        /// megszakításnál a program kilép.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Program.State == ApplicationState.Error)
            {
                MessageBox.Show(this, "A program betöltése nem sikerült:\r\n\r\n" + uzenet, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!Program.LoadCancelled)
            {
                // A load that succeeded and was not cancelled returns here, leaving the form open
                // and the state unchanged.
                return;
            }
            Program.State = ApplicationState.Exiting;
            Close();
        }

        private void btnMegse_Click(object sender, EventArgs e)
        {
            Program.LoadCancelled = true;
            btnMegse.Enabled = false;
            lblMessage.Text = "Betöltés megszakítása...";
            // While the worker runs, only the flag is set; the completion handler closes the form
            // once the worker ends.
            if (!worker.IsBusy)
            {
                Program.State = ApplicationState.Exiting;
                Close();
            }
        }
    }
}
