using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// 
    /// PictureBoxCategory
    /// 
    /// picture box that carries a category id and an on/off state
    /// 
    /// </summary>
    public class PictureBoxCategory : PictureBox
    {
        /// <summary>
        /// getter and setter for this pictureBox's Unique id
        /// </summary>
        public int CategoryID { get; set; }
        /// <summary>
        /// boolean to know if the pictureBox has been flipped on or off.
        /// </summary>
        public bool IsOn { get { return (bool)Tag; } private set { } }

        /// <summary>
        /// turns graphic 'on'
        /// </summary>
        public void SetOn()
        {
            // IsOn unboxes Tag, so reading it throws until SetOn or SetOff has stored a bool here.
            Tag = true;
        }
        /// <summary>
        /// turns graphic 'off'
        /// </summary>
        public void SetOff()
        {
            // Any non-bool value put in Tag also makes IsOn throw.
            Tag = false;
        }
    }
}
