/*
 * Tests that open the adjustment dialog through Dialog.Run on sample files, work the audio
 * controls from inside its message loop and, after OkBtn, check the volume and fade values written
 * into each item's MediaItemInfo. They also check that picking an audio item in the preview list
 * disables the video controls and that a video item enables them again. The volume track is saved
 * divided by 100, so 100 is 1f, 150 is 1.5f and 300 is 3f, and fades are saved in whole seconds at
 * 100 track units per second.
 */
using System.Windows.Forms;
using ProFile.Controls;
using Xunit;

namespace VideoConVerterApp.Tests
{
    public class AudioTests
    {
        [Fact]
        public void VolumeButtonsSaveTheTrackOverAHundredAndShowTheLabel()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                form.Press("TabAudioEffectBtn");
                var label = form.Find<Label>("VolumeValueLab");
                // One step down from the initial 100 gives 90, which the label shows as a plain
                // percentage.
                form.Press("btn_subVol");
                Assert.Equal("90%", label.Text);
                Assert.True(label.Visible);
                // Six steps of ten from 90 reach 150, which is saved as 1.5, while the label reads
                // 125%, halfway between 100 and 150.
                for (int i = 0; i < 6; i++)
                    form.Press("btn_addVol");
                // Above 100 the label compresses the scale.
                Assert.Equal("125%", label.Text);
                // The label is shown only for a while after a press; this pumps messages until it
                // hides, failing after the default 5 seconds.
                Dialog.WaitFor(() => !label.Visible);
                form.Press("OkBtn");
            });
            Assert.Equal(1.5f, items[0].ItemConfigInfo.MediaItemInfo.Volume);
        }

        [Fact]
        public void VolumeTrackStaysWithinItsRange()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                var volume = form.Find<PlayProgressBar>("Volume_Track");
                // The track clamps: at 0 a step down stays at 0, and 1000 is cut to the maximum of
                // 300.
                volume.Value = 0;
                form.Press("btn_subVol");
                Assert.Equal(0, volume.Value);
                volume.Value = 1000;
                Assert.Equal(300, volume.Value);
                form.Press("OkBtn");
            });
            Assert.Equal(3f, items[0].ItemConfigInfo.MediaItemInfo.Volume);
        }

        [Fact]
        public void FadeInAndOutTogetherAreCappedAtTheClipsSeconds()
        {
            var items = Dialog.Items("clip.mp4");
            Dialog.Run(items, form =>
            {
                // The fourth press adds nothing because fade-in stops at 3s, the clip's length
                // here. Fade-in and fade-out share that limit, so a fade-out press then stays at
                // 0s.
                for (int i = 0; i < 4; i++)
                    form.Press("SetFadeInUpBtn");
                Assert.Equal("3s", form.Find<Label>("ShowFadeInLab").Text);
                form.Press("SetFadeOutUpBtn");
                Assert.Equal("0s", form.Find<Label>("ShowFadeOutLab").Text);
                // Dropping fade-in to 2s frees one second, so two fade-out presses reach only 1s;
                // the tracks read 200 and 100.
                form.Press("SetFadeInDownBtn");
                form.Press("SetFadeOutUpBtn");
                form.Press("SetFadeOutUpBtn");
                Assert.Equal(new long[] { 200, 100 }, new[] { form.Find<PlayProgressBar>("VolumeFadeIn_Track").Value, form.Find<PlayProgressBar>("VolumeFadeOut_Track").Value });
                form.Press("OkBtn");
            });
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 2, 1 }, new[] { info.FadeIn_length, info.FadeOut_length });
        }

        [Fact]
        public void AnAudioItemLocksTheVideoControlsAndAVideoItemUnlocksThem()
        {
            string[] video = { "TabCropBtn", "TabEffectBtn", "Tab3DEffectBtn", "HorizontalVideoBtn", "VerticalVideoBtn", "ClockwiseVideoBtn", "AntiClockwiseVideoBtn" };
            // No button is pressed, so Dialog.Run closes the form itself after the body.
            Dialog.Run(Dialog.Items("clip.mp4", "song.m4a"), form =>
            {
                var list = form.Find<ImagePreviewList>("ImgPreList");
                list.SelectedIndex = 1;
                foreach (string name in video)
                    Assert.False(form.Find<Control>(name).Enabled, name);
                Assert.True(form.Find<XuImageButton>("TabAudioEffectBtn").Selected);
                Assert.True(form.Find<PictureBox>("pic_playaudio").Visible);
                list.SelectedIndex = 0;
                foreach (string name in video)
                    Assert.True(form.Find<Control>(name).Enabled, name);
                Assert.False(form.Find<PictureBox>("pic_playaudio").Visible);
            });
        }

        [Fact]
        public void AudioResetRestoresVolumeAndFades()
        {
            var items = Dialog.Items("song.m4a");
            Dialog.Run(items, form =>
            {
                form.Press("btn_addVol");
                form.Press("SetFadeInUpBtn");
                form.Press("SetFadeOutUpBtn");
                // The reset puts the volume track back to 100 and both fades to 0 before OK saves
                // them.
                form.Press("btn_audioReset");
                Assert.Equal(100, form.Find<PlayProgressBar>("Volume_Track").Value);
                Assert.Equal(0, form.Find<PlayProgressBar>("VolumeFadeIn_Track").Value);
                form.Press("OkBtn");
            });
            StructDLL.MediaItem info = items[0].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(1f, info.Volume);
            Assert.Equal(new[] { 0, 0 }, new[] { info.FadeIn_length, info.FadeOut_length });
        }

        [Fact]
        public void EachItemLoadsItsOwnFadesUncappedByTheLastOnes()
        {
            var items = Dialog.Items("clip.mp4", "clip.mp4");
            Dialog.Run(items, form =>
            {
                var list = form.Find<ImagePreviewList>("ImgPreList");
                // Item 0 gets a 2s fade-out. If switching to item 1 kept that value, the shared 3s
                // limit would cap item 1's fade-in at 1s, so reading 2s after switching away and
                // back shows each item loads its own fades.
                form.Press("SetFadeOutUpBtn");
                form.Press("SetFadeOutUpBtn");
                list.SelectedIndex = 1;
                form.Press("SetFadeInUpBtn");
                form.Press("SetFadeInUpBtn");
                list.SelectedIndex = 0;
                list.SelectedIndex = 1;
                Assert.Equal("2s", form.Find<Label>("ShowFadeInLab").Text);
                form.Press("OkBtn");
            });
            StructDLL.MediaItem first = items[0].ItemConfigInfo.MediaItemInfo;
            StructDLL.MediaItem second = items[1].ItemConfigInfo.MediaItemInfo;
            Assert.Equal(new[] { 0, 2, 2, 0 }, new[] { first.FadeIn_length, first.FadeOut_length, second.FadeIn_length, second.FadeOut_length });
        }
    }
}
