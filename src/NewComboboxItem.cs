#region

using System.Drawing;

#endregion

namespace VideoConVerterApp.CustContrls
{
    /// <summary>
    /// An entry of a NewCombobox, bound by its Text and Value.
    /// </summary>
    public class NewComboboxItem
    {
        public int Value { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }
}
