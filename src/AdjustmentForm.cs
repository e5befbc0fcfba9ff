/*
 * A modal dialog that edits the visible playlist items: crop, view type, colour effect, rotation
 * and flip, 3D effect and depth, and audio volume and fades. It previews each edit on the shared
 * VideoPlay.VideoPlayer. ShowDialog copies each item's MediaItem struct into _itemOptions, and the
 * thumbnail strip ImgPreList picks which copy is being edited. SetEditData loads the selected copy
 * into the controls. Each control handler changes the copy through SaveConfigTemp, which also
 * sends it to the player while it plays or is paused. OK writes the copies back to the items; any
 * other close frees the copies' 3D depth blocks instead.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ProFile.Controls;
using VideoConVerterApp.CustContrls;
using ProjectInfoManger;

#endregion

namespace VideoConVerterApp
{
    public partial class AdjustmentForm : Form
    {
        #region 窗体

        /// <summary>
        /// Smallest crop width or height, in source pixels. It is subtracted from every crop
        /// spinner's maximum, and crop sizes that arrive by window message are raised to it.
        /// </summary>
        private const int _minWidthHeight = 20;

        /// <summary>
        /// The visible items passed to ShowDialog. Their indexes match _itemOptions and the
        /// ImgPreList thumbnails, and ImgPreList.SelectedIndex is used as the index into all three.
        /// </summary>
        private List<PlayListItem> _items;
        /// <summary>
        /// Working copies that the controls edit. An entry is replaced as a whole each time
        /// SaveConfigTemp stores a changed struct.
        /// </summary>
        private List<StructDLL.MediaItem> _itemOptions;
        /// <summary>
        /// True while code writes the crop spinners' maxima and values itself. The spinner handlers
        /// then return at once, and SaveConfigTemp stores edits without pushing them to the player.
        /// </summary>
        private bool _notNumValueChanged;
        /// <summary>
        /// Milliseconds left before the volume percentage label hides again. It is counted down by
        /// the volume timer.
        /// </summary>
        private int _showVolumeValueTime;
        private bool _timerRun;
        /// <summary>
        /// Drives the countdown of the volume label. The constructor sets it to tick every 100 ms.
        /// </summary>
        private Timer _timerVolumeValue = new Timer();

        public AdjustmentForm()
        {
            // The controls below are reparented onto MainImage so that their transparent
            // backgrounds are painted from MainImage rather than from the form.
            InitializeComponent();
            FormStyleFunc.LoadSkinInfo(this);
            TitleLab.Parent = MainImage;
            ExitBtn.Parent = MainImage;
            MinBtn.Parent = MainImage;
            ImgPreList.Parent = MainImage;
            PlayBtn.Parent = MainImage;
            StopBtn.Parent = MainImage;
            HorizontalVideoBtn.Parent = MainImage;
            VerticalVideoBtn.Parent = MainImage;
            VideoTrack_TBar.Parent = MainImage;
            TabCropBtn.Parent = MainImage;
            TabEffectBtn.Parent = MainImage;
            Tab3DEffectBtn.Parent = MainImage;
            TabAudioEffectBtn.Parent = MainImage;
            TabEffectPanel.Parent = MainImage;
            TabAudioEffectPanel.Parent = MainImage;
            Tab3DEffectPanel.Parent = MainImage;
            TabCropPanel.Parent = MainImage;
            OkBtn.Parent = MainImage;
            PlayerTimeLab.Parent = MainImage;
            ClockwiseVideoBtn.Parent = MainImage;
            AntiClockwiseVideoBtn.Parent = MainImage;
            OutputPanel.Parent = MainImage;
            OriginalPanel.Parent = MainImage;
            VolumeValueLab.BackColor = Color.Transparent;
            PlayerTimeLab.BackColor = Color.Transparent;
            ImgPreList.BackColor = Color.Transparent;
            VideoTrack_TBar.BackColor = Color.Transparent;
            EffectSaturation_Track.BackColor = Color.Transparent;
            EffectDepth_Track.BackColor = Color.Transparent;
            EffectContrast_Track.BackColor = Color.Transparent;
            EffectBright_Track.BackColor = Color.Transparent;
            Volume_Track.BackColor = Color.Transparent;
            VolumeFadeIn_Track.BackColor = Color.Transparent;
            VolumeFadeOut_Track.BackColor = Color.Transparent;
            EffectSaturation_Track.ForeColor = Color.Transparent;
            EffectDepth_Track.ForeColor = Color.Transparent;
            EffectContrast_Track.ForeColor = Color.Transparent;
            EffectBright_Track.ForeColor = Color.Transparent;
            Volume_Track.ForeColor = Color.Transparent;
            VolumeFadeIn_Track.ForeColor = Color.Transparent;
            VolumeFadeOut_Track.ForeColor = Color.Transparent;
            ShowFadeInLab.Parent = ShowFadeInPic;
            ShowFadeOutLab.Parent = ShowFadeOutPic;
            ImgPreList.SelectedChanged += ImgPreList_SelectedChanged;
            TitleLab.TextChanged += TitleLab_TextChanged;
            TitleLab.ParentChanged += TitleLab_ParentChanged;
            // TitleLab.Parent is MainImage by now, so the title is re-centred whenever that image
            // is resized.
            TitleLab.Parent.SizeChanged += TitleLab_TextChanged;
            TitleLab.FontChanged += TitleLab_TextChanged;
            TitleLab.SizeChanged += TitleLab_TextChanged;
            _timerVolumeValue.Tick += timerVolumeValue_Tick;
            _timerVolumeValue.Interval = 100;
            TimerRun = false;
            VolumeValueLab.Visible = false;
        }

        /// <summary>
        /// Only visible playlist items are edited. _itemOptions holds struct copies at the same
        /// indexes as _items, each with its own depth block. Edits touch only these copies until
        /// OK writes them back, so Cancel leaves the items unchanged.
        /// </summary>
        public DialogResult ShowDialog(List<PlayListItem> items, bool is3D = false)
        {
            // The starting tab is chosen before the form is shown. SetTab ignores a tab that is
            // already selected.
            if (is3D)
                SetTab(Tab3DEffectPanel, Tab3DEffectBtn);
            else
                SetTab(TabCropPanel, TabCropBtn);

            _items = new List<PlayListItem>();
            foreach (PlayListItem item in items)
            {
                if (item.Visible)
                    _items.Add(item);
            }
            _itemOptions = new List<StructDLL.MediaItem>();
            for (int i = 0; i < _items.Count; i++)
            {
                // MediaItem is a struct, so this is a copy of the item's settings. Its pointer
                // field still refers to the item's own depth block.
                StructDLL.MediaItem option = _items[i].ItemConfigInfo.MediaItemInfo;
                // An item with a 3D depth block gets a fresh four-byte block in its copy, holding
                // the same int. Later depth edits then write only into the copy's block.
                if (option.PEffectArgs_3D != IntPtr.Zero)
                {
                    option.PEffectArgs_3D = Marshal.AllocHGlobal(sizeof(int));
                    Marshal.WriteInt32(option.PEffectArgs_3D, Marshal.ReadInt32(_items[i].ItemConfigInfo.MediaItemInfo.PEffectArgs_3D));
                }
                _itemOptions.Add(option);
            }

            // Blocks until the form closes. The Load handler runs in here and needs _items and
            // _itemOptions to be filled already.
            DialogResult result = base.ShowDialog();
            // Without OK the copies' depth blocks were not handed to the items, so they are freed.
            if (result != DialogResult.OK)
            {
                foreach (StructDLL.MediaItem option in _itemOptions)
                {
                    if (option.PEffectArgs_3D != IntPtr.Zero)
                        Marshal.FreeHGlobal(option.PEffectArgs_3D);
                }
            }
            // The thumbnail list is cleared on a new thread, and ShowDialog returns without
            // waiting for it to finish.
            new System.Threading.Thread(new System.Threading.ThreadStart(ImgPreList.Clear)).Start();
            return result;
        }

        #region 接收和发送消息

        /// <summary>
        /// The standard Windows resize message. The two values after it are application-defined
        /// messages that the player sends to this window.
        /// </summary>
        private const int WM_SIZE = 5;
        private const int MSG_RENDER_END = 2026;
        private const int MSG_CROP_CHANGE = 2027;
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_SIZE:
                    // A wParam of 0 means the window was restored, for example after being
                    // minimized. The form is made invisible and StartTimer fades it back in.
                    if ((int)m.WParam == 0)
                    {
                        this.Opacity = 0;
                        this.StartTimer.Enabled = true;
                    }
                    break;
                // The player reports a new crop rectangle as four 16-bit values packed into wParam
                // and lParam. SetCropInfoByDll unpacks them.
                case MSG_CROP_CHANGE:
                    //读取剪切区域
                    SetCropInfoByDll((int)m.WParam, (int)m.LParam);
                    break;
                case MSG_RENDER_END:
                    // Finished is the state that VideoPlayer_PlayStateChanged answers by calling
                    // PlayBtn_Click again, so the preview starts over.
                    VideoPlay.VideoPlayer.PlayState = VideoPlay.PlayerState.Finished;
                    break;
            }
            base.DefWndProc(ref m);
        }

        /// <summary>
        /// The form has no border, so a left press on the title image or title label hands the drag
        /// to Windows, which then moves the window.
        /// </summary>
        private void MainImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                WindowDrag.ReleaseCapture();
                WindowDrag.SendMessage(this.Handle, 0x0112, 0xF012, 0);//WM_SYSCOMMAND, SC_MOVE + HTCAPTION
            }
        }

        #endregion

        #region 控件位置、透明、字符串等控制

        /// <summary>
        /// Fires when the constructor moves TitleLab onto MainImage. It hooks the new parent's
        /// resize and centres the title on it.
        /// </summary>
        private void TitleLab_ParentChanged(object sender, EventArgs e)
        {
            TitleLab.Parent.SizeChanged += TitleLab_TextChanged;
            FormStyleFunc.SetLabelCenterInControl(TitleLab, MainImage);
        }

        private void TitleLab_TextChanged(object sender, EventArgs e)
        {
            FormStyleFunc.SetLabelCenterInControl(TitleLab, MainImage);
        }

        private void Tab3DEffectBtn_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void TabAudioEffectBtn_Click(object sender, EventArgs e)
        {
            if (!TabAudioEffectBtn.Selected)
                SetTab(TabAudioEffectPanel, TabAudioEffectBtn);
        }

        private void Tab3DEffectBtn_Click(object sender, EventArgs e)
        {
            SetTab(Tab3DEffectPanel, Tab3DEffectBtn);
        }

        private void TabCropBtn_Click(object sender, EventArgs e)
        {
            SetTab(TabCropPanel, TabCropBtn);
        }

        private void TabEffectBtn_Click(object sender, EventArgs e)
        {
            SetTab(TabEffectPanel, TabEffectBtn);
        }

        /// <summary>
        /// Only the chosen panel's z-order changes here. Afterwards the chosen button is the only
        /// selected tab button, and choosing the tab that is already selected does nothing.
        /// </summary>
        private void SetTab(Panel pan, XuImageButton btn)
        {
            if (btn.Selected)
                return;
            pan.BringToFront();
            TabEffectBtn.Selected = false;
            TabCropBtn.Selected = false;
            Tab3DEffectBtn.Selected = false;
            TabAudioEffectBtn.Selected = false;
            btn.Selected = true;
        }

        /// <summary>
        /// Form Opacity starts at 0. Each tick adds 0.5, so two ticks make the form fully opaque,
        /// and the timer then turns itself off.
        /// </summary>
        private void StartTimer_Tick(object sender, EventArgs e)
        {
            Opacity += 0.5;
            if (Opacity >= 1d)
                (sender as Timer).Enabled = false;
        }

        /// <summary>
        /// Ties the label's visibility to the timer. The label shows exactly while the timer runs,
        /// and setting the current value again does nothing.
        /// </summary>
        private bool TimerRun
        {
            set
            {
                if (value == _timerRun)
                    return;
                VolumeValueLab.Visible = _timerRun = value;
                if (_timerRun)
                    _timerVolumeValue.Start();
                else
                    _timerVolumeValue.Stop();
            }
        }

        /// <summary>
        /// Negative values are stored as 0, and the timer runs only while time is left. For
        /// example, 1200 loses 100 per tick and hides the label after 12 ticks.
        /// </summary>
        private int ShowVolumeValueTime
        {
            get { return _showVolumeValueTime; }
            set
            {
                _showVolumeValueTime = value <= 0 ? 0 : value;
                TimerRun = _showVolumeValueTime > 0;
            }
        }

        private void timerVolumeValue_Tick(object sender, EventArgs e)
        {
            ShowVolumeValueTime -= _timerVolumeValue.Interval;
        }

        #endregion

        #endregion

        #region 窗体事件

        /// <summary>
        /// Runs inside ShowDialog, after _items is filled. _items[0] is read below, so at least one
        /// visible item is needed.
        /// </summary>
        private void AdjustmentForm_Load(object sender, EventArgs e)
        {
            this.Text = ProjectInfoManger.ReleaseInfo.CompanyName + " " + ProjectInfoManger.ReleaseInfo.ProductName;
            VideoPlay.ResetPlayer();
            // Binds the shared player's progress bar to this form's track and subscribes to the
            // player's events.
            VideoPlay.VideoPlayer.PlayProgress = VideoTrack_TBar;
            VideoPlay.VideoPlayer.PlayStateChanged += VideoPlayer_PlayStateChanged;
            VideoPlay.VideoPlayer.PlayProgress.ValueChanged += PlayProgress_ValueChanged;

            // Each Tag names a MediaItem property that SaveConfigTemp(string, object) sets by
            // reflection. "Satruation" matches the property name as it is spelled there.
            EffectBright_Track.Tag = "Brightness";
            EffectContrast_Track.Tag = "Contrast";
            EffectSaturation_Track.Tag = "Satruation";
            // Colour tracks run from 0 to 400 and stand for -200 to 200. The handlers subtract 200
            // when saving, and SetEditData adds it back.
            EffectBright_Track.MaxValue = 400;
            EffectContrast_Track.MaxValue = 400;
            EffectSaturation_Track.MaxValue = 400;
            Volume_Track.Tag = "Volume";
            // Volume track values are hundredths, so 100 is a volume of 1.0 and 300 is the
            // largest, 3.0.
            Volume_Track.MaxValue = 300;
            Volume_Track.Value = 100;
            VolumeFadeIn_Track.Tag = "FadeIn_length";
            // Fade tracks hold seconds times 100, so 0 to 1000 covers 0 to 10 seconds.
            VolumeFadeIn_Track.MaxValue = 1000;
            VolumeFadeIn_Track.Value = 0;
            VolumeFadeOut_Track.Tag = "FadeOut_length";
            VolumeFadeOut_Track.MaxValue = 1000;
            VolumeFadeOut_Track.Value = 0;
            // The depth track holds (depth + 20) × 10. The handlers write track / 10 − 20, so a
            // track value of 250 gives a depth of 5.
            EffectDepth_Track.MaxValue = 400;
            EffectDepth_Track.Value = StructDLL.DefaultDepthValue * 10L;

            ViewTypesBox.Tag = "ViewType";
            // Lists the members of the ViewTypes enum as combo entries. A double underscore in a
            // name becomes ":" and single underscores are dropped, so a member written _16__9
            // shows as 16:9.
            FieldInfo[] viewTypeFields = typeof(StructDLL.ViewTypes).GetFields(BindingFlags.Static | BindingFlags.Public);
            var viewTypeItems = new NewComboboxItem[viewTypeFields.Length];
            for (int i = 0; i < viewTypeFields.Length; i++)
            {
                var item = new NewComboboxItem();
                item.Value = Convert.ToInt32(viewTypeFields[i].GetValue(null));
                item.Text = viewTypeFields[i].Name.Replace("__", ":").Replace("_", "");
                viewTypeItems[i] = item;
            }
            ViewTypesBox.DisplayMember = "Text";
            ViewTypesBox.ValueMember = "Value";
            ViewTypesBox.DataSource = viewTypeItems;
            // The combos start at the first item's values. SetEditData sets them again for
            // whichever item is selected.
            ViewTypesBox.SelectedValue = (int)_items[0].ItemConfigInfo.MediaItemInfo.ViewType;

            EffectBox.Tag = "EffectID";
            FieldInfo[] effectFields = typeof(StructDLL.Effects).GetFields(BindingFlags.Static | BindingFlags.Public);
            var effectItems = new NewComboboxItem[effectFields.Length];
            for (int i = 0; i < effectFields.Length; i++)
            {
                var item = new NewComboboxItem();
                item.Value = Convert.ToInt32(effectFields[i].GetValue(null));
                item.Text = effectFields[i].Name.Replace("_", " ");
                effectItems[i] = item;
            }
            EffectBox.DataSource = effectItems;
            EffectBox.DisplayMember = "Text";
            EffectBox.ValueMember = "Value";
            EffectBox.SelectedValue = (int)_items[0].ItemConfigInfo.MediaItemInfo.EffectID;

            Tab3DEffectBtn.Visible = Tab3DEffectPanel.Visible;
            // The 3D combo draws pictures only when the glasses image list has any images.
            if (IMG_Glasses.ImageList.Count > 0)
                EffectBox_3d.ShowImage = true;
            EffectBox_3d.Tag = "EffectID_3d";
            FieldInfo[] effect3DFields = typeof(StructDLL.Effects_3D).GetFields(BindingFlags.Static | BindingFlags.Public);
            var effect3DItems = new NewComboboxItem[effect3DFields.Length];
            for (int i = 0; i < effect3DFields.Length; i++)
            {
                var item = new NewComboboxItem();
                item.Value = Convert.ToInt32(effect3DFields[i].GetValue(null));
                item.Text = effect3DFields[i].Name.Replace("_", " ");
                // Picture i of IMG_Glasses belongs to enum member i. The first member never gets a
                // picture.
                if (i != 0 && i < IMG_Glasses.ImageList.Count && IMG_Glasses.ImageList[i] != null)
                    item.Image = IMG_Glasses.ImageList[i];
                effect3DItems[i] = item;
            }
            EffectBox_3d.DataSource = effect3DItems;
            EffectBox_3d.DisplayMember = "Text";
            EffectBox_3d.ValueMember = "Value";
            EffectBox_3d.SelectedValue = (int)_items[0].ItemConfigInfo.MediaItemInfo.EffectID_3d;

            // Thumbnails are added in _items order, which keeps ImgPreList indexes equal to the
            // _items and _itemOptions indexes. If several items are Selected, the last one wins.
            for (int i = 0; i < _items.Count; i++)
            {
                string thumbnailPath = _items[i].ThumbnailImagePath;
                if (File.Exists(thumbnailPath))
                {
                    ImgPreList.AddImage(thumbnailPath);
                }
                else
                {
                    // When the thumbnail file is missing, a generic video or audio image is used,
                    // chosen from the media file name.
                    Image thumbnail = VideoPlay.IsVideo(_items[i].ItemConfigInfo.MediaItemInfo.FileName)
                        ? PlayListView.ListItemsThumbnailVideo
                        : PlayListView.ListItemsThumbnailAudio;
                    ImgPreList.AddImage(thumbnail);
                }
                if (_items[i].Selected)
                    ImgPreList.SelectedIndex = i;
            }
            // When no item was marked Selected, the first thumbnail is selected.
            if (ImgPreList.SelectedIndex == -1 && _items.Count > 0)
                ImgPreList.SelectedIndex = 0;

            // Each tab button shows its pressed image while it is the selected tab.
            TabEffectBtn.SelectedImage = TabEffectBtn.MouMouseDown;
            TabCropBtn.SelectedImage = TabCropBtn.MouMouseDown;
            Tab3DEffectBtn.SelectedImage = Tab3DEffectBtn.MouMouseDown;
            TabAudioEffectBtn.SelectedImage = TabAudioEffectBtn.MouMouseDown;
        }

        private void AdjustmentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the shared player so that no preview of this form keeps running after it
            // closes.
            VideoPlay.ResetPlayer();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // Playback stops before the item settings are replaced.
            StopBtn_Click(StopBtn, EventArgs.Empty);
            for (int i = 0; i < _itemOptions.Count; i++)
            {
                // The crop width and height are made even by dropping one pixel, for example 641
                // becomes 640.
                StructDLL.MediaItem option = _itemOptions[i];
                //裁剪宽高取偶数
                if (option.CropW % 2 != 0)
                    option.CropW -= 1;
                if (option.CropH % 2 != 0)
                    option.CropH -= 1;
                // The copy's depth block takes the place of the item's own.
                if (_items[i].ItemConfigInfo.MediaItemInfo.PEffectArgs_3D != IntPtr.Zero)
                    Marshal.FreeHGlobal(_items[i].ItemConfigInfo.MediaItemInfo.PEffectArgs_3D);
                _items[i].ItemConfigInfo.MediaItemInfo = option;
            }
            // Marks the item under the selected thumbnail as Selected. Other items' flags are left
            // unchanged.
            _items[ImgPreList.SelectedIndex].Selected = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MinBtn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it. ShowDialog then sees a result other than
        /// OK and frees the copies' depth blocks.
        /// </summary>
        private void ExitBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void ImgPreList_SelectedChanged(object sender, EventArgs e)
        {
            // Ignores a selection outside the edited items, for example -1 while the list is empty
            // or being cleared.
            if (ImgPreList.SelectedIndex >= _itemOptions.Count || ImgPreList.SelectedIndex < 0)
                return;

            // The preview panels stay hidden until the player reports IsPlaying.
            OriginalPanel.Visible = false;
            OutputPanel.Visible = false;
            StopBtn_Click(StopBtn, new EventArgs());
            // Forcing BtnState to true makes PlayBtn_Click start the newly selected item rather
            // than pause the old one.
            PlayBtn.BtnState = true;
            PlayBtn_Click(PlayBtn, new EventArgs());
            SetEditData();

            // Keeps the title text before ": " and appends the item's output name, so the previous
            // item's name is dropped.
            string title = TitleLab.Text;
            int index = title.IndexOf(": ");
            if (index == -1)
                index = title.Length;
            TitleLab.Text = title.Substring(0, index) + ": " + _items[ImgPreList.SelectedIndex].VideoOutName;
            Graphics graphics = this.CreateGraphics();
            int cut = 0;
            // Drops characters from the end until the title measures at most 130 pixels, then
            // appends "..". The ".." itself is not measured.
            while (graphics.MeasureString(TitleLab.Text.Substring(0, TitleLab.Text.Length - cut), TitleLab.Font).Width > 130f)
                cut++;
            graphics.Dispose();
            TitleLab.Text = TitleLab.Text.Substring(0, TitleLab.Text.Length - cut) + (cut > 0 ? ".." : "");
        }

        #endregion

        #region 播放

        /// <summary>
        /// A BtnState of false pauses. A paused player resumes. Otherwise a new play starts for the
        /// selected item.
        /// </summary>
        private void PlayBtn_Click(object sender, EventArgs e)
        {
            if (!PlayBtn.BtnState)
            {
                VideoPlay.VideoPlayer.PausePlay();
                return;
            }
            if (VideoPlay.VideoPlayer.PlayState == VideoPlay.PlayerState.IsPausing)
            {
                VideoPlay.VideoPlayer.ResumePlay();
                return;
            }
            if (ImgPreList.SelectedIndex >= _items.Count || ImgPreList.SelectedIndex < 0)
                return;

            var mediaInfo = _items[ImgPreList.SelectedIndex].ItemConfigInfo.MediaItemInfo;
            // The progress range comes from the item's stored start and end positions, not from
            // the copy.
            VideoPlay.VideoPlayer.PlayProgress.MaxValue = mediaInfo.MediaEndPos - mediaInfo.MediaStartPos;
            // The item may give one or more play segments. Each one is replaced by the edited
            // copy, keeping only that segment's start and end positions, so the preview shows the
            // current edits.
            StructDLL.MediaItem[] playItems = VideoPlay.GetMediaItemInfoByListItem(_items[ImgPreList.SelectedIndex]);
            for (int i = 0; i < playItems.Length; i++)
            {
                StructDLL.MediaItem playItem = _itemOptions[ImgPreList.SelectedIndex];
                playItem.MediaStartPos = playItems[i].MediaStartPos;
                playItem.MediaEndPos = playItems[i].MediaEndPos;
                playItems[i] = playItem;
            }
            Panel outputPanel = null;
            // An item with VideoDisable set gets no output panel, so only the original panel is
            // passed to the player.
            if (_itemOptions[ImgPreList.SelectedIndex].VideoDisable == 0)
                outputPanel = OutputPanel;
            int result = VideoPlay.VideoPlayer.StartPlay(playItems, OriginalPanel, outputPanel);
            // On a non-zero result code the play button is set back, and the code's text is shown
            // if it has one.
            if (result != 0)
            {
                PlayBtn.BtnState = false;
                string error = StructDLL.GetErrorString((StructDLL.ResultCode)result);
                if (!string.IsNullOrEmpty(error))
                    ShowMessage.MsgBox.Show("Information", error, ShowMessage.PicType.error, MessageBoxButtons.OK, false);
            }
        }

        private void StopBtn_Click(object sender, EventArgs e)
        {
            VideoPlay.VideoPlayer.StopPlay();
        }

        private void VideoPlayer_PlayStateChanged(object sender, EventArgs e)
        {
            switch (VideoPlay.VideoPlayer.PlayState)
            {
                case VideoPlay.PlayerState.IsPlaying:
                    StopBtn.Enabled = true;
                    OriginalPanel.Visible = true;
                    OutputPanel.Visible = true;
                    if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                        break;
                    // For an item without video, pic_playaudio covers the area from the original
                    // panel's left edge to the output panel's right edge, in place of both panels.
                    if (_itemOptions[ImgPreList.SelectedIndex].VideoDisable != 0)
                    {
                        pic_playaudio.Location = OriginalPanel.Location;
                        pic_playaudio.Width = OutputPanel.Width + OutputPanel.Left - pic_playaudio.Left;
                        pic_playaudio.Height = OriginalPanel.Height;
                        pic_playaudio.Visible = true;
                        OriginalPanel.Visible = OutputPanel.Visible = false;
                    }
                    else
                    {
                        pic_playaudio.Visible = false;
                    }
                    break;
                case VideoPlay.PlayerState.Finished:
                    StopBtn.Enabled = false;
                    // Calls PlayBtn_Click again to restart playback of the same item.
                    PlayBtn_Click(PlayBtn, new EventArgs());
                    break;
                case VideoPlay.PlayerState.Default:
                    PlayBtn.BtnState = false;
                    PlayBtn.Enabled = true;
                    StopBtn.Enabled = false;
                    PlayerTimeLab.Text = "00:00:00/00:00:00";
                    break;
            }
        }

        private void PlayProgress_ValueChanged(object sender, EventArgs e)
        {
            // Shows the elapsed time and the total time as two formatted values separated by "/".
            PlayerTimeLab.Text = VideoPlay.FormatTime(VideoTrack_TBar.Value) + "/" + VideoPlay.FormatTime(VideoTrack_TBar.MaxValue);
        }

        #endregion

        #region 编辑数据

        /// <summary>
        /// Loads the selected copy into every control. Setting the tracks fires their change
        /// handlers, which store the values back into the same copy.
        /// </summary>
        private void SetEditData()
        {
            if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                return;

            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            // Audio-only item: only the audio tab is left usable, and the rotate and flip buttons
            // are disabled.
            if (item.VideoDisable == 1)
            {
                Volume_Track.Value = (int)(item.Volume * 100f);
                // The stored fade length is in whole seconds, and the track holds seconds times
                // 100. The fade-out track is emptied first, so the last item's fade-out does not
                // cap this item's fade-in.
                VolumeFadeOut_Track.Value = 0;
                VolumeFadeIn_Track.Value = item.FadeIn_length * 100;
                VolumeFadeOut_Track.Value = item.FadeOut_length * 100;
                SetTab(TabAudioEffectPanel, TabAudioEffectBtn);
                TabEffectBtn.Enabled = false;
                TabCropBtn.Enabled = false;
                Tab3DEffectBtn.Enabled = false;
                HorizontalVideoBtn.Enabled = VerticalVideoBtn.Enabled = ClockwiseVideoBtn.Enabled = AntiClockwiseVideoBtn.Enabled = false;
                return;
            }
            // All three video tabs are disabled only when the previous item was audio-only, so the
            // video controls are turned back on here.
            if (!TabEffectBtn.Enabled && !TabCropBtn.Enabled && !Tab3DEffectBtn.Enabled)
            {
                HorizontalVideoBtn.Enabled = VerticalVideoBtn.Enabled = ClockwiseVideoBtn.Enabled = AntiClockwiseVideoBtn.Enabled = true;
                TabEffectBtn.Enabled = true;
                TabCropBtn.Enabled = true;
                Tab3DEffectBtn.Enabled = true;
            }
            Volume_Track.Value = (int)(item.Volume * 100f);
            VolumeFadeOut_Track.Value = 0;
            VolumeFadeIn_Track.Value = item.FadeIn_length * 100;
            VolumeFadeOut_Track.Value = item.FadeOut_length * 100;

            // NumericUpDown rejects a Value above its Maximum, so the maxima are set before the
            // values. Example with frame width 1280, CropX 100 and CropW 1000: Left max is 1080,
            // Right max is 1160, Left is 100 and Right is 180.
            _notNumValueChanged = true;
            LeftNum.Maximum = item.CropX + item.CropW - _minWidthHeight;
            RightNum.Maximum = item.Info.m_Width - item.CropX - _minWidthHeight;
            BottomNum.Maximum = item.Info.m_Height - item.CropY - _minWidthHeight;
            TopNum.Maximum = item.CropY + item.CropH - _minWidthHeight;
            LeftNum.Value = item.CropX;
            TopNum.Value = item.CropY;
            RightNum.Value = item.Info.m_Width - item.CropX - item.CropW;
            BottomNum.Value = item.Info.m_Height - item.CropY - item.CropH;
            _notNumValueChanged = false;

            EffectBright_Track.Value = item.Brightness + 200;
            EffectContrast_Track.Value = item.Contrast + 200;
            EffectSaturation_Track.Value = item.Satruation + 200;
            // A depth block holding 5 puts the track at (5 + 20) × 10 = 250.
            if (item.PEffectArgs_3D != IntPtr.Zero)
                EffectDepth_Track.Value = (Marshal.ReadInt32(item.PEffectArgs_3D) + 20) * 10;
            else
                EffectDepth_Track.Value = StructDLL.DefaultDepthValue * 10L;

            ViewTypesBox.SelectedValue = (int)item.ViewType;
            EffectBox.SelectedValue = (int)item.EffectID;
            EffectBox_3d.SelectedValue = (int)item.EffectID_3d;
            // The depth track works only while a 3D effect is on.
            EffectDepth_Track.Enabled = item.EffectID_3d != StructDLL.Effects_3D.Turn_off_3D_Effect;
        }

        private void LeftNum_ValueChanged(object sender, EventArgs e)
        {
            if (_notNumValueChanged)
                return;
            // Keeps Left − Right even. CropW = width − Left − Right, so an even frame width then
            // gives an even crop width. For example, with Right at 180 a typed 101 becomes 100.
            // That change re-enters this handler, and the new call does the work.
            if ((LeftNum.Value - RightNum.Value) % 2 != 0)
            {
                LeftNum.Value = LeftNum.Value > 0 ? LeftNum.Value - 1 : LeftNum.Value + 1;
                return;
            }
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            // Left may grow only until the crop is _minWidthHeight wide, given the current Right.
            LeftNum.Maximum = item.Info.m_Width - RightNum.Value - _minWidthHeight;
            item.CropX = Convert.ToInt32(LeftNum.Value);
            // With frame width 1280, Left 100 and Right 180, the crop width is 1280 − 280 = 1000.
            item.CropW = item.Info.m_Width - Convert.ToInt32(RightNum.Value + LeftNum.Value);
            SaveConfigTemp(item);
            // The crop is sent straight to the player, in addition to SaveConfigTemp's style push.
            VideoPlay.VideoPlayer.SetCrop(item.CropX, item.CropY, item.CropW, item.CropH);
        }

        private void RightNum_ValueChanged(object sender, EventArgs e)
        {
            if (_notNumValueChanged)
                return;
            // Same parity rule as LeftNum. Only the width changes, because CropX depends on the
            // left margin alone.
            if ((RightNum.Value - LeftNum.Value) % 2 != 0)
            {
                RightNum.Value = RightNum.Value > 0 ? RightNum.Value - 1 : RightNum.Value + 1;
                return;
            }
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            RightNum.Maximum = item.Info.m_Width - LeftNum.Value - _minWidthHeight;
            item.CropW = item.Info.m_Width - Convert.ToInt32(RightNum.Value + LeftNum.Value);
            SaveConfigTemp(item);
            VideoPlay.VideoPlayer.SetCrop(item.CropX, item.CropY, item.CropW, item.CropH);
        }

        private void TopNum_ValueChanged(object sender, EventArgs e)
        {
            if (_notNumValueChanged)
                return;
            // Same parity rule for the vertical margins, so an even frame height gives an even
            // crop height.
            if ((TopNum.Value - BottomNum.Value) % 2 != 0)
            {
                TopNum.Value = TopNum.Value > 0 ? TopNum.Value - 1 : TopNum.Value + 1;
                return;
            }
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            TopNum.Maximum = item.Info.m_Height - BottomNum.Value - _minWidthHeight;
            item.CropY = Convert.ToInt32(TopNum.Value);
            item.CropH = item.Info.m_Height - Convert.ToInt32(TopNum.Value + BottomNum.Value);
            SaveConfigTemp(item);
            VideoPlay.VideoPlayer.SetCrop(item.CropX, item.CropY, item.CropW, item.CropH);
        }

        private void BottomNum_ValueChanged(object sender, EventArgs e)
        {
            if (_notNumValueChanged)
                return;
            // Uses the same Top − Bottom parity test as TopNum. The bottom margin changes only the
            // crop height.
            if ((TopNum.Value - BottomNum.Value) % 2 != 0)
            {
                BottomNum.Value = BottomNum.Value > 0 ? BottomNum.Value - 1 : BottomNum.Value + 1;
                return;
            }
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            BottomNum.Maximum = item.Info.m_Height - TopNum.Value - _minWidthHeight;
            item.CropH = item.Info.m_Height - Convert.ToInt32(TopNum.Value + BottomNum.Value);
            SaveConfigTemp(item);
            VideoPlay.VideoPlayer.SetCrop(item.CropX, item.CropY, item.CropW, item.CropH);
        }

        /// <summary>
        /// Unpacks the rectangle sent by the player. For example, wParam (100 &lt;&lt; 16) | 50
        /// gives X 100 and Y 50, and lParam packs width and height the same way.
        /// </summary>
        private void SetCropInfoByDll(int wParam, int lParam)
        {
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            int cropX = wParam >> 16;
            int cropY = wParam & 0xFFFF;
            int cropW = lParam >> 16;
            int cropH = lParam & 0xFFFF;
            item.CropX = cropX;
            item.CropY = cropY;
            // Width and height below _minWidthHeight are raised to it. X and Y are stored as they
            // arrive.
            item.CropW = cropW < _minWidthHeight ? _minWidthHeight : cropW;
            item.CropH = cropH < _minWidthHeight ? _minWidthHeight : cropH;
            // Stored while _notNumValueChanged is still false, so a playing preview receives the
            // new crop.
            SaveConfigTemp(item);

            // The spinners are then synced under the guard, so their handlers do not send the crop
            // back again.
            _notNumValueChanged = true;
            LeftNum.Maximum = item.CropX + item.CropW - _minWidthHeight;
            RightNum.Maximum = item.Info.m_Width - item.CropX - _minWidthHeight;
            BottomNum.Maximum = item.Info.m_Height - item.CropY - _minWidthHeight;
            TopNum.Maximum = item.CropY + item.CropH - _minWidthHeight;
            LeftNum.Value = item.CropX;
            TopNum.Value = item.CropY;
            RightNum.Value = item.Info.m_Width - item.CropX - item.CropW;
            BottomNum.Value = item.Info.m_Height - item.CropY - item.CropH;
            _notNumValueChanged = false;
        }

        /// <summary>
        /// Stores the selected value under the property that the combo's Tag names, for example
        /// ViewType.
        /// </summary>
        private void ComboBoxConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            SaveConfigTemp(comboBox.Tag.ToString(), Convert.ToInt32(comboBox.SelectedValue.ToString()));
        }

        /// <summary>
        /// Also wired to the box's Click in the designer.
        /// </summary>
        private void EffectBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                return;
            if (EffectBox.SelectedValue == null)
                return;
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            item.EffectID = (StructDLL.Effects)EffectBox.SelectedValue;
            SaveConfigTemp(item);
        }

        /// <summary>
        /// A 3D effect gets a depth block holding the depth the track shows, freed again by the 3D
        /// reset. The depth track works only while a 3D effect is on.
        /// </summary>
        private void EffectBox_3d_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                return;
            if (EffectBox_3d.SelectedValue == null)
                return;
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            item.EffectID_3d = (StructDLL.Effects_3D)EffectBox_3d.SelectedValue;
            // The new block starts at the depth the track shows, for example track 250 is written
            // as 250 / 10 − 20 = 5.
            if (item.EffectID_3d != StructDLL.Effects_3D.Turn_off_3D_Effect && item.PEffectArgs_3D == IntPtr.Zero)
            {
                item.PEffectArgs_3D = Marshal.AllocHGlobal(sizeof(int));
                Marshal.WriteInt32(item.PEffectArgs_3D, (int)(EffectDepth_Track.Value / 10) - 20);
            }
            EffectDepth_Track.Enabled = item.EffectID_3d != StructDLL.Effects_3D.Turn_off_3D_Effect;
            SaveConfigTemp(item);
        }

        private void EffectValue_Track_ValueChanged(object sender, EventArgs e)
        {
            // The Tag names the property, and the 0 to 400 track is shifted to −200 to 200, so 260
            // stores 60.
            SaveConfigTemp((sender as Control).Tag.ToString(), (int)(sender as PlayProgressBar).Value - 200);
        }

        private void EffectDepth_Track_ValueChanged(object sender, EventArgs e)
        {
            // Only the int inside the copy's depth block changes. The struct keeps the same
            // pointer, so the copy needs no replacing.
            if (ImgPreList.SelectedIndex > -1 && ImgPreList.SelectedIndex < _itemOptions.Count)
            {
                StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
                if (item.PEffectArgs_3D != IntPtr.Zero)
                    Marshal.WriteInt32(item.PEffectArgs_3D, (int)(EffectDepth_Track.Value / 10) - 20);
            }
        }

        private void Volume_Track_ValueChanged(object sender, EventArgs e)
        {
            var track = sender as PlayProgressBar;
            if (track == null)
                return;
            // Stores hundredths as a factor, so 150 becomes 1.5.
            SaveConfigTemp(track.Tag.ToString(), track.Value / 100f);
            if (TabAudioEffectPanel.Visible)
            {
                string text = track.Value + "%";
                // Above 100 the label shows half the excess, so track 300 reads 200% and 150 reads
                // 125%.
                if (track.Value > 100)
                    text = ((track.Value - 100) / 2 + 100) + "%";
                VolumeValueLab.Text = text;
                // Centres the label over the track's knob by subtracting half of the width
                // difference (>> 1) from the knob's left position.
                VolumeValueLab.Left = track.Left + track.ValueBtnRectangle.Left - ((VolumeValueLab.Width - track.ValueBtnRectangle.Width) >> 1);
                ShowVolumeValueTime = 1200;
            }
        }

        private void btn_addVol_Click(object sender, EventArgs e)
        {
            // Ten track steps are a volume change of 0.1. The step buttons below change the fades
            // by 100, which is one second.
            Volume_Track.Value += 10;
        }

        private void btn_subVol_Click(object sender, EventArgs e)
        {
            Volume_Track.Value -= 10;
        }

        private void SetFadeInUpBtn_Click(object sender, EventArgs e)
        {
            VolumeFadeIn_Track.Value += 100;
        }

        private void SetFadeInDownBtn_Click(object sender, EventArgs e)
        {
            VolumeFadeIn_Track.Value -= 100;
        }

        private void SetFadeOutUpBtn_Click(object sender, EventArgs e)
        {
            VolumeFadeOut_Track.Value += 100;
        }

        private void SetFadeOutDownBtn_Click(object sender, EventArgs e)
        {
            VolumeFadeOut_Track.Value -= 100;
        }

        private void VolumeFadeIn_Track_ValueChanged(object sender, EventArgs e)
        {
            if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                return;
            // Track values are truncated to whole seconds, so 750 gives 7. Dividing the progress
            // range by 1,000,000 gives whole seconds, for example 12,500,000 gives 12.
            int fadeOut = (int)(VolumeFadeOut_Track.Value / 100);
            int fadeIn = (int)(VolumeFadeIn_Track.Value / 100);
            int duration = (int)(VideoTrack_TBar.MaxValue / 1000000);
            int maxFadeIn = duration - fadeOut;
            // Fade-in plus fade-out may not exceed the duration. With 12 seconds and a 5-second
            // fade-out, a fade-in of 9 is cut to 7 and the track is set to 700, which re-enters
            // this handler with a value that now passes.
            if (fadeIn > maxFadeIn)
            {
                fadeIn = maxFadeIn;
                VolumeFadeIn_Track.Value = fadeIn * 100;
            }
            SaveConfigTemp(VolumeFadeIn_Track.Tag.ToString(), fadeIn);
            ShowFadeInLab.Text = fadeIn + "s";
        }

        private void VolumeFadeOut_Track_ValueChanged(object sender, EventArgs e)
        {
            if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                return;
            // Mirror of the fade-in rule: the fade-out is capped at the duration minus the
            // fade-in.
            int fadeOut = (int)(VolumeFadeOut_Track.Value / 100);
            int fadeIn = (int)(VolumeFadeIn_Track.Value / 100);
            int duration = (int)(VideoTrack_TBar.MaxValue / 1000000);
            int maxFadeOut = duration - fadeIn;
            if (fadeOut > maxFadeOut)
            {
                fadeOut = maxFadeOut;
                VolumeFadeOut_Track.Value = fadeOut * 100;
            }
            SaveConfigTemp(VolumeFadeOut_Track.Tag.ToString(), fadeOut);
            ShowFadeOutLab.Text = fadeOut + "s";
        }

        private void HorizontalVideoBtn_Click(object sender, EventArgs e)
        {
            // XOR with 1 toggles the flag between 0 and 1.
            SaveConfigTemp("RotateFlip_X", _itemOptions[ImgPreList.SelectedIndex].RotateFlip_X ^ 1);
        }

        private void VerticalVideoBtn_Click(object sender, EventArgs e)
        {
            SaveConfigTemp("RotateFlip_Y", _itemOptions[ImgPreList.SelectedIndex].RotateFlip_Y ^ 1);
        }

        private void ClockwiseVideoBtn_Click(object sender, EventArgs e)
        {
            // Treats the angle value as degrees. Adding 270 modulo 360 gives 0 → 270 → 180 → 90 →
            // 0.
            SaveConfigTemp("RotateAngle", (StructDLL.RotateAngles)(((int)_itemOptions[ImgPreList.SelectedIndex].RotateAngle + 270) % 360));
        }

        private void AntiClockwiseVideoBtn_Click(object sender, EventArgs e)
        {
            // Adding 90 modulo 360 steps the other way, 0 → 90 → 180 → 270 → 0.
            SaveConfigTemp("RotateAngle", (StructDLL.RotateAngles)(((int)_itemOptions[ImgPreList.SelectedIndex].RotateAngle + 90) % 360));
        }

        private void SaveConfigTemp(string attributeName, object attributeValue)
        {
            if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                return;
            // The struct is boxed so that the reflection setter changes this one box, which is
            // then unboxed and stored. Setting the property on a fresh copy would be lost.
            object item = _itemOptions[ImgPreList.SelectedIndex];
            item.GetType().GetProperty(attributeName).SetValue(item, attributeValue, null);
            SaveConfigTemp((StructDLL.MediaItem)item);
        }

        /// <summary>
        /// Stores the copy at the selected index. It is pushed to the player only while the player
        /// is playing or paused and the spinner guard is off.
        /// </summary>
        private void SaveConfigTemp(StructDLL.MediaItem mediaItemTemp)
        {
            _itemOptions[ImgPreList.SelectedIndex] = mediaItemTemp;
            if (!_notNumValueChanged)
            {
                if (VideoPlay.VideoPlayer.PlayState == VideoPlay.PlayerState.IsPlaying || VideoPlay.VideoPlayer.PlayState == VideoPlay.PlayerState.IsPausing)
                    VideoPlay.VideoPlayer.SetPlayStyle(_itemOptions[ImgPreList.SelectedIndex]);
            }
            this.Invalidate();
        }

        /// <summary>
        /// Resets flip, rotation, colour values and the effect. Crop, 3D and audio settings stay as
        /// they are.
        /// </summary>
        private void EffectResetBtn_Click(object sender, EventArgs e)
        {
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            item.RotateFlip_X = 0;
            item.RotateFlip_Y = 0;
            item.RotateAngle = StructDLL.RotateAngles.ROTATE_ANGLE_0;
            item.Brightness = 0;
            item.Satruation = 0;
            item.Contrast = 0;
            item.EffectID = StructDLL.Effects.No_Effect;
            SaveConfigTemp(item);
            SetEditData();
        }

        private void CropResetBtn_Click(object sender, EventArgs e)
        {
            // Crop reset takes the full frame from the item's stored source size and sets the view
            // type to Original.
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            item.CropX = 0;
            item.CropY = 0;
            StructDLL.MediaItem original = _items[ImgPreList.SelectedIndex].ItemConfigInfo.MediaItemInfo;
            item.CropW = original.Info.m_Width;
            item.CropH = original.Info.m_Height;
            item.ViewType = StructDLL.ViewTypes.Original;
            SaveConfigTemp(item);
            SetEditData();
            // SetEditData updates the spinners under the guard, so the crop is sent to the player
            // here.
            VideoPlay.VideoPlayer.SetCrop(item.CropX, item.CropY, item.CropW, item.CropH);
        }

        private void btn_effectReset3D_Click(object sender, EventArgs e)
        {
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            item.EffectID_3d = StructDLL.Effects_3D.Turn_off_3D_Effect;
            if (item.PEffectArgs_3D != IntPtr.Zero)
            {
                // The pointer is cleared after freeing, so OK and ShowDialog, which free only
                // non-zero pointers, skip this block.
                Marshal.FreeHGlobal(item.PEffectArgs_3D);
                item.PEffectArgs_3D = IntPtr.Zero;
            }
            SaveConfigTemp(item);
            SetEditData();
        }

        private void btn_audioReset_Click(object sender, EventArgs e)
        {
            if (ImgPreList.SelectedIndex < 0 || ImgPreList.SelectedIndex >= _itemOptions.Count)
                return;
            StructDLL.MediaItem item = _itemOptions[ImgPreList.SelectedIndex];
            // Audio reset restores volume 1.0 and removes both fades, then reloads the controls.
            item.Volume = 1f;
            item.FadeIn_length = 0;
            item.FadeOut_length = 0;
            SaveConfigTemp(item);
            SetEditData();
        }

        #endregion

        /// <summary>
        /// Before the window handle exists, only the stored bounds are updated. Afterwards
        /// SetWindowPos is called without moving or resizing when the position or size is
        /// unchanged.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);
            if (!IsHandleCreated)
            {
                UpdateBounds(x, y, width, height);
                return;
            }
            var flags = 0x0014;//SWP_NOZORDER | SWP_NOACTIVATE
            if (Location.X == x && Location.Y == y)
                flags |= 0x0002;//SWP_NOMOVE
            if (Width == width && Height == height)
                flags |= 0x0001;//SWP_NOSIZE
            //设置指定窗口的大小
            FuncDLL.SetWindowPos(new HandleRef(this, Handle), new HandleRef(), x, y, width, height, flags);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private PictureBox MainImage;
        private Label TitleLab;
        private XuImageButton ExitBtn;
        private XuImageButton OkBtn;
        private XuImageButton MinBtn;
        private XuImageButton PlayBtn;
        private XuImageButton StopBtn;
        private XuImageButton ClockwiseVideoBtn;
        private XuImageButton HorizontalVideoBtn;
        private XuImageButton VerticalVideoBtn;
        private XuImageButton TabCropBtn;
        private XuImageButton TabEffectBtn;
        private Panel TabCropPanel;
        private Panel TabEffectPanel;
        private XuImageButton CropResetBtn;
        private XuImageButton EffectResetBtn;
        private Label ZoomLab;
        private Label BottomLab;
        private Label TopLab;
        private Label RightLab;
        private Label LeftLab;
        private NumericUpDown BottomNum;
        private NumericUpDown TopNum;
        private NumericUpDown RightNum;
        private NumericUpDown LeftNum;
        private ComboBox ViewTypesBox;
        private ComboBox EffectBox;
        private Label EffectLab;
        private Label SaturationLab;
        private Label ContrastLab;
        private Label BrightLab;
        private PlayProgressBar VideoTrack_TBar;
        private PlayProgressBar EffectSaturation_Track;
        private PlayProgressBar EffectContrast_Track;
        private PlayProgressBar EffectBright_Track;
        /// <summary>
        /// Thumbnail strip whose SelectedIndex chooses the item being edited.
        /// </summary>
        private ImagePreviewList ImgPreList;
        private Panel OutputPanel;
        private DoubleBufferedPanel OriginalPanel;
        private XuImageButton AntiClockwiseVideoBtn;
        private Label PlayerTimeLab;
        /// <summary>
        /// Fades the form in from Opacity 0, both at start and after a restore.
        /// </summary>
        private Timer StartTimer;
        private Label DepthLab;
        private PlayProgressBar EffectDepth_Track;
        private Panel Tab3DEffectPanel;
        private XuImageButton btn_effectReset3D;
        private NewCombobox EffectBox_3d;
        private XuImageButton Tab3DEffectBtn;
        /// <summary>
        /// Glasses images for the 3D effect list, in the same order as the enum members.
        /// </summary>
        private DRMImageList IMG_Glasses;
        private Label EffectLab_3d;
        private Panel TabAudioEffectPanel;
        private PlayProgressBar Volume_Track;
        private Label VolumeLab;
        private XuImageButton btn_audioReset;
        private XuImageButton TabAudioEffectBtn;
        private Label VolumeFadeInLab;
        private Label VolumeFadeOutLab;
        private PlayProgressBar VolumeFadeOut_Track;
        private PlayProgressBar VolumeFadeIn_Track;
        private XuImageButton btn_addVol;
        private XuImageButton btn_subVol;
        private Label ShowFadeOutLab;
        private Label ShowFadeInLab;
        private XuImageButton SetFadeOutDownBtn;
        private XuImageButton SetFadeOutUpBtn;
        private XuImageButton SetFadeInDownBtn;
        private XuImageButton SetFadeInUpBtn;
        private PictureBox ShowFadeOutPic;
        private PictureBox ShowFadeInPic;
        private Label VolumeValueLab;
        private PictureBox pic_playaudio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The spinners step by 2 and are capped at 2000 until SetEditData sets
        /// real maxima. Load replaces the track MaxValue settings and binds the combos' DataSource
        /// over the fixed items added here. The form starts at Opacity 0 with StartTimer enabled,
        /// so it fades in when shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.TitleLab = new Label();
            this.TabCropPanel = new Panel();
            this.ViewTypesBox = new ComboBox();
            this.BottomNum = new NumericUpDown();
            this.TopNum = new NumericUpDown();
            this.RightNum = new NumericUpDown();
            this.LeftNum = new NumericUpDown();
            this.ZoomLab = new Label();
            this.BottomLab = new Label();
            this.TopLab = new Label();
            this.RightLab = new Label();
            this.LeftLab = new Label();
            this.CropResetBtn = new XuImageButton();
            this.TabEffectPanel = new Panel();
            this.EffectSaturation_Track = new PlayProgressBar();
            this.EffectContrast_Track = new PlayProgressBar();
            this.EffectBright_Track = new PlayProgressBar();
            this.EffectBox = new ComboBox();
            this.EffectLab = new Label();
            this.SaturationLab = new Label();
            this.ContrastLab = new Label();
            this.BrightLab = new Label();
            this.EffectResetBtn = new XuImageButton();
            this.DepthLab = new Label();
            this.OutputPanel = new Panel();
            this.MainImage = new PictureBox();
            this.PlayerTimeLab = new Label();
            this.StartTimer = new Timer(this.components);
            this.Tab3DEffectPanel = new Panel();
            this.EffectLab_3d = new Label();
            this.EffectDepth_Track = new PlayProgressBar();
            this.EffectBox_3d = new NewCombobox();
            this.btn_effectReset3D = new XuImageButton();
            this.TabAudioEffectPanel = new Panel();
            this.VolumeValueLab = new Label();
            this.ShowFadeOutLab = new Label();
            this.ShowFadeInLab = new Label();
            this.SetFadeOutDownBtn = new XuImageButton();
            this.SetFadeOutUpBtn = new XuImageButton();
            this.SetFadeInDownBtn = new XuImageButton();
            this.SetFadeInUpBtn = new XuImageButton();
            this.ShowFadeOutPic = new PictureBox();
            this.ShowFadeInPic = new PictureBox();
            this.btn_addVol = new XuImageButton();
            this.btn_subVol = new XuImageButton();
            this.VolumeFadeOut_Track = new PlayProgressBar();
            this.VolumeFadeIn_Track = new PlayProgressBar();
            this.VolumeFadeInLab = new Label();
            this.VolumeFadeOutLab = new Label();
            this.Volume_Track = new PlayProgressBar();
            this.VolumeLab = new Label();
            this.btn_audioReset = new XuImageButton();
            this.pic_playaudio = new PictureBox();
            this.TabAudioEffectBtn = new XuImageButton();
            this.Tab3DEffectBtn = new XuImageButton();
            this.OriginalPanel = new DoubleBufferedPanel();
            this.ImgPreList = new ImagePreviewList();
            this.VideoTrack_TBar = new PlayProgressBar();
            this.TabEffectBtn = new XuImageButton();
            this.TabCropBtn = new XuImageButton();
            this.VerticalVideoBtn = new XuImageButton();
            this.HorizontalVideoBtn = new XuImageButton();
            this.AntiClockwiseVideoBtn = new XuImageButton();
            this.ClockwiseVideoBtn = new XuImageButton();
            this.StopBtn = new XuImageButton();
            this.PlayBtn = new XuImageButton();
            this.MinBtn = new XuImageButton();
            this.OkBtn = new XuImageButton();
            this.ExitBtn = new XuImageButton();
            this.IMG_Glasses = new DRMImageList();
            this.TabCropPanel.SuspendLayout();
            ((ISupportInitialize)(this.BottomNum)).BeginInit();
            ((ISupportInitialize)(this.TopNum)).BeginInit();
            ((ISupportInitialize)(this.RightNum)).BeginInit();
            ((ISupportInitialize)(this.LeftNum)).BeginInit();
            this.TabEffectPanel.SuspendLayout();
            ((ISupportInitialize)(this.MainImage)).BeginInit();
            this.Tab3DEffectPanel.SuspendLayout();
            this.TabAudioEffectPanel.SuspendLayout();
            ((ISupportInitialize)(this.ShowFadeOutPic)).BeginInit();
            ((ISupportInitialize)(this.ShowFadeInPic)).BeginInit();
            ((ISupportInitialize)(this.pic_playaudio)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleLab
            // 
            this.TitleLab.AutoSize = true;
            this.TitleLab.BackColor = Color.Transparent;
            this.TitleLab.Location = new Point(4, -1);
            this.TitleLab.Name = "TitleLab";
            this.TitleLab.Size = new Size(53, 12);
            this.TitleLab.TabIndex = 140;
            this.TitleLab.Text = "TitleLab";
            this.TitleLab.MouseDown += new MouseEventHandler(this.MainImage_MouseDown);
            // 
            // TabCropPanel
            // 
            this.TabCropPanel.BackColor = Color.Transparent;
            this.TabCropPanel.Controls.Add(this.ViewTypesBox);
            this.TabCropPanel.Controls.Add(this.BottomNum);
            this.TabCropPanel.Controls.Add(this.TopNum);
            this.TabCropPanel.Controls.Add(this.RightNum);
            this.TabCropPanel.Controls.Add(this.LeftNum);
            this.TabCropPanel.Controls.Add(this.ZoomLab);
            this.TabCropPanel.Controls.Add(this.BottomLab);
            this.TabCropPanel.Controls.Add(this.TopLab);
            this.TabCropPanel.Controls.Add(this.RightLab);
            this.TabCropPanel.Controls.Add(this.LeftLab);
            this.TabCropPanel.Controls.Add(this.CropResetBtn);
            this.TabCropPanel.Location = new Point(55, 191);
            this.TabCropPanel.Name = "TabCropPanel";
            this.TabCropPanel.Size = new Size(643, 64);
            this.TabCropPanel.TabIndex = 163;
            // 
            // ViewTypesBox
            // 
            this.ViewTypesBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ViewTypesBox.FormattingEnabled = true;
            this.ViewTypesBox.Items.AddRange(new object[] { "Original", "Full", "16:9", "4:3" });
            this.ViewTypesBox.Location = new Point(49, 37);
            this.ViewTypesBox.Name = "ViewTypesBox";
            this.ViewTypesBox.Size = new Size(121, 20);
            this.ViewTypesBox.TabIndex = 172;
            this.ViewTypesBox.SelectedIndexChanged += new EventHandler(this.ComboBoxConfig_SelectedIndexChanged);
            // 
            // BottomNum
            // 
            this.BottomNum.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.BottomNum.Location = new Point(534, 7);
            this.BottomNum.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.BottomNum.Name = "BottomNum";
            this.BottomNum.Size = new Size(84, 21);
            this.BottomNum.TabIndex = 171;
            this.BottomNum.ValueChanged += new EventHandler(this.BottomNum_ValueChanged);
            // 
            // TopNum
            // 
            this.TopNum.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.TopNum.Location = new Point(352, 7);
            this.TopNum.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.TopNum.Name = "TopNum";
            this.TopNum.Size = new Size(69, 21);
            this.TopNum.TabIndex = 170;
            this.TopNum.ValueChanged += new EventHandler(this.TopNum_ValueChanged);
            // 
            // RightNum
            // 
            this.RightNum.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.RightNum.Location = new Point(203, 7);
            this.RightNum.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.RightNum.Name = "RightNum";
            this.RightNum.Size = new Size(70, 21);
            this.RightNum.TabIndex = 169;
            this.RightNum.ValueChanged += new EventHandler(this.RightNum_ValueChanged);
            // 
            // LeftNum
            // 
            this.LeftNum.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.LeftNum.Location = new Point(49, 7);
            this.LeftNum.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.LeftNum.Name = "LeftNum";
            this.LeftNum.Size = new Size(76, 21);
            this.LeftNum.TabIndex = 168;
            this.LeftNum.ValueChanged += new EventHandler(this.LeftNum_ValueChanged);
            // 
            // ZoomLab
            // 
            this.ZoomLab.BackColor = Color.Transparent;
            this.ZoomLab.Location = new Point(13, 37);
            this.ZoomLab.Name = "ZoomLab";
            this.ZoomLab.Size = new Size(58, 12);
            this.ZoomLab.TabIndex = 167;
            this.ZoomLab.Text = "Zoom";
            // 
            // BottomLab
            // 
            this.BottomLab.BackColor = Color.Transparent;
            this.BottomLab.Location = new Point(480, 9);
            this.BottomLab.Name = "BottomLab";
            this.BottomLab.Size = new Size(58, 12);
            this.BottomLab.TabIndex = 166;
            this.BottomLab.Text = "Bottom";
            // 
            // TopLab
            // 
            this.TopLab.BackColor = Color.Transparent;
            this.TopLab.Location = new Point(310, 9);
            this.TopLab.Name = "TopLab";
            this.TopLab.Size = new Size(58, 12);
            this.TopLab.TabIndex = 165;
            this.TopLab.Text = "Top";
            // 
            // RightLab
            // 
            this.RightLab.BackColor = Color.Transparent;
            this.RightLab.Location = new Point(153, 9);
            this.RightLab.Name = "RightLab";
            this.RightLab.Size = new Size(58, 12);
            this.RightLab.TabIndex = 164;
            this.RightLab.Text = "Right";
            // 
            // LeftLab
            // 
            this.LeftLab.BackColor = Color.Transparent;
            this.LeftLab.Location = new Point(13, 9);
            this.LeftLab.Name = "LeftLab";
            this.LeftLab.Size = new Size(36, 12);
            this.LeftLab.TabIndex = 163;
            this.LeftLab.Text = "Left";
            // 
            // CropResetBtn
            // 
            this.CropResetBtn.BackColor = Color.Transparent;
            this.CropResetBtn.ButtonIcon = null;
            this.CropResetBtn.Caption = "Reset";
            this.CropResetBtn.LabHint = true;
            this.CropResetBtn.Location = new Point(509, 37);
            this.CropResetBtn.MouDisabled = null;
            this.CropResetBtn.MouDisabledB = null;
            this.CropResetBtn.MouMouseDown = null;
            this.CropResetBtn.MouMouseDownB = null;
            this.CropResetBtn.MouMouseOn = null;
            this.CropResetBtn.MouMouseOnB = null;
            this.CropResetBtn.MouNormal = null;
            this.CropResetBtn.MouNormalB = null;
            this.CropResetBtn.Name = "CropResetBtn";
            this.CropResetBtn.Selected = false;
            this.CropResetBtn.SelectedImage = null;
            this.CropResetBtn.SetTip = "";
            this.CropResetBtn.ShowCaption = true;
            this.CropResetBtn.ShowIcon = false;
            this.CropResetBtn.Size = new Size(100, 23);
            this.CropResetBtn.TabIndex = 162;
            this.CropResetBtn.Click += new EventHandler(this.CropResetBtn_Click);
            // 
            // TabEffectPanel
            // 
            this.TabEffectPanel.BackColor = Color.Transparent;
            this.TabEffectPanel.Controls.Add(this.EffectSaturation_Track);
            this.TabEffectPanel.Controls.Add(this.EffectContrast_Track);
            this.TabEffectPanel.Controls.Add(this.EffectBright_Track);
            this.TabEffectPanel.Controls.Add(this.EffectBox);
            this.TabEffectPanel.Controls.Add(this.EffectLab);
            this.TabEffectPanel.Controls.Add(this.SaturationLab);
            this.TabEffectPanel.Controls.Add(this.ContrastLab);
            this.TabEffectPanel.Controls.Add(this.BrightLab);
            this.TabEffectPanel.Controls.Add(this.EffectResetBtn);
            this.TabEffectPanel.Location = new Point(55, 261);
            this.TabEffectPanel.Name = "TabEffectPanel";
            this.TabEffectPanel.Size = new Size(643, 74);
            this.TabEffectPanel.TabIndex = 164;
            this.TabEffectPanel.Visible = false;
            // 
            // EffectSaturation_Track
            // 
            this.EffectSaturation_Track.AlwayChangeValue = true;
            this.EffectSaturation_Track.AlwayShowProgressBtn = true;
            this.EffectSaturation_Track.BackColor = SystemColors.ActiveCaption;
            this.EffectSaturation_Track.CanChangeProgressByMouse = true;
            this.EffectSaturation_Track.ElementOffset_X = 6;
            this.EffectSaturation_Track.ForeColor = Color.Transparent;
            this.EffectSaturation_Track.ForeImage = null;
            this.EffectSaturation_Track.Location = new Point(406, 7);
            this.EffectSaturation_Track.MaxValue = 100L;
            this.EffectSaturation_Track.Name = "EffectSaturation_Track";
            this.EffectSaturation_Track.ProgressBackImage = null;
            this.EffectSaturation_Track.ProgressHeight = 1;
            this.EffectSaturation_Track.ProgressWidth = 88;
            this.EffectSaturation_Track.Size = new Size(100, 13);
            this.EffectSaturation_Track.TabIndex = 180;
            this.EffectSaturation_Track.Tag = "Satruation";
            this.EffectSaturation_Track.Value = 0L;
            this.EffectSaturation_Track.ValueBtnColor = Color.Red;
            this.EffectSaturation_Track.ValueBtnImage = null;
            this.EffectSaturation_Track.ValueBtnRectangle = new Rectangle(0, 0, 13, 13);
            this.EffectSaturation_Track.ValueImageBtnDefault = null;
            this.EffectSaturation_Track.ValueImageBtnDisabled = null;
            this.EffectSaturation_Track.ValueImageBtnDown = null;
            this.EffectSaturation_Track.ValueImageBtnOn = null;
            this.EffectSaturation_Track.ValueChanged += new EventHandler(this.EffectValue_Track_ValueChanged);
            // 
            // EffectContrast_Track
            // 
            this.EffectContrast_Track.AlwayChangeValue = true;
            this.EffectContrast_Track.AlwayShowProgressBtn = true;
            this.EffectContrast_Track.BackColor = SystemColors.ActiveCaption;
            this.EffectContrast_Track.CanChangeProgressByMouse = true;
            this.EffectContrast_Track.ElementOffset_X = 6;
            this.EffectContrast_Track.ForeColor = Color.Transparent;
            this.EffectContrast_Track.ForeImage = null;
            this.EffectContrast_Track.Location = new Point(230, 7);
            this.EffectContrast_Track.MaxValue = 100L;
            this.EffectContrast_Track.Name = "EffectContrast_Track";
            this.EffectContrast_Track.ProgressBackImage = null;
            this.EffectContrast_Track.ProgressHeight = 1;
            this.EffectContrast_Track.ProgressWidth = 88;
            this.EffectContrast_Track.Size = new Size(100, 13);
            this.EffectContrast_Track.TabIndex = 179;
            this.EffectContrast_Track.Tag = "Contrast";
            this.EffectContrast_Track.Value = 0L;
            this.EffectContrast_Track.ValueBtnColor = Color.Red;
            this.EffectContrast_Track.ValueBtnImage = null;
            this.EffectContrast_Track.ValueBtnRectangle = new Rectangle(0, 0, 13, 13);
            this.EffectContrast_Track.ValueImageBtnDefault = null;
            this.EffectContrast_Track.ValueImageBtnDisabled = null;
            this.EffectContrast_Track.ValueImageBtnDown = null;
            this.EffectContrast_Track.ValueImageBtnOn = null;
            this.EffectContrast_Track.ValueChanged += new EventHandler(this.EffectValue_Track_ValueChanged);
            // 
            // EffectBright_Track
            // 
            this.EffectBright_Track.AlwayChangeValue = true;
            this.EffectBright_Track.AlwayShowProgressBtn = true;
            this.EffectBright_Track.BackColor = SystemColors.ActiveCaption;
            this.EffectBright_Track.CanChangeProgressByMouse = true;
            this.EffectBright_Track.ElementOffset_X = 6;
            this.EffectBright_Track.ForeColor = Color.Transparent;
            this.EffectBright_Track.ForeImage = null;
            this.EffectBright_Track.Location = new Point(80, 7);
            this.EffectBright_Track.MaxValue = 100L;
            this.EffectBright_Track.Name = "EffectBright_Track";
            this.EffectBright_Track.ProgressBackImage = null;
            this.EffectBright_Track.ProgressHeight = 1;
            this.EffectBright_Track.ProgressWidth = 78;
            this.EffectBright_Track.Size = new Size(90, 13);
            this.EffectBright_Track.TabIndex = 178;
            this.EffectBright_Track.Tag = "Brightness";
            this.EffectBright_Track.Value = 0L;
            this.EffectBright_Track.ValueBtnColor = Color.Red;
            this.EffectBright_Track.ValueBtnImage = null;
            this.EffectBright_Track.ValueBtnRectangle = new Rectangle(0, 0, 13, 13);
            this.EffectBright_Track.ValueImageBtnDefault = null;
            this.EffectBright_Track.ValueImageBtnDisabled = null;
            this.EffectBright_Track.ValueImageBtnDown = null;
            this.EffectBright_Track.ValueImageBtnOn = null;
            this.EffectBright_Track.ValueChanged += new EventHandler(this.EffectValue_Track_ValueChanged);
            // 
            // EffectBox
            // 
            this.EffectBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EffectBox.FormattingEnabled = true;
            this.EffectBox.Items.AddRange(new object[] { "No Effect", "Gray", "Emboss", "Old film" });
            this.EffectBox.Location = new Point(91, 43);
            this.EffectBox.Name = "EffectBox";
            this.EffectBox.Size = new Size(121, 20);
            this.EffectBox.TabIndex = 177;
            this.EffectBox.SelectedIndexChanged += new EventHandler(this.EffectBox_SelectedIndexChanged);
            this.EffectBox.Click += new EventHandler(this.EffectBox_SelectedIndexChanged);
            // 
            // EffectLab
            // 
            this.EffectLab.BackColor = Color.Transparent;
            this.EffectLab.Location = new Point(19, 43);
            this.EffectLab.Name = "EffectLab";
            this.EffectLab.Size = new Size(65, 12);
            this.EffectLab.TabIndex = 176;
            this.EffectLab.Text = "Effect:";
            // 
            // SaturationLab
            // 
            this.SaturationLab.BackColor = Color.Transparent;
            this.SaturationLab.Location = new Point(336, 7);
            this.SaturationLab.Name = "SaturationLab";
            this.SaturationLab.Size = new Size(58, 12);
            this.SaturationLab.TabIndex = 175;
            this.SaturationLab.Text = "Saturation";
            // 
            // ContrastLab
            // 
            this.ContrastLab.BackColor = Color.Transparent;
            this.ContrastLab.Location = new Point(177, 7);
            this.ContrastLab.Name = "ContrastLab";
            this.ContrastLab.Size = new Size(58, 12);
            this.ContrastLab.TabIndex = 174;
            this.ContrastLab.Text = "Contrast";
            // 
            // BrightLab
            // 
            this.BrightLab.BackColor = Color.Transparent;
            this.BrightLab.Location = new Point(27, 7);
            this.BrightLab.Name = "BrightLab";
            this.BrightLab.Size = new Size(58, 12);
            this.BrightLab.TabIndex = 173;
            this.BrightLab.Text = "Bright";
            // 
            // EffectResetBtn
            // 
            this.EffectResetBtn.BackColor = Color.Transparent;
            this.EffectResetBtn.ButtonIcon = null;
            this.EffectResetBtn.Caption = "Reset";
            this.EffectResetBtn.LabHint = true;
            this.EffectResetBtn.Location = new Point(505, 46);
            this.EffectResetBtn.MouDisabled = null;
            this.EffectResetBtn.MouDisabledB = null;
            this.EffectResetBtn.MouMouseDown = null;
            this.EffectResetBtn.MouMouseDownB = null;
            this.EffectResetBtn.MouMouseOn = null;
            this.EffectResetBtn.MouMouseOnB = null;
            this.EffectResetBtn.MouNormal = null;
            this.EffectResetBtn.MouNormalB = null;
            this.EffectResetBtn.Name = "EffectResetBtn";
            this.EffectResetBtn.Selected = false;
            this.EffectResetBtn.SelectedImage = null;
            this.EffectResetBtn.SetTip = "";
            this.EffectResetBtn.ShowCaption = true;
            this.EffectResetBtn.ShowIcon = false;
            this.EffectResetBtn.Size = new Size(100, 23);
            this.EffectResetBtn.TabIndex = 163;
            this.EffectResetBtn.Click += new EventHandler(this.EffectResetBtn_Click);
            // 
            // DepthLab
            // 
            this.DepthLab.AutoSize = true;
            this.DepthLab.Location = new Point(248, 14);
            this.DepthLab.Name = "DepthLab";
            this.DepthLab.Size = new Size(35, 12);
            this.DepthLab.TabIndex = 181;
            this.DepthLab.Text = "Depth";
            // 
            // OutputPanel
            // 
            this.OutputPanel.BackColor = Color.Transparent;
            this.OutputPanel.Location = new Point(375, 80);
            this.OutputPanel.Name = "OutputPanel";
            this.OutputPanel.Size = new Size(323, 65);
            this.OutputPanel.TabIndex = 171;
            // 
            // MainImage
            // 
            this.MainImage.Location = new Point(124, 11);
            this.MainImage.Name = "MainImage";
            this.MainImage.Size = new Size(139, 13);
            this.MainImage.TabIndex = 141;
            this.MainImage.TabStop = false;
            this.MainImage.MouseDown += new MouseEventHandler(this.MainImage_MouseDown);
            // 
            // PlayerTimeLab
            // 
            this.PlayerTimeLab.AutoSize = true;
            this.PlayerTimeLab.Location = new Point(518, 173);
            this.PlayerTimeLab.Name = "PlayerTimeLab";
            this.PlayerTimeLab.Size = new Size(83, 12);
            this.PlayerTimeLab.TabIndex = 172;
            this.PlayerTimeLab.Text = "PlayerTimeLab";
            // 
            // StartTimer
            // 
            this.StartTimer.Enabled = true;
            this.StartTimer.Tick += new EventHandler(this.StartTimer_Tick);
            // 
            // Tab3DEffectPanel
            // 
            this.Tab3DEffectPanel.BackColor = Color.Transparent;
            this.Tab3DEffectPanel.Controls.Add(this.EffectLab_3d);
            this.Tab3DEffectPanel.Controls.Add(this.EffectDepth_Track);
            this.Tab3DEffectPanel.Controls.Add(this.DepthLab);
            this.Tab3DEffectPanel.Controls.Add(this.EffectBox_3d);
            this.Tab3DEffectPanel.Controls.Add(this.btn_effectReset3D);
            this.Tab3DEffectPanel.Location = new Point(55, 341);
            this.Tab3DEffectPanel.Name = "Tab3DEffectPanel";
            this.Tab3DEffectPanel.Size = new Size(643, 62);
            this.Tab3DEffectPanel.TabIndex = 183;
            this.Tab3DEffectPanel.Visible = false;
            // 
            // EffectLab_3d
            // 
            this.EffectLab_3d.AutoSize = true;
            this.EffectLab_3d.Location = new Point(21, 15);
            this.EffectLab_3d.Name = "EffectLab_3d";
            this.EffectLab_3d.Size = new Size(65, 12);
            this.EffectLab_3d.TabIndex = 185;
            this.EffectLab_3d.Text = "3D Effect:";
            // 
            // EffectDepth_Track
            // 
            this.EffectDepth_Track.AlwayChangeValue = true;
            this.EffectDepth_Track.AlwayShowProgressBtn = true;
            this.EffectDepth_Track.BackColor = SystemColors.ActiveCaption;
            this.EffectDepth_Track.CanChangeProgressByMouse = true;
            this.EffectDepth_Track.ElementOffset_X = 7;
            this.EffectDepth_Track.ForeColor = Color.Transparent;
            this.EffectDepth_Track.ForeImage = null;
            this.EffectDepth_Track.Location = new Point(295, 12);
            this.EffectDepth_Track.MaxValue = 10L;
            this.EffectDepth_Track.Name = "EffectDepth_Track";
            this.EffectDepth_Track.ProgressBackImage = null;
            this.EffectDepth_Track.ProgressHeight = 2;
            this.EffectDepth_Track.ProgressWidth = 86;
            this.EffectDepth_Track.Size = new Size(100, 14);
            this.EffectDepth_Track.TabIndex = 182;
            this.EffectDepth_Track.Tag = "";
            this.EffectDepth_Track.Value = 0L;
            this.EffectDepth_Track.ValueBtnColor = Color.Red;
            this.EffectDepth_Track.ValueBtnImage = null;
            this.EffectDepth_Track.ValueBtnRectangle = new Rectangle(0, 0, 14, 14);
            this.EffectDepth_Track.ValueImageBtnDefault = null;
            this.EffectDepth_Track.ValueImageBtnDisabled = null;
            this.EffectDepth_Track.ValueImageBtnDown = null;
            this.EffectDepth_Track.ValueImageBtnOn = null;
            this.EffectDepth_Track.ValueChanged += new EventHandler(this.EffectDepth_Track_ValueChanged);
            // 
            // EffectBox_3d
            // 
            this.EffectBox_3d.DrawMode = DrawMode.OwnerDrawFixed;
            this.EffectBox_3d.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EffectBox_3d.FormattingEnabled = true;
            this.EffectBox_3d.HeaderBorderColor = Color.FromArgb(135, 136, 136);
            this.EffectBox_3d.Items.AddRange(new object[] { "No Effect", "Gray", "Emboss", "Old film" });
            this.EffectBox_3d.Location = new Point(92, 12);
            this.EffectBox_3d.Name = "EffectBox_3d";
            this.EffectBox_3d.SelectedItemColor = Color.FromArgb(51, 153, 255);
            this.EffectBox_3d.ShowImage = false;
            this.EffectBox_3d.Size = new Size(121, 22);
            this.EffectBox_3d.TabIndex = 183;
            this.EffectBox_3d.SelectedValueChanged += new EventHandler(this.EffectBox_3d_SelectedValueChanged);
            // 
            // btn_effectReset3D
            // 
            this.btn_effectReset3D.BackColor = Color.Transparent;
            this.btn_effectReset3D.ButtonIcon = null;
            this.btn_effectReset3D.Caption = "Reset";
            this.btn_effectReset3D.LabHint = true;
            this.btn_effectReset3D.Location = new Point(509, 38);
            this.btn_effectReset3D.MouDisabled = null;
            this.btn_effectReset3D.MouDisabledB = null;
            this.btn_effectReset3D.MouMouseDown = null;
            this.btn_effectReset3D.MouMouseDownB = null;
            this.btn_effectReset3D.MouMouseOn = null;
            this.btn_effectReset3D.MouMouseOnB = null;
            this.btn_effectReset3D.MouNormal = null;
            this.btn_effectReset3D.MouNormalB = null;
            this.btn_effectReset3D.Name = "btn_effectReset3D";
            this.btn_effectReset3D.Selected = false;
            this.btn_effectReset3D.SelectedImage = null;
            this.btn_effectReset3D.SetTip = "";
            this.btn_effectReset3D.ShowCaption = true;
            this.btn_effectReset3D.ShowIcon = false;
            this.btn_effectReset3D.Size = new Size(100, 23);
            this.btn_effectReset3D.TabIndex = 183;
            this.btn_effectReset3D.Click += new EventHandler(this.btn_effectReset3D_Click);
            // 
            // TabAudioEffectPanel
            // 
            this.TabAudioEffectPanel.BackColor = Color.Transparent;
            this.TabAudioEffectPanel.Controls.Add(this.VolumeValueLab);
            this.TabAudioEffectPanel.Controls.Add(this.ShowFadeOutLab);
            this.TabAudioEffectPanel.Controls.Add(this.ShowFadeInLab);
            this.TabAudioEffectPanel.Controls.Add(this.SetFadeOutDownBtn);
            this.TabAudioEffectPanel.Controls.Add(this.SetFadeOutUpBtn);
            this.TabAudioEffectPanel.Controls.Add(this.SetFadeInDownBtn);
            this.TabAudioEffectPanel.Controls.Add(this.SetFadeInUpBtn);
            this.TabAudioEffectPanel.Controls.Add(this.ShowFadeOutPic);
            this.TabAudioEffectPanel.Controls.Add(this.ShowFadeInPic);
            this.TabAudioEffectPanel.Controls.Add(this.btn_addVol);
            this.TabAudioEffectPanel.Controls.Add(this.btn_subVol);
            this.TabAudioEffectPanel.Controls.Add(this.VolumeFadeOut_Track);
            this.TabAudioEffectPanel.Controls.Add(this.VolumeFadeIn_Track);
            this.TabAudioEffectPanel.Controls.Add(this.VolumeFadeInLab);
            this.TabAudioEffectPanel.Controls.Add(this.VolumeFadeOutLab);
            this.TabAudioEffectPanel.Controls.Add(this.Volume_Track);
            this.TabAudioEffectPanel.Controls.Add(this.VolumeLab);
            this.TabAudioEffectPanel.Controls.Add(this.btn_audioReset);
            this.TabAudioEffectPanel.Location = new Point(55, 409);
            this.TabAudioEffectPanel.Name = "TabAudioEffectPanel";
            this.TabAudioEffectPanel.Size = new Size(643, 75);
            this.TabAudioEffectPanel.TabIndex = 186;
            this.TabAudioEffectPanel.Visible = false;
            // 
            // VolumeValueLab
            // 
            this.VolumeValueLab.AutoSize = true;
            this.VolumeValueLab.BackColor = Color.Transparent;
            this.VolumeValueLab.Location = new Point(67, 45);
            this.VolumeValueLab.Name = "VolumeValueLab";
            this.VolumeValueLab.Size = new Size(71, 12);
            this.VolumeValueLab.TabIndex = 200;
            this.VolumeValueLab.Text = "VolumeValue";
            // 
            // ShowFadeOutLab
            // 
            this.ShowFadeOutLab.AutoSize = true;
            this.ShowFadeOutLab.BackColor = Color.Transparent;
            this.ShowFadeOutLab.Location = new Point(457, 60);
            this.ShowFadeOutLab.Name = "ShowFadeOutLab";
            this.ShowFadeOutLab.Size = new Size(89, 12);
            this.ShowFadeOutLab.TabIndex = 198;
            this.ShowFadeOutLab.Text = "ShowFadeOutLab";
            // 
            // ShowFadeInLab
            // 
            this.ShowFadeInLab.AutoSize = true;
            this.ShowFadeInLab.BackColor = Color.Transparent;
            this.ShowFadeInLab.Location = new Point(247, 57);
            this.ShowFadeInLab.Name = "ShowFadeInLab";
            this.ShowFadeInLab.Size = new Size(83, 12);
            this.ShowFadeInLab.TabIndex = 199;
            this.ShowFadeInLab.Text = "ShowFadeInLab";
            // 
            // SetFadeOutDownBtn
            // 
            this.SetFadeOutDownBtn.BackColor = Color.Transparent;
            this.SetFadeOutDownBtn.ButtonIcon = null;
            this.SetFadeOutDownBtn.Caption = "SetFadeOutDownBtn";
            this.SetFadeOutDownBtn.LabHint = true;
            this.SetFadeOutDownBtn.Location = new Point(512, 49);
            this.SetFadeOutDownBtn.MouDisabled = null;
            this.SetFadeOutDownBtn.MouDisabledB = null;
            this.SetFadeOutDownBtn.MouMouseDown = null;
            this.SetFadeOutDownBtn.MouMouseDownB = null;
            this.SetFadeOutDownBtn.MouMouseOn = null;
            this.SetFadeOutDownBtn.MouMouseOnB = null;
            this.SetFadeOutDownBtn.MouNormal = null;
            this.SetFadeOutDownBtn.MouNormalB = null;
            this.SetFadeOutDownBtn.Name = "SetFadeOutDownBtn";
            this.SetFadeOutDownBtn.Selected = false;
            this.SetFadeOutDownBtn.SelectedImage = null;
            this.SetFadeOutDownBtn.SetTip = "";
            this.SetFadeOutDownBtn.ShowCaption = true;
            this.SetFadeOutDownBtn.ShowIcon = false;
            this.SetFadeOutDownBtn.Size = new Size(29, 12);
            this.SetFadeOutDownBtn.TabIndex = 196;
            this.SetFadeOutDownBtn.Click += new EventHandler(this.SetFadeOutDownBtn_Click);
            // 
            // SetFadeOutUpBtn
            // 
            this.SetFadeOutUpBtn.BackColor = Color.Transparent;
            this.SetFadeOutUpBtn.ButtonIcon = null;
            this.SetFadeOutUpBtn.Caption = "SetFadeOutUpBtn";
            this.SetFadeOutUpBtn.LabHint = true;
            this.SetFadeOutUpBtn.Location = new Point(512, 35);
            this.SetFadeOutUpBtn.MouDisabled = null;
            this.SetFadeOutUpBtn.MouDisabledB = null;
            this.SetFadeOutUpBtn.MouMouseDown = null;
            this.SetFadeOutUpBtn.MouMouseDownB = null;
            this.SetFadeOutUpBtn.MouMouseOn = null;
            this.SetFadeOutUpBtn.MouMouseOnB = null;
            this.SetFadeOutUpBtn.MouNormal = null;
            this.SetFadeOutUpBtn.MouNormalB = null;
            this.SetFadeOutUpBtn.Name = "SetFadeOutUpBtn";
            this.SetFadeOutUpBtn.Selected = false;
            this.SetFadeOutUpBtn.SelectedImage = null;
            this.SetFadeOutUpBtn.SetTip = "";
            this.SetFadeOutUpBtn.ShowCaption = true;
            this.SetFadeOutUpBtn.ShowIcon = false;
            this.SetFadeOutUpBtn.Size = new Size(29, 12);
            this.SetFadeOutUpBtn.TabIndex = 197;
            this.SetFadeOutUpBtn.Click += new EventHandler(this.SetFadeOutUpBtn_Click);
            // 
            // SetFadeInDownBtn
            // 
            this.SetFadeInDownBtn.BackColor = Color.Transparent;
            this.SetFadeInDownBtn.ButtonIcon = null;
            this.SetFadeInDownBtn.Caption = "SetFadeInDownBtn";
            this.SetFadeInDownBtn.LabHint = true;
            this.SetFadeInDownBtn.Location = new Point(312, 46);
            this.SetFadeInDownBtn.MouDisabled = null;
            this.SetFadeInDownBtn.MouDisabledB = null;
            this.SetFadeInDownBtn.MouMouseDown = null;
            this.SetFadeInDownBtn.MouMouseDownB = null;
            this.SetFadeInDownBtn.MouMouseOn = null;
            this.SetFadeInDownBtn.MouMouseOnB = null;
            this.SetFadeInDownBtn.MouNormal = null;
            this.SetFadeInDownBtn.MouNormalB = null;
            this.SetFadeInDownBtn.Name = "SetFadeInDownBtn";
            this.SetFadeInDownBtn.Selected = false;
            this.SetFadeInDownBtn.SelectedImage = null;
            this.SetFadeInDownBtn.SetTip = "";
            this.SetFadeInDownBtn.ShowCaption = true;
            this.SetFadeInDownBtn.ShowIcon = false;
            this.SetFadeInDownBtn.Size = new Size(29, 12);
            this.SetFadeInDownBtn.TabIndex = 194;
            this.SetFadeInDownBtn.Click += new EventHandler(this.SetFadeInDownBtn_Click);
            // 
            // SetFadeInUpBtn
            // 
            this.SetFadeInUpBtn.BackColor = Color.Transparent;
            this.SetFadeInUpBtn.ButtonIcon = null;
            this.SetFadeInUpBtn.Caption = "SetFadeInUpBtn";
            this.SetFadeInUpBtn.LabHint = true;
            this.SetFadeInUpBtn.Location = new Point(312, 32);
            this.SetFadeInUpBtn.MouDisabled = null;
            this.SetFadeInUpBtn.MouDisabledB = null;
            this.SetFadeInUpBtn.MouMouseDown = null;
            this.SetFadeInUpBtn.MouMouseDownB = null;
            this.SetFadeInUpBtn.MouMouseOn = null;
            this.SetFadeInUpBtn.MouMouseOnB = null;
            this.SetFadeInUpBtn.MouNormal = null;
            this.SetFadeInUpBtn.MouNormalB = null;
            this.SetFadeInUpBtn.Name = "SetFadeInUpBtn";
            this.SetFadeInUpBtn.Selected = false;
            this.SetFadeInUpBtn.SelectedImage = null;
            this.SetFadeInUpBtn.SetTip = "";
            this.SetFadeInUpBtn.ShowCaption = true;
            this.SetFadeInUpBtn.ShowIcon = false;
            this.SetFadeInUpBtn.Size = new Size(29, 12);
            this.SetFadeInUpBtn.TabIndex = 195;
            this.SetFadeInUpBtn.Click += new EventHandler(this.SetFadeInUpBtn_Click);
            // 
            // ShowFadeOutPic
            // 
            this.ShowFadeOutPic.BackColor = Color.Transparent;
            this.ShowFadeOutPic.Location = new Point(468, 38);
            this.ShowFadeOutPic.Name = "ShowFadeOutPic";
            this.ShowFadeOutPic.Size = new Size(38, 19);
            this.ShowFadeOutPic.TabIndex = 192;
            this.ShowFadeOutPic.TabStop = false;
            // 
            // ShowFadeInPic
            // 
            this.ShowFadeInPic.BackColor = Color.Transparent;
            this.ShowFadeInPic.Location = new Point(241, 33);
            this.ShowFadeInPic.Name = "ShowFadeInPic";
            this.ShowFadeInPic.Size = new Size(65, 19);
            this.ShowFadeInPic.TabIndex = 193;
            this.ShowFadeInPic.TabStop = false;
            // 
            // btn_addVol
            // 
            this.btn_addVol.BackColor = Color.Transparent;
            this.btn_addVol.ButtonIcon = null;
            this.btn_addVol.Caption = "addVol";
            this.btn_addVol.LabHint = true;
            this.btn_addVol.Location = new Point(135, 32);
            this.btn_addVol.MouDisabled = null;
            this.btn_addVol.MouDisabledB = null;
            this.btn_addVol.MouMouseDown = null;
            this.btn_addVol.MouMouseDownB = null;
            this.btn_addVol.MouMouseOn = null;
            this.btn_addVol.MouMouseOnB = null;
            this.btn_addVol.MouNormal = null;
            this.btn_addVol.MouNormalB = null;
            this.btn_addVol.Name = "btn_addVol";
            this.btn_addVol.Selected = false;
            this.btn_addVol.SelectedImage = null;
            this.btn_addVol.SetTip = "";
            this.btn_addVol.ShowCaption = true;
            this.btn_addVol.ShowIcon = false;
            this.btn_addVol.Size = new Size(56, 17);
            this.btn_addVol.TabIndex = 191;
            this.btn_addVol.Click += new EventHandler(this.btn_addVol_Click);
            // 
            // btn_subVol
            // 
            this.btn_subVol.BackColor = Color.Transparent;
            this.btn_subVol.ButtonIcon = null;
            this.btn_subVol.Caption = "subVol";
            this.btn_subVol.LabHint = true;
            this.btn_subVol.Location = new Point(30, 32);
            this.btn_subVol.MouDisabled = null;
            this.btn_subVol.MouDisabledB = null;
            this.btn_subVol.MouMouseDown = null;
            this.btn_subVol.MouMouseDownB = null;
            this.btn_subVol.MouMouseOn = null;
            this.btn_subVol.MouMouseOnB = null;
            this.btn_subVol.MouNormal = null;
            this.btn_subVol.MouNormalB = null;
            this.btn_subVol.Name = "btn_subVol";
            this.btn_subVol.Selected = false;
            this.btn_subVol.SelectedImage = null;
            this.btn_subVol.SetTip = "";
            this.btn_subVol.ShowCaption = true;
            this.btn_subVol.ShowIcon = false;
            this.btn_subVol.Size = new Size(56, 17);
            this.btn_subVol.TabIndex = 190;
            this.btn_subVol.Click += new EventHandler(this.btn_subVol_Click);
            // 
            // VolumeFadeOut_Track
            // 
            this.VolumeFadeOut_Track.AlwayChangeValue = true;
            this.VolumeFadeOut_Track.AlwayShowProgressBtn = true;
            this.VolumeFadeOut_Track.BackColor = SystemColors.ActiveCaption;
            this.VolumeFadeOut_Track.CanChangeProgressByMouse = true;
            this.VolumeFadeOut_Track.ElementOffset_X = 7;
            this.VolumeFadeOut_Track.ForeColor = Color.Transparent;
            this.VolumeFadeOut_Track.ForeImage = null;
            this.VolumeFadeOut_Track.Location = new Point(438, 17);
            this.VolumeFadeOut_Track.MaxValue = 10L;
            this.VolumeFadeOut_Track.Name = "VolumeFadeOut_Track";
            this.VolumeFadeOut_Track.ProgressBackImage = null;
            this.VolumeFadeOut_Track.ProgressHeight = 2;
            this.VolumeFadeOut_Track.ProgressWidth = 86;
            this.VolumeFadeOut_Track.Size = new Size(100, 14);
            this.VolumeFadeOut_Track.TabIndex = 189;
            this.VolumeFadeOut_Track.Tag = "";
            this.VolumeFadeOut_Track.Value = 0L;
            this.VolumeFadeOut_Track.ValueBtnColor = Color.Red;
            this.VolumeFadeOut_Track.ValueBtnImage = null;
            this.VolumeFadeOut_Track.ValueBtnRectangle = new Rectangle(0, 0, 14, 14);
            this.VolumeFadeOut_Track.ValueImageBtnDefault = null;
            this.VolumeFadeOut_Track.ValueImageBtnDisabled = null;
            this.VolumeFadeOut_Track.ValueImageBtnDown = null;
            this.VolumeFadeOut_Track.ValueImageBtnOn = null;
            this.VolumeFadeOut_Track.ValueChanged += new EventHandler(this.VolumeFadeOut_Track_ValueChanged);
            // 
            // VolumeFadeIn_Track
            // 
            this.VolumeFadeIn_Track.AlwayChangeValue = true;
            this.VolumeFadeIn_Track.AlwayShowProgressBtn = true;
            this.VolumeFadeIn_Track.BackColor = SystemColors.ActiveCaption;
            this.VolumeFadeIn_Track.CanChangeProgressByMouse = true;
            this.VolumeFadeIn_Track.ElementOffset_X = 7;
            this.VolumeFadeIn_Track.ForeColor = Color.Transparent;
            this.VolumeFadeIn_Track.ForeImage = null;
            this.VolumeFadeIn_Track.Location = new Point(241, 13);
            this.VolumeFadeIn_Track.MaxValue = 10L;
            this.VolumeFadeIn_Track.Name = "VolumeFadeIn_Track";
            this.VolumeFadeIn_Track.ProgressBackImage = null;
            this.VolumeFadeIn_Track.ProgressHeight = 2;
            this.VolumeFadeIn_Track.ProgressWidth = 86;
            this.VolumeFadeIn_Track.Size = new Size(100, 14);
            this.VolumeFadeIn_Track.TabIndex = 188;
            this.VolumeFadeIn_Track.Tag = "";
            this.VolumeFadeIn_Track.Value = 0L;
            this.VolumeFadeIn_Track.ValueBtnColor = Color.Red;
            this.VolumeFadeIn_Track.ValueBtnImage = null;
            this.VolumeFadeIn_Track.ValueBtnRectangle = new Rectangle(0, 0, 14, 14);
            this.VolumeFadeIn_Track.ValueImageBtnDefault = null;
            this.VolumeFadeIn_Track.ValueImageBtnDisabled = null;
            this.VolumeFadeIn_Track.ValueImageBtnDown = null;
            this.VolumeFadeIn_Track.ValueImageBtnOn = null;
            this.VolumeFadeIn_Track.ValueChanged += new EventHandler(this.VolumeFadeIn_Track_ValueChanged);
            // 
            // VolumeFadeInLab
            // 
            this.VolumeFadeInLab.AutoSize = true;
            this.VolumeFadeInLab.Location = new Point(194, 15);
            this.VolumeFadeInLab.Name = "VolumeFadeInLab";
            this.VolumeFadeInLab.Size = new Size(41, 12);
            this.VolumeFadeInLab.TabIndex = 187;
            this.VolumeFadeInLab.Text = "Fadein";
            // 
            // VolumeFadeOutLab
            // 
            this.VolumeFadeOutLab.AutoSize = true;
            this.VolumeFadeOutLab.Location = new Point(363, 17);
            this.VolumeFadeOutLab.Name = "VolumeFadeOutLab";
            this.VolumeFadeOutLab.Size = new Size(47, 12);
            this.VolumeFadeOutLab.TabIndex = 186;
            this.VolumeFadeOutLab.Text = "FadeOut";
            // 
            // Volume_Track
            // 
            this.Volume_Track.AlwayChangeValue = true;
            this.Volume_Track.AlwayShowProgressBtn = true;
            this.Volume_Track.BackColor = SystemColors.ActiveCaption;
            this.Volume_Track.CanChangeProgressByMouse = true;
            this.Volume_Track.ElementOffset_X = 7;
            this.Volume_Track.ForeColor = Color.Transparent;
            this.Volume_Track.ForeImage = null;
            this.Volume_Track.Location = new Point(63, 15);
            this.Volume_Track.MaxValue = 10L;
            this.Volume_Track.Name = "Volume_Track";
            this.Volume_Track.ProgressBackImage = null;
            this.Volume_Track.ProgressHeight = 2;
            this.Volume_Track.ProgressWidth = 86;
            this.Volume_Track.Size = new Size(100, 14);
            this.Volume_Track.TabIndex = 185;
            this.Volume_Track.Tag = "";
            this.Volume_Track.Value = 0L;
            this.Volume_Track.ValueBtnColor = Color.Red;
            this.Volume_Track.ValueBtnImage = null;
            this.Volume_Track.ValueBtnRectangle = new Rectangle(0, 0, 14, 14);
            this.Volume_Track.ValueImageBtnDefault = null;
            this.Volume_Track.ValueImageBtnDisabled = null;
            this.Volume_Track.ValueImageBtnDown = null;
            this.Volume_Track.ValueImageBtnOn = null;
            this.Volume_Track.ValueChanged += new EventHandler(this.Volume_Track_ValueChanged);
            // 
            // VolumeLab
            // 
            this.VolumeLab.AutoSize = true;
            this.VolumeLab.Location = new Point(7, 17);
            this.VolumeLab.Name = "VolumeLab";
            this.VolumeLab.Size = new Size(41, 12);
            this.VolumeLab.TabIndex = 184;
            this.VolumeLab.Text = "Volume";
            // 
            // btn_audioReset
            // 
            this.btn_audioReset.BackColor = Color.Transparent;
            this.btn_audioReset.ButtonIcon = null;
            this.btn_audioReset.Caption = "Reset";
            this.btn_audioReset.LabHint = true;
            this.btn_audioReset.Location = new Point(562, 40);
            this.btn_audioReset.MouDisabled = null;
            this.btn_audioReset.MouDisabledB = null;
            this.btn_audioReset.MouMouseDown = null;
            this.btn_audioReset.MouMouseDownB = null;
            this.btn_audioReset.MouMouseOn = null;
            this.btn_audioReset.MouMouseOnB = null;
            this.btn_audioReset.MouNormal = null;
            this.btn_audioReset.MouNormalB = null;
            this.btn_audioReset.Name = "btn_audioReset";
            this.btn_audioReset.Selected = false;
            this.btn_audioReset.SelectedImage = null;
            this.btn_audioReset.SetTip = "";
            this.btn_audioReset.ShowCaption = true;
            this.btn_audioReset.ShowIcon = false;
            this.btn_audioReset.Size = new Size(56, 17);
            this.btn_audioReset.TabIndex = 183;
            this.btn_audioReset.Click += new EventHandler(this.btn_audioReset_Click);
            // 
            // pic_playaudio
            // 
            this.pic_playaudio.Location = new Point(12, 104);
            this.pic_playaudio.Name = "pic_playaudio";
            this.pic_playaudio.Size = new Size(50, 21);
            this.pic_playaudio.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_playaudio.TabIndex = 188;
            this.pic_playaudio.TabStop = false;
            // 
            // TabAudioEffectBtn
            // 
            this.TabAudioEffectBtn.BackColor = Color.Transparent;
            this.TabAudioEffectBtn.ButtonIcon = null;
            this.TabAudioEffectBtn.Caption = "Audio";
            this.TabAudioEffectBtn.LabHint = true;
            this.TabAudioEffectBtn.Location = new Point(285, 173);
            this.TabAudioEffectBtn.MouDisabled = null;
            this.TabAudioEffectBtn.MouDisabledB = null;
            this.TabAudioEffectBtn.MouMouseDown = null;
            this.TabAudioEffectBtn.MouMouseDownB = null;
            this.TabAudioEffectBtn.MouMouseOn = null;
            this.TabAudioEffectBtn.MouMouseOnB = null;
            this.TabAudioEffectBtn.MouNormal = null;
            this.TabAudioEffectBtn.MouNormalB = null;
            this.TabAudioEffectBtn.Name = "TabAudioEffectBtn";
            this.TabAudioEffectBtn.Selected = false;
            this.TabAudioEffectBtn.SelectedImage = null;
            this.TabAudioEffectBtn.SetTip = "";
            this.TabAudioEffectBtn.ShowCaption = true;
            this.TabAudioEffectBtn.ShowIcon = false;
            this.TabAudioEffectBtn.Size = new Size(61, 13);
            this.TabAudioEffectBtn.TabIndex = 187;
            this.TabAudioEffectBtn.Click += new EventHandler(this.TabAudioEffectBtn_Click);
            // 
            // Tab3DEffectBtn
            // 
            this.Tab3DEffectBtn.BackColor = Color.Transparent;
            this.Tab3DEffectBtn.ButtonIcon = null;
            this.Tab3DEffectBtn.Caption = "3dEffect";
            this.Tab3DEffectBtn.LabHint = true;
            this.Tab3DEffectBtn.Location = new Point(218, 172);
            this.Tab3DEffectBtn.MouDisabled = null;
            this.Tab3DEffectBtn.MouDisabledB = null;
            this.Tab3DEffectBtn.MouMouseDown = null;
            this.Tab3DEffectBtn.MouMouseDownB = null;
            this.Tab3DEffectBtn.MouMouseOn = null;
            this.Tab3DEffectBtn.MouMouseOnB = null;
            this.Tab3DEffectBtn.MouNormal = null;
            this.Tab3DEffectBtn.MouNormalB = null;
            this.Tab3DEffectBtn.Name = "Tab3DEffectBtn";
            this.Tab3DEffectBtn.Selected = false;
            this.Tab3DEffectBtn.SelectedImage = null;
            this.Tab3DEffectBtn.SetTip = "";
            this.Tab3DEffectBtn.ShowCaption = true;
            this.Tab3DEffectBtn.ShowIcon = false;
            this.Tab3DEffectBtn.Size = new Size(81, 13);
            this.Tab3DEffectBtn.TabIndex = 184;
            this.Tab3DEffectBtn.VisibleChanged += new EventHandler(this.Tab3DEffectBtn_VisibleChanged);
            this.Tab3DEffectBtn.Click += new EventHandler(this.Tab3DEffectBtn_Click);
            // 
            // OriginalPanel
            // 
            this.OriginalPanel.BackColor = Color.Transparent;
            this.OriginalPanel.Location = new Point(85, 80);
            this.OriginalPanel.Name = "OriginalPanel";
            this.OriginalPanel.Size = new Size(270, 65);
            this.OriginalPanel.TabIndex = 170;
            // 
            // ImgPreList
            // 
            this.ImgPreList.BackColor = Color.DarkRed;
            this.ImgPreList.CanDelete = false;
            this.ImgPreList.ElementImgSize = new Size(0, 0);
            this.ImgPreList.ElementSpacing = 4;
            this.ImgPreList.Location = new Point(67, 30);
            this.ImgPreList.Name = "ImgPreList";
            this.ImgPreList.PictureBoxBorderColorStr = null;
            this.ImgPreList.Size = new Size(639, 44);
            this.ImgPreList.TabIndex = 169;
            // 
            // VideoTrack_TBar
            // 
            this.VideoTrack_TBar.AlwayChangeValue = false;
            this.VideoTrack_TBar.AlwayShowProgressBtn = false;
            this.VideoTrack_TBar.BackColor = SystemColors.ActiveCaption;
            this.VideoTrack_TBar.CanChangeProgressByMouse = true;
            this.VideoTrack_TBar.ElementOffset_X = 6;
            this.VideoTrack_TBar.ForeColor = Color.Yellow;
            this.VideoTrack_TBar.ForeImage = null;
            this.VideoTrack_TBar.Location = new Point(420, 171);
            this.VideoTrack_TBar.MaxValue = 100L;
            this.VideoTrack_TBar.Name = "VideoTrack_TBar";
            this.VideoTrack_TBar.ProgressBackImage = null;
            this.VideoTrack_TBar.ProgressHeight = 1;
            this.VideoTrack_TBar.ProgressWidth = 69;
            this.VideoTrack_TBar.Size = new Size(81, 13);
            this.VideoTrack_TBar.TabIndex = 166;
            this.VideoTrack_TBar.Value = 0L;
            this.VideoTrack_TBar.ValueBtnColor = Color.Red;
            this.VideoTrack_TBar.ValueBtnImage = null;
            this.VideoTrack_TBar.ValueBtnRectangle = new Rectangle(0, 0, 13, 13);
            this.VideoTrack_TBar.ValueImageBtnDefault = null;
            this.VideoTrack_TBar.ValueImageBtnDisabled = null;
            this.VideoTrack_TBar.ValueImageBtnDown = null;
            this.VideoTrack_TBar.ValueImageBtnOn = null;
            // 
            // TabEffectBtn
            // 
            this.TabEffectBtn.BackColor = Color.Transparent;
            this.TabEffectBtn.ButtonIcon = null;
            this.TabEffectBtn.Caption = "TabEffectBtn";
            this.TabEffectBtn.LabHint = true;
            this.TabEffectBtn.Location = new Point(137, 172);
            this.TabEffectBtn.MouDisabled = null;
            this.TabEffectBtn.MouDisabledB = null;
            this.TabEffectBtn.MouMouseDown = null;
            this.TabEffectBtn.MouMouseDownB = null;
            this.TabEffectBtn.MouMouseOn = null;
            this.TabEffectBtn.MouMouseOnB = null;
            this.TabEffectBtn.MouNormal = null;
            this.TabEffectBtn.MouNormalB = null;
            this.TabEffectBtn.Name = "TabEffectBtn";
            this.TabEffectBtn.Selected = false;
            this.TabEffectBtn.SelectedImage = null;
            this.TabEffectBtn.SetTip = "";
            this.TabEffectBtn.ShowCaption = true;
            this.TabEffectBtn.ShowIcon = false;
            this.TabEffectBtn.Size = new Size(81, 13);
            this.TabEffectBtn.TabIndex = 162;
            this.TabEffectBtn.Click += new EventHandler(this.TabEffectBtn_Click);
            // 
            // TabCropBtn
            // 
            this.TabCropBtn.BackColor = Color.Transparent;
            this.TabCropBtn.ButtonIcon = null;
            this.TabCropBtn.Caption = "TabCropBtn";
            this.TabCropBtn.LabHint = true;
            this.TabCropBtn.Location = new Point(56, 172);
            this.TabCropBtn.MouDisabled = null;
            this.TabCropBtn.MouDisabledB = null;
            this.TabCropBtn.MouMouseDown = null;
            this.TabCropBtn.MouMouseDownB = null;
            this.TabCropBtn.MouMouseOn = null;
            this.TabCropBtn.MouMouseOnB = null;
            this.TabCropBtn.MouNormal = null;
            this.TabCropBtn.MouNormalB = null;
            this.TabCropBtn.Name = "TabCropBtn";
            this.TabCropBtn.Selected = false;
            this.TabCropBtn.SelectedImage = null;
            this.TabCropBtn.SetTip = "";
            this.TabCropBtn.ShowCaption = true;
            this.TabCropBtn.ShowIcon = false;
            this.TabCropBtn.Size = new Size(81, 13);
            this.TabCropBtn.TabIndex = 161;
            this.TabCropBtn.Click += new EventHandler(this.TabCropBtn_Click);
            // 
            // VerticalVideoBtn
            // 
            this.VerticalVideoBtn.BackColor = Color.Transparent;
            this.VerticalVideoBtn.ButtonIcon = null;
            this.VerticalVideoBtn.Caption = "VerticalVideoBtn";
            this.VerticalVideoBtn.LabHint = true;
            this.VerticalVideoBtn.Location = new Point(327, 151);
            this.VerticalVideoBtn.MouDisabled = null;
            this.VerticalVideoBtn.MouDisabledB = null;
            this.VerticalVideoBtn.MouMouseDown = null;
            this.VerticalVideoBtn.MouMouseDownB = null;
            this.VerticalVideoBtn.MouMouseOn = null;
            this.VerticalVideoBtn.MouMouseOnB = null;
            this.VerticalVideoBtn.MouNormal = null;
            this.VerticalVideoBtn.MouNormalB = null;
            this.VerticalVideoBtn.Name = "VerticalVideoBtn";
            this.VerticalVideoBtn.Selected = false;
            this.VerticalVideoBtn.SelectedImage = null;
            this.VerticalVideoBtn.SetTip = "";
            this.VerticalVideoBtn.ShowCaption = true;
            this.VerticalVideoBtn.ShowIcon = false;
            this.VerticalVideoBtn.Size = new Size(110, 13);
            this.VerticalVideoBtn.TabIndex = 159;
            this.VerticalVideoBtn.Tag = "0";
            this.VerticalVideoBtn.Click += new EventHandler(this.VerticalVideoBtn_Click);
            // 
            // HorizontalVideoBtn
            // 
            this.HorizontalVideoBtn.BackColor = Color.Transparent;
            this.HorizontalVideoBtn.ButtonIcon = null;
            this.HorizontalVideoBtn.Caption = "HorizontalVideoBtn";
            this.HorizontalVideoBtn.LabHint = true;
            this.HorizontalVideoBtn.Location = new Point(190, 151);
            this.HorizontalVideoBtn.MouDisabled = null;
            this.HorizontalVideoBtn.MouDisabledB = null;
            this.HorizontalVideoBtn.MouMouseDown = null;
            this.HorizontalVideoBtn.MouMouseDownB = null;
            this.HorizontalVideoBtn.MouMouseOn = null;
            this.HorizontalVideoBtn.MouMouseOnB = null;
            this.HorizontalVideoBtn.MouNormal = null;
            this.HorizontalVideoBtn.MouNormalB = null;
            this.HorizontalVideoBtn.Name = "HorizontalVideoBtn";
            this.HorizontalVideoBtn.Selected = false;
            this.HorizontalVideoBtn.SelectedImage = null;
            this.HorizontalVideoBtn.SetTip = "";
            this.HorizontalVideoBtn.ShowCaption = true;
            this.HorizontalVideoBtn.ShowIcon = false;
            this.HorizontalVideoBtn.Size = new Size(131, 13);
            this.HorizontalVideoBtn.TabIndex = 158;
            this.HorizontalVideoBtn.Tag = "1";
            this.HorizontalVideoBtn.Click += new EventHandler(this.HorizontalVideoBtn_Click);
            // 
            // AntiClockwiseVideoBtn
            // 
            this.AntiClockwiseVideoBtn.BackColor = Color.Transparent;
            this.AntiClockwiseVideoBtn.ButtonIcon = null;
            this.AntiClockwiseVideoBtn.Caption = "AntiClockwiseVideoBtn";
            this.AntiClockwiseVideoBtn.LabHint = true;
            this.AntiClockwiseVideoBtn.Location = new Point(601, 151);
            this.AntiClockwiseVideoBtn.MouDisabled = null;
            this.AntiClockwiseVideoBtn.MouDisabledB = null;
            this.AntiClockwiseVideoBtn.MouMouseDown = null;
            this.AntiClockwiseVideoBtn.MouMouseDownB = null;
            this.AntiClockwiseVideoBtn.MouMouseOn = null;
            this.AntiClockwiseVideoBtn.MouMouseOnB = null;
            this.AntiClockwiseVideoBtn.MouNormal = null;
            this.AntiClockwiseVideoBtn.MouNormalB = null;
            this.AntiClockwiseVideoBtn.Name = "AntiClockwiseVideoBtn";
            this.AntiClockwiseVideoBtn.Selected = false;
            this.AntiClockwiseVideoBtn.SelectedImage = null;
            this.AntiClockwiseVideoBtn.SetTip = "";
            this.AntiClockwiseVideoBtn.ShowCaption = true;
            this.AntiClockwiseVideoBtn.ShowIcon = false;
            this.AntiClockwiseVideoBtn.Size = new Size(137, 13);
            this.AntiClockwiseVideoBtn.TabIndex = 157;
            this.AntiClockwiseVideoBtn.Click += new EventHandler(this.AntiClockwiseVideoBtn_Click);
            // 
            // ClockwiseVideoBtn
            // 
            this.ClockwiseVideoBtn.BackColor = Color.Transparent;
            this.ClockwiseVideoBtn.ButtonIcon = null;
            this.ClockwiseVideoBtn.Caption = "ClockwiseVideoBtn";
            this.ClockwiseVideoBtn.LabHint = true;
            this.ClockwiseVideoBtn.Location = new Point(464, 152);
            this.ClockwiseVideoBtn.MouDisabled = null;
            this.ClockwiseVideoBtn.MouDisabledB = null;
            this.ClockwiseVideoBtn.MouMouseDown = null;
            this.ClockwiseVideoBtn.MouMouseDownB = null;
            this.ClockwiseVideoBtn.MouMouseOn = null;
            this.ClockwiseVideoBtn.MouMouseOnB = null;
            this.ClockwiseVideoBtn.MouNormal = null;
            this.ClockwiseVideoBtn.MouNormalB = null;
            this.ClockwiseVideoBtn.Name = "ClockwiseVideoBtn";
            this.ClockwiseVideoBtn.Selected = false;
            this.ClockwiseVideoBtn.SelectedImage = null;
            this.ClockwiseVideoBtn.SetTip = "";
            this.ClockwiseVideoBtn.ShowCaption = true;
            this.ClockwiseVideoBtn.ShowIcon = false;
            this.ClockwiseVideoBtn.Size = new Size(117, 13);
            this.ClockwiseVideoBtn.TabIndex = 157;
            this.ClockwiseVideoBtn.Click += new EventHandler(this.ClockwiseVideoBtn_Click);
            // 
            // StopBtn
            // 
            this.StopBtn.BackColor = Color.Transparent;
            this.StopBtn.ButtonIcon = null;
            this.StopBtn.Caption = "StopBtn";
            this.StopBtn.LabHint = true;
            this.StopBtn.Location = new Point(109, 151);
            this.StopBtn.MouDisabled = null;
            this.StopBtn.MouDisabledB = null;
            this.StopBtn.MouMouseDown = null;
            this.StopBtn.MouMouseDownB = null;
            this.StopBtn.MouMouseOn = null;
            this.StopBtn.MouMouseOnB = null;
            this.StopBtn.MouNormal = null;
            this.StopBtn.MouNormalB = null;
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Selected = false;
            this.StopBtn.SelectedImage = null;
            this.StopBtn.SetTip = "";
            this.StopBtn.ShowCaption = true;
            this.StopBtn.ShowIcon = false;
            this.StopBtn.Size = new Size(71, 13);
            this.StopBtn.TabIndex = 153;
            this.StopBtn.Click += new EventHandler(this.StopBtn_Click);
            // 
            // PlayBtn
            // 
            this.PlayBtn.BackColor = Color.Transparent;
            this.PlayBtn.BtnState = true;
            this.PlayBtn.BtnType = true;
            this.PlayBtn.ButtonIcon = null;
            this.PlayBtn.Caption = "PlayBtn";
            this.PlayBtn.LabHint = true;
            this.PlayBtn.Location = new Point(53, 151);
            this.PlayBtn.MouDisabled = null;
            this.PlayBtn.MouDisabledB = null;
            this.PlayBtn.MouMouseDown = null;
            this.PlayBtn.MouMouseDownB = null;
            this.PlayBtn.MouMouseOn = null;
            this.PlayBtn.MouMouseOnB = null;
            this.PlayBtn.MouNormal = null;
            this.PlayBtn.MouNormalB = null;
            this.PlayBtn.Name = "PlayBtn";
            this.PlayBtn.Selected = false;
            this.PlayBtn.SelectedImage = null;
            this.PlayBtn.SetTip = "";
            this.PlayBtn.ShowCaption = true;
            this.PlayBtn.ShowIcon = false;
            this.PlayBtn.Size = new Size(81, 13);
            this.PlayBtn.TabIndex = 152;
            this.PlayBtn.Click += new EventHandler(this.PlayBtn_Click);
            // 
            // MinBtn
            // 
            this.MinBtn.BackColor = Color.Transparent;
            this.MinBtn.ButtonIcon = null;
            this.MinBtn.Caption = "MinBtn";
            this.MinBtn.LabHint = true;
            this.MinBtn.Location = new Point(692, 1);
            this.MinBtn.MouDisabled = null;
            this.MinBtn.MouDisabledB = null;
            this.MinBtn.MouMouseDown = null;
            this.MinBtn.MouMouseDownB = null;
            this.MinBtn.MouMouseOn = null;
            this.MinBtn.MouMouseOnB = null;
            this.MinBtn.MouNormal = null;
            this.MinBtn.MouNormalB = null;
            this.MinBtn.Name = "MinBtn";
            this.MinBtn.Selected = false;
            this.MinBtn.SelectedImage = null;
            this.MinBtn.SetTip = "";
            this.MinBtn.ShowCaption = true;
            this.MinBtn.ShowIcon = false;
            this.MinBtn.Size = new Size(50, 23);
            this.MinBtn.TabIndex = 151;
            this.MinBtn.Click += new EventHandler(this.MinBtn_Click);
            // 
            // OkBtn
            // 
            this.OkBtn.BackColor = Color.Transparent;
            this.OkBtn.ButtonIcon = null;
            this.OkBtn.Caption = "OkBtn";
            this.OkBtn.LabHint = true;
            this.OkBtn.Location = new Point(704, 268);
            this.OkBtn.MouDisabled = null;
            this.OkBtn.MouDisabledB = null;
            this.OkBtn.MouMouseDown = null;
            this.OkBtn.MouMouseDownB = null;
            this.OkBtn.MouMouseOn = null;
            this.OkBtn.MouMouseOnB = null;
            this.OkBtn.MouNormal = null;
            this.OkBtn.MouNormalB = null;
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Selected = false;
            this.OkBtn.SelectedImage = null;
            this.OkBtn.SetTip = "";
            this.OkBtn.ShowCaption = true;
            this.OkBtn.ShowIcon = false;
            this.OkBtn.Size = new Size(50, 23);
            this.OkBtn.TabIndex = 149;
            this.OkBtn.Click += new EventHandler(this.OkBtn_Click);
            // 
            // ExitBtn
            // 
            this.ExitBtn.BackColor = Color.Transparent;
            this.ExitBtn.ButtonIcon = null;
            this.ExitBtn.Caption = "ExitBtn";
            this.ExitBtn.LabHint = true;
            this.ExitBtn.Location = new Point(768, 1);
            this.ExitBtn.MouDisabled = null;
            this.ExitBtn.MouDisabledB = null;
            this.ExitBtn.MouMouseDown = null;
            this.ExitBtn.MouMouseDownB = null;
            this.ExitBtn.MouMouseOn = null;
            this.ExitBtn.MouMouseOnB = null;
            this.ExitBtn.MouNormal = null;
            this.ExitBtn.MouNormalB = null;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Selected = false;
            this.ExitBtn.SelectedImage = null;
            this.ExitBtn.SetTip = "";
            this.ExitBtn.ShowCaption = true;
            this.ExitBtn.ShowIcon = false;
            this.ExitBtn.Size = new Size(50, 23);
            this.ExitBtn.TabIndex = 139;
            this.ExitBtn.Click += new EventHandler(this.ExitBtn_Click);
            // 
            // IMG_Glasses
            // 
            this.IMG_Glasses.BackColor = Color.Aqua;
            this.IMG_Glasses.Location = new Point(776, 30);
            this.IMG_Glasses.Name = "IMG_Glasses";
            this.IMG_Glasses.Size = new Size(41, 36);
            this.IMG_Glasses.TabIndex = 185;
            this.IMG_Glasses.Text = "drmImageList1";
            // 
            // AdjustmentForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(829, 487);
            this.Controls.Add(this.pic_playaudio);
            this.Controls.Add(this.TabAudioEffectBtn);
            this.Controls.Add(this.TabAudioEffectPanel);
            this.Controls.Add(this.Tab3DEffectBtn);
            this.Controls.Add(this.Tab3DEffectPanel);
            this.Controls.Add(this.PlayerTimeLab);
            this.Controls.Add(this.OriginalPanel);
            this.Controls.Add(this.MainImage);
            this.Controls.Add(this.OutputPanel);
            this.Controls.Add(this.ImgPreList);
            this.Controls.Add(this.TabEffectPanel);
            this.Controls.Add(this.VideoTrack_TBar);
            this.Controls.Add(this.TabCropPanel);
            this.Controls.Add(this.TabEffectBtn);
            this.Controls.Add(this.TabCropBtn);
            this.Controls.Add(this.VerticalVideoBtn);
            this.Controls.Add(this.HorizontalVideoBtn);
            this.Controls.Add(this.AntiClockwiseVideoBtn);
            this.Controls.Add(this.ClockwiseVideoBtn);
            this.Controls.Add(this.StopBtn);
            this.Controls.Add(this.PlayBtn);
            this.Controls.Add(this.MinBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.TitleLab);
            this.Controls.Add(this.ExitBtn);
            this.Controls.Add(this.IMG_Glasses);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AdjustmentForm";
            this.Opacity = 0D;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "brileDex Video Converter";
            this.FormClosed += new FormClosedEventHandler(this.AdjustmentForm_FormClosed);
            this.Load += new EventHandler(this.AdjustmentForm_Load);
            this.TabCropPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.BottomNum)).EndInit();
            ((ISupportInitialize)(this.TopNum)).EndInit();
            ((ISupportInitialize)(this.RightNum)).EndInit();
            ((ISupportInitialize)(this.LeftNum)).EndInit();
            this.TabEffectPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.MainImage)).EndInit();
            this.Tab3DEffectPanel.ResumeLayout(false);
            this.Tab3DEffectPanel.PerformLayout();
            this.TabAudioEffectPanel.ResumeLayout(false);
            this.TabAudioEffectPanel.PerformLayout();
            ((ISupportInitialize)(this.ShowFadeOutPic)).EndInit();
            ((ISupportInitialize)(this.ShowFadeInPic)).EndInit();
            ((ISupportInitialize)(this.pic_playaudio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
