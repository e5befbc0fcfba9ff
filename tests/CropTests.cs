/*
 * Tests for the crop controls on a 64x48 sample clip. The four spin boxes hold margins (left,
 * right, top, bottom), while the item stores the crop as X, Y, width and height. So the right
 * margin is 64 - X - width and the bottom margin is 48 - Y - height. Crops arrive either as
 * message 2027 or from edits to the spin boxes.
 */
using System.Windows.Forms;
using Xunit;

namespace VideoConVerterApp.Tests
{
    public class CropTests
    {
        [Fact]
        public void ACropDraggedOnThePreviewFillsTheSpinBoxesAndRaisesASmallSize()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                // X 10, Y 6, W 30, H 4 as the engine posts it.
                Dialog.Send(form, 2027, 10 << 16 | 6, 30 << 16 | 4);
                // Right is 64 - 10 - 30 = 24; height 4 is raised to the minimum of 20, so bottom
                // is 48 - 6 - 20 = 22.
                Assert.Equal(new decimal[] { 10, 24, 6, 22 }, SpinBoxes(form));
                form.Press("OkBtn");
            });
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 10, 6, 30, 20 }, new[] { info.CropX, info.CropY, info.CropW, info.CropH });
        }

        [Fact]
        public void SpinBoxesKeepMarginsEvenAndTheCropAtLeast20()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                // An odd difference is nudged by one toward zero.
                form.Find<NumericUpDown>("LeftNum").Value = 11;
                form.Find<NumericUpDown>("RightNum").Value = 5;
                form.Find<NumericUpDown>("TopNum").Value = 3;
                // 11, 5 and 3 each drop by one, to 10, 4 and 2.
                Assert.Equal(new decimal[] { 10, 4, 2, 0 }, SpinBoxes(form));
                // Each limit follows the other margin and leaves 20 pixels between the two.
                NumericUpDown left = form.Find<NumericUpDown>("LeftNum");
                NumericUpDown bottom = form.Find<NumericUpDown>("BottomNum");
                // Left's maximum is 64 - 4 - 20 = 40 and bottom's is 48 - 2 - 20 = 26, leaving a
                // 20x20 crop at 40,2.
                left.Value = left.Maximum;
                bottom.Value = bottom.Maximum;
                Assert.Equal(new decimal[] { 40, 4, 2, 26 }, SpinBoxes(form));
                form.Press("OkBtn");
            });
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 40, 2, 20, 20 }, new[] { info.CropX, info.CropY, info.CropW, info.CropH });
        }

        [Fact]
        public void ZoomComboSavesTheViewTypeAndCropResetRestoresTheFrame()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                form.Find<ComboBox>("ViewTypesBox").SelectedValue = (int)StructDLL.ViewTypes._16__9;
                Dialog.Send(form, 2027, 10 << 16 | 6, 30 << 16 | 24);
                // The reset clears the margins and sets the zoom back to Original; the zoom chosen
                // after it is what OK saves.
                form.Press("CropResetBtn");
                Assert.Equal(new decimal[] { 0, 0, 0, 0 }, SpinBoxes(form));
                Assert.Equal((int)StructDLL.ViewTypes.Original, form.Find<ComboBox>("ViewTypesBox").SelectedValue);
                form.Find<ComboBox>("ViewTypesBox").SelectedValue = (int)StructDLL.ViewTypes._4__3;
                form.Press("OkBtn");
            });
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 0, 0, 64, 48 }, new[] { info.CropX, info.CropY, info.CropW, info.CropH });
            Assert.Equal(StructDLL.ViewTypes._4__3, info.ViewType);
        }

        private static decimal[] SpinBoxes(Form form)
        {
            // The order is left, right, top, bottom, matching the expected arrays.
            return new[]
            {
                form.Find<NumericUpDown>("LeftNum").Value, form.Find<NumericUpDown>("RightNum").Value,
                form.Find<NumericUpDown>("TopNum").Value, form.Find<NumericUpDown>("BottomNum").Value
            };
        }
    }
}
