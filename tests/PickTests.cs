/*
 * Drives the thumbnail strip of the adjust dialog through the shared Dialog helpers. It checks
 * what a pick loads into the player, the sliders and the title, and when the strip raises
 * SelectedChanged.
 */
using System.Windows.Forms;
using ProFile.Controls;
using Xunit;

namespace VideoConVerterApp.Tests
{
    public class PickTests
    {
        [Fact]
        public void PickingAThumbnailPlaysItAndLoadsItsSettingsAndName()
        {
            var items = Dialog.Items("clip.mp4", "clip.mp4");
            // The media info is read into a local, changed and assigned back, so the edit reaches
            // the item whatever kind of type it is.
            StructDLL.MediaItem second = items[1].ItemConfigInfo.MediaItemInfo;
            second.Brightness = -30;
            second.MediaEndPos = 2000000;
            items[1].ItemConfigInfo.MediaItemInfo = second;
            items[1].VideoOutName = "the second clip with a long output name.mp4";
            Dialog.Run(items, form =>
            {
                var list = form.Find<ImagePreviewList>("ImgPreList");
                // A click on the second thumbnail of the strip; square thumbnails 4 pixels apart.
                Dialog.MouseDown(list, list.ClientSize.Height + 4 + 2, 2);
                Assert.Equal(1, list.SelectedIndex);
                Assert.Equal(VideoPlay.PlayerState.IsPlaying, VideoPlay.VideoPlayer.PlayState);
                Assert.Equal(2000000, form.Find<PlayProgressBar>("VideoTrack_TBar").MaxValue);
                // The brightness of -30 set above is expected to show as 170 on the brightness
                // track.
                Assert.Equal(170, form.Find<PlayProgressBar>("EffectBright_Track").Value);
                string title = form.Find<Label>("TitleLab").Text;
                Assert.StartsWith("Adjust: the second", title);
                // The long output name is cut short and ends in two dots.
                Assert.EndsWith("..", title);
            });
        }

        [Fact]
        public void TheStripRaisesSelectedChangedOnlyForANewThumbnail()
        {
            Dialog.Run(Dialog.Items("clip.mp4", "clip.mp4"), form =>
            {
                var list = form.Find<ImagePreviewList>("ImgPreList");
                int changes = 0;
                list.SelectedChanged += (sender, e) => changes++;
                // Index 0 is expected to be current already, so this assignment must not raise the
                // event.
                list.SelectedIndex = 0;
                // A click past the last thumbnail selects nothing.
                Dialog.MouseDown(list, 3 * (list.ClientSize.Height + 4) + 2, 2);
                Assert.Equal(0, changes);
                list.SelectedIndex = 1;
                Assert.Equal(1, changes);
            });
        }
    }
}
