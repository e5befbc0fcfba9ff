/*
 * Checks the dialog's window behaviour: the tab buttons and the panels they raise, the fade-in on
 * opening and again on restore, and a mouse press on the title image.
 */
using System.Windows.Forms;
using ProFile.Controls;
using Xunit;

namespace VideoConVerterApp.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Parallel to _tabs: the button at each index raises the panel at the same index.
        /// </summary>
        private static readonly string[] _panels = { "TabCropPanel", "TabEffectPanel", "Tab3DEffectPanel", "TabAudioEffectPanel" };
        private static readonly string[] _tabs = { "TabCropBtn", "TabEffectBtn", "Tab3DEffectBtn", "TabAudioEffectBtn" };

        [Fact]
        public void TabButtonsRaiseTheirPanelAndSelectOnlyThemselves()
        {
            Dialog.Run(Dialog.Items("clip.mp4"), form =>
            {
                // Walking backwards ends on the crop tab, which leaves it selected for the check
                // below that pressing the selected tab does nothing.
                for (int i = _tabs.Length - 1; i >= 0; i--)
                {
                    form.Press(_tabs[i]);
                    Assert.Equal(_panels[i], TopPanel(form));
                    for (int j = 0; j < _tabs.Length; j++)
                        Assert.Equal(i == j, form.Find<XuImageButton>(_tabs[j]).Selected);
                }
                // The selected tab's button does nothing.
                form.Find<Panel>("TabEffectPanel").BringToFront();
                form.Press("TabCropBtn");
                Assert.Equal("TabEffectPanel", TopPanel(form));
            });
        }

        [Fact]
        public void FadesInAndFadesInAgainOnRestore()
        {
            Dialog.Run(Dialog.Items("clip.mp4"), form =>
            {
                Dialog.WaitFor(() => form.Opacity >= 1);
                // WM_SIZE with wParam 0, a restore.
                Dialog.Send(form, 5, 0, 0);
                // A restore drops the opacity to 0, and the fade then runs again.
                Assert.Equal(0, form.Opacity);
                Dialog.WaitFor(() => form.Opacity >= 1);
            });
        }

        [Fact]
        public void DraggingByTheTitleImageKeepsTheDialogOpen()
        {
            Dialog.Run(Dialog.Items("clip.mp4"), form =>
            {
                Dialog.MouseDown(form.Find<PictureBox>("MainImage"), 20, 5);
                Assert.True(form.Visible);
            });
        }

        /// <summary>
        /// Finds which of the four tab panels is in front. The Controls collection is kept in
        /// z-order with the front-most control first, so the first panel name met wins. Returns
        /// null if none of the panels is there.
        /// </summary>
        private static string TopPanel(Form form)
        {
            Control parent = form.Find<Panel>("TabCropPanel").Parent;
            string top = null;
            foreach (Control control in parent.Controls)
            {
                if (top == null && System.Array.IndexOf(_panels, control.Name) >= 0)
                    top = control.Name;
            }
            return top;
        }
    }
}
