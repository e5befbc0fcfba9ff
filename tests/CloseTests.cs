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
            Assert.Equal(new[] { 0, 0, 64, 48, 0 }, new[] { info.CropX, info.CropY, info.CropW, info.CropH, info.Brightness });
        }
    }
}
