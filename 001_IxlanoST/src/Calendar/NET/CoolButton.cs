using System.Windows.Forms;

namespace Calendar.NET
{
    // BUILD PLACEHOLDER: replaced by the calendar work.
    internal class CoolButton : UserControl
    {
        public string ButtonText { get; set; }
    }
}
