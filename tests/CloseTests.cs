/*
 * Tests for how the adjustment dialog ends: OkBtn returns OK, writes edits back to the items and
 * marks the shown item selected, while ExitBtn returns Cancel and leaves each item's values as
 * they were. Crops are sent as message 2027, with X and Y packed in wParam and width and height in
 * lParam, each pair as high and low 16 bits.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ProFile.Controls;
using Xunit;

namespace VideoConVerterApp.Tests
{
    public class CloseTests
    {
        [Fact]
        public void OkWritesTheEditsBackWithAnEvenCropAndSelectsTheShownItem()
        {
            var items = Dialog.Items("clip.mp4", "clip.mp4");
            DialogResult result = Dialog.Run(items, form =>
            {
                form.Find<ImagePreviewList>("ImgPreList").SelectedIndex = 1;
                // A 31x21 crop at 3,5 is saved as 30x20: the odd width and height are rounded down
                // to even, and the position is kept.
                Dialog.Send(form, 2027, 3 << 16 | 5, 31 << 16 | 21);
                form.Press("OkBtn");
            });
            Assert.Equal(DialogResult.OK, result);
            StructDLL.MediaItem info = items[1].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 3, 5, 30, 20 }, new[] { info.CropX, info.CropY, info.CropW, info.CropH });
            Assert.True(items[1].Selected);
            Assert.False(items[0].Selected);
        }

        [Fact]
        public void TheCloseButtonLeavesTheItemsAsTheyWere()
        {
            var items = Dialog.Items("clip.mp4");
            DialogResult result = Dialog.Run(items, form =>
            {
                form.Find<PlayProgressBar>("EffectBright_Track").Value = 300;
                Dialog.Send(form, 2027, 3 << 16 | 5, 31 << 16 | 21);
                form.Press("ExitBtn");
            });
            Assert.Equal(DialogResult.Cancel, result);
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            // 0,0 64x48 is the whole frame of the sample clip, and 0 brightness is neutral, so
            // neither edit reached the item.
            Assert.Equal(new[] { 0, 0, 64, 48, 0 }, new[] { info.CropX, info.CropY, info.CropW, info.CropH, info.Brightness });
        }

        [Fact]
        public void TheCloseButtonLeavesTheItemsDepthBlockAsItWas()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                form.Find<ComboBox>("EffectBox_3d").SelectedValue = (int)StructDLL.Effects_3D.Red_Cyan;
                form.Find<PlayProgressBar>("EffectDepth_Track").Value = 250;
                form.Press("OkBtn");
            }, true);
            // The pointer is kept so the later runs can check that the same block is still in
            // place.
            IntPtr block = items[0].ItemConfigInfo.MediaItemInfo.PEffectArgs_3D;

            // A depth moved, then closed: the item keeps its depth.
            Dialog.Run(items, form =>
            {
                form.Find<PlayProgressBar>("EffectDepth_Track").Value = 300;
                form.Press("ExitBtn");
            }, true);
            // Track 250 was stored as 5, and the 300 set before ExitBtn did not reach the block.
            Assert.Equal(5, Marshal.ReadInt32(block));

            // A 3D reset, then closed: the item's block is not freed.
            Dialog.Run(items, form =>
            {
                // On OK the reset would turn 3D off and clear the pointer; reading 5 from the kept
                // pointer afterwards relies on the block still being allocated.
                form.Press("btn_effectReset3D");
                form.Press("ExitBtn");
            }, true);
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(StructDLL.Effects_3D.Red_Cyan, info.EffectID_3d);
            Assert.Equal(block, info.PEffectArgs_3D);
            Assert.Equal(5, Marshal.ReadInt32(block));
        }
    }
}
