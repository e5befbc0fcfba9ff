#region

using System.Windows.Forms;

#endregion

namespace VideoConVerterApp.CustContrls
{
    /// <summary>
    /// A panel drawn double-buffered.
    /// </summary>
    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            DoubleBuffered = true;
        }
    }
}
