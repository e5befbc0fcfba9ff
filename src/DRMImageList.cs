#region

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ProFile.Controls
{
    /// <summary>
    /// Holds a list of images filled at design time. It is not seen at run time.
    /// </summary>
    public class DRMImageList : Control
    {
        public DRMImageList()
        {
            ImageList = new List<Image>();
            Visible = false;
        }

        public List<Image> ImageList { get; set; }
    }
}
