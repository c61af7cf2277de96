using System;
using System.ComponentModel;
using System.Drawing;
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
        /// Elfér benne a kiválasztott nap és a lenyitó gomb: a designer szélessége .NET alatt elég,
        /// de a Mono nagyobb eszköztár-betűjével a nap lemaradna.
        /// </summary>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            Size size = base.GetPreferredSize(constrainingSize);
            int width = TextRenderer.MeasureText(DateTimePicker.Value.ToShortDateString(), DateTimePicker.Font).Width + 34;
            return new Size(Math.Max(size.Width, width), size.Height);
        }

        /// <summary>
        /// A dátumválasztó kitölti az elemet (a Mono-féle gazda a saját méretén hagyná).
        /// </summary>
        protected override void OnBoundsChanged()
        {
            base.OnBoundsChanged();
            DateTimePicker.Width = Width;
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
