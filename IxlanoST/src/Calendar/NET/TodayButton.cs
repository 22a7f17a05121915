/*
 * A CoolButton that its constructor sets to 72 by 29 pixels, labelled Today.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Calendar.NET
{
    class TodayButton : CoolButton
    {        
        public TodayButton()
        {            
            this.Size = new Size(72, 29);
            this.ButtonText = "Today";
        }
        
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TodayButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.DoubleBuffered = true;
            this.Name = "TodayButton";
            this.ResumeLayout(false);
        }
    }
}
