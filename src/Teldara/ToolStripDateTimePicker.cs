using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace WelvaLin.UI.WinForms.Teldara
{
    /// <summary>
    /// Dátumválasztó eszköztár- és menüelem: egy DateTimePicker vezérlőt hordoz.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.MenuStrip)]
    public class ToolStripDateTimePicker : ToolStripControlHost
    {
        public ToolStripDateTimePicker()
            : base(new DateTimePicker())
        {
        }

        /// <summary>
        /// A hordozott dátumválasztó; a designer a tulajdonságait közvetlenül menti.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DateTimePicker DateTimePicker
        {
            get { return (DateTimePicker)Control; }
        }

        /// <summary>
        /// A szöveg dátumként értelmezve a kiválasztott nap (mint a .NET DateTimePicker.Text);
        /// a Mono-féle DateTimePicker csak a saját megjelenítési formátumát fogadná el.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime nap;
                if (DateTime.TryParse(value, out nap))
                    DateTimePicker.Value = nap;
            }
        }
    }
}
