using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// A tool strip text box that shows a grey hint (cue banner) while it is empty. The hint is
    /// drawn by the Windows edit control; under Mono it is not shown.
    /// </summary>
    public class CueToolStripTextBox : ToolStripTextBox
    {
        private string cueText = "";

        public CueToolStripTextBox()
        {
            Control.HandleCreated += new EventHandler(Control_HandleCreated);
        }

        [Category("Appearance"), DefaultValue("")]
        public string CueText
        {
            get { return cueText; }
            set
            {
                cueText = value ?? "";
                if (Control.IsHandleCreated) { SetCueBanner(); }
            }
        }

        /// <summary>
        /// The box keeps the width it was given, as under .NET; Mono would size it to its text, so
        /// an empty box would shrink to nothing.
        /// </summary>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            return new Size(Width, base.GetPreferredSize(constrainingSize).Height);
        }

        private void Control_HandleCreated(object sender, EventArgs e)
        {
            SetCueBanner();
        }

        // wParam 1: the hint stays visible while the box has the focus.
        private void SetCueBanner()
        {
            Native.SendMessage(Control.Handle, Native.EM_SETCUEBANNER, (IntPtr)1, cueText);
        }
    }
}
