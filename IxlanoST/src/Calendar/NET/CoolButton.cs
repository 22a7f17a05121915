using System.Drawing;
using System.Windows.Forms;

namespace Calendar.NET
{
    /// <summary>
    /// A flat button drawn by the calendar itself: a bordered box with ButtonText in the middle.
    /// Clicks come through the usual Click event.
    /// </summary>
    internal class CoolButton : UserControl
    {
        private string buttonText = string.Empty;

        public CoolButton()
        {
            this.DoubleBuffered = true;
            this.Cursor = Cursors.Hand;
        }

        public string ButtonText
        {
            get { return buttonText; }
            set
            {
                buttonText = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle box = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.ControlLightLight, box);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
            TextRenderer.DrawText(e.Graphics, buttonText, this.Font, box, this.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
