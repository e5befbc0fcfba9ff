/*
 * Tests for the video effect controls (level tracks, effect and 3D combo boxes, flip and rotate
 * buttons, and their resets), checked through the values OkBtn writes into the item. The level
 * tracks are centered on 200, which is saved as 0, so each level is saved as the track value minus
 * 200. The 3D tests pass true to Dialog.Run, and the depth lives in a block that PEffectArgs_3D
 * points to, read with Marshal.ReadInt32.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ProFile.Controls;
using Xunit;

namespace VideoConVerterApp.Tests
{
    public class EffectTests
    {
        [Fact]
        public void LevelsEffectFlipsAndRotationAreSaved()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                // These are saved as 30, -50 and 200.
                form.Find<PlayProgressBar>("EffectBright_Track").Value = 230;
                form.Find<PlayProgressBar>("EffectContrast_Track").Value = 150;
                form.Find<PlayProgressBar>("EffectSaturation_Track").Value = 400;
                form.Find<ComboBox>("EffectBox").SelectedValue = (int)StructDLL.Effects.Old_film;
                // Each flip button toggles: two horizontal presses cancel out to 0, and one
                // vertical press leaves 1.
                form.Press("HorizontalVideoBtn");
                form.Press("HorizontalVideoBtn");
                form.Press("VerticalVideoBtn");
                // Clockwise twice is 270 then 180; anticlockwise goes back to 270.
                form.Press("ClockwiseVideoBtn");
                form.Press("ClockwiseVideoBtn");
                form.Press("AntiClockwiseVideoBtn");
                form.Press("OkBtn");
            });
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 30, -50, 200, 0, 1 }, new[] { info.Brightness, info.Contrast, info.Satruation, info.RotateFlip_X, info.RotateFlip_Y });
            Assert.Equal(StructDLL.Effects.Old_film, info.EffectID);
            Assert.Equal(StructDLL.RotateAngles.ROTATE_ANGLE_270, info.RotateAngle);
        }

        [Fact]
        public void EffectResetMakesEveryEffectNeutral()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                form.Find<PlayProgressBar>("EffectBright_Track").Value = 100;
                form.Find<ComboBox>("EffectBox").SelectedValue = (int)StructDLL.Effects.Gray;
                form.Press("VerticalVideoBtn");
                form.Press("ClockwiseVideoBtn");
                // The reset puts brightness back to the neutral 200 and the effect to No_Effect,
                // and clears the flip and rotation, all saved as 0.
                form.Press("EffectResetBtn");
                Assert.Equal(200, form.Find<PlayProgressBar>("EffectBright_Track").Value);
                Assert.Equal((int)StructDLL.Effects.No_Effect, form.Find<ComboBox>("EffectBox").SelectedValue);
                form.Press("OkBtn");
            });
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 0, 0, 0 }, new[] { info.Brightness, info.RotateFlip_Y, (int)info.RotateAngle });
            Assert.Equal(StructDLL.Effects.No_Effect, info.EffectID);
        }

        [Fact]
        public void A3DEffectGetsADepthBlockThatTheTrackWritesAndTheResetFrees()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                var depth = form.Find<PlayProgressBar>("EffectDepth_Track");
                // The depth track stays disabled until a 3D effect is picked.
                Assert.False(depth.Enabled);
                form.Find<ComboBox>("EffectBox_3d").SelectedValue = (int)StructDLL.Effects_3D.Red_Cyan;
                Assert.True(depth.Enabled);
                // Track 250 is written into the new depth block as 5.
                depth.Value = 250;
                form.Press("OkBtn");
            }, true);
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(StructDLL.Effects_3D.Red_Cyan, info.EffectID_3d);
            Assert.NotEqual(IntPtr.Zero, info.PEffectArgs_3D);
            Assert.Equal(5, Marshal.ReadInt32(info.PEffectArgs_3D));

            // Opened again, the depth is read back; the reset turns 3D off and frees the block.
            Dialog.Run(items, form =>
            {
                var depth = form.Find<PlayProgressBar>("EffectDepth_Track");
                Assert.Equal(250, depth.Value);
                // After the reset the track shows 200 and is disabled, and OK then saves
                // Turn_off_3D_Effect with a zero pointer.
                form.Press("btn_effectReset3D");
                Assert.False(depth.Enabled);
                Assert.Equal(200, depth.Value);
                form.Press("OkBtn");
            }, true);
            info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(StructDLL.Effects_3D.Turn_off_3D_Effect, info.EffectID_3d);
            Assert.Equal(IntPtr.Zero, info.PEffectArgs_3D);
        }
    }
}
