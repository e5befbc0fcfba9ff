/*
 * Shows a standard modal message box, picking the MessageBoxIcon from a table by the PicType's
 * position, so the table must stay in the same order as the enum's members.
 */
#region

using System.Windows.Forms;

#endregion

namespace ShowMessage
{
    /// <summary>
    /// The program's modal message box.
    /// </summary>
    public static class MsgBox
    {
        private static readonly MessageBoxIcon[] _icons =
        {
            MessageBoxIcon.None, MessageBoxIcon.Error, MessageBoxIcon.Warning, MessageBoxIcon.Information, MessageBoxIcon.Question
        };

        public static DialogResult Show(string title, string text, PicType picType, MessageBoxButtons buttons, bool displayHelpButton)
        {
            return MessageBox.Show(text, title, buttons, _icons[(int)picType], MessageBoxDefaultButton.Button1, 0, displayHelpButton);
        }
    }
}
