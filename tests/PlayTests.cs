/*
 * Follows the static VideoPlay.VideoPlayer state alongside the progress bar, the time label and
 * the play button through play, pause, resume, stop and the replay at the end. A second test opens
 * the dialog on a file that is gone from disk and reads the caption of the box it shows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProFile.Controls;
using Xunit;

namespace VideoConVerterApp.Tests
{
    public class PlayTests
    {
        [Fact]
        public void PlaysPausesResumesStopsAndReplaysAtTheEnd()
        {
            Dialog.Run(Dialog.Items("clip.mp4"), form =>
            {
                var bar = form.Find<PlayProgressBar>("VideoTrack_TBar");
                var time = form.Find<Label>("PlayerTimeLab");
                // The bar's maximum of 3000000 pairs with the 00:00:03 total in the label for this
                // clip.
                Assert.Equal(3000000, bar.MaxValue);
                Dialog.WaitFor(() => bar.Value > 0);
                Assert.Matches(@"^00:00:0\d/00:00:03$", time.Text);

                form.Press("PlayBtn");
                Assert.Equal(VideoPlay.PlayerState.IsPausing, VideoPlay.VideoPlayer.PlayState);
                // The first wait lets updates queued before the pause land, so the value read next
                // is the held one.
                Pump(200);
                long held = bar.Value;
                Pump(300);
                Assert.Equal(held, bar.Value);
                form.Press("PlayBtn");
                Assert.Equal(VideoPlay.PlayerState.IsPlaying, VideoPlay.VideoPlayer.PlayState);

                form.Press("StopBtn");
                Assert.Equal(VideoPlay.PlayerState.Default, VideoPlay.VideoPlayer.PlayState);
                Assert.Equal(0, bar.Value);
                Assert.Equal("00:00:00/00:00:00", time.Text);
                Assert.False(form.Find<XuImageButton>("PlayBtn").BtnState);

                form.Press("PlayBtn");
                // At the end the form marks the player Finished and, from within that, plays again.
                int changes = 0;
                // Subscribing after the press keeps that press's own state change out of the
                // count.
                VideoPlay.VideoPlayer.PlayStateChanged += (sender, e) => changes++;
                Dialog.WaitFor(() => changes == 2, 10000);
                Assert.Equal(VideoPlay.PlayerState.IsPlaying, VideoPlay.VideoPlayer.PlayState);
                // A value below a third of the maximum shows that playback started again from the
                // beginning.
                Dialog.WaitFor(() => bar.Value < 1000000);
            });
        }

        /// <summary>
        /// Sleeps on the UI thread so that messages queue up, then handles them together with
        /// DoEvents.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
            Application.DoEvents();
        }

        [Fact]
        public void AFileTheEngineCannotPlayShowsTheError()
        {
            // GetTempFileName creates an empty file, and appending .mp4 gives a separate path for
            // the copy.
            string copy = Path.GetTempFileName() + ".mp4";
            File.Copy("Data/clip.mp4", copy);
            var items = new List<PlayListItem> { new PlayListItem(copy) };
            // The item is built while the file exists, and the file is deleted before the dialog
            // opens, so the engine meets a missing file.
            File.Delete(copy);
            string shown = null;
            Dialog.Run(items, form =>
            {
                // First throws, failing the test, if no form other than the dialog is open.
                Form box = Application.OpenForms.Cast<Form>().First(open => open != form);
                shown = box.Text;
                box.Close();
            });
            Assert.Equal("Information", shown);
        }
    }
}
