/*
 * Wraps a MaterialModel as a list box item. Most properties pass through to the model and raise
 * change notices, while view-only state is kept here: play frame, selection counter, download
 * progress and the preview icon. The constructor decides whether the source counts as existing.
 * That covers system items not yet marked for download and items whose element surface finished
 * downloading. LoadImageSource starts ConvertImageSource asynchronously through the delegate's
 * BeginInvoke to find a thumbnail file and build the ImageSource. On mouse enter, Cmd_MouseEnter
 * shows a cached local gif preview or downloads it through WebClient, and Cmd_MouseLeave hides it
 * again.
 */
using MovieMaker.Models.Base;
using MovieMaker.Models.Interfaces;
using MovieMaker.Models.Model.ResourceUpdateModels;
using MovieMaker.Translation;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using System.Windows.Media;

using MovieMaker.Common.Utls;

namespace MovieMaker.Models.CustomerListBoxModel
{
    [Serializable]
    public class MaterialModelProxy : TranslationViewModel, IListBoxItemData, IDownload
    {

        #region Func
        /// <summary>
        /// Holds ConvertImageSource so LoadImageSource can start it with BeginInvoke and return
        /// without waiting.
        /// </summary>
        private Action _funcImageSource;
        DateTime _selectedTime;
        private bool _isExist;
        bool isPlaying;
        int currentFrameNo;
        bool isDeleted = false;
        bool isImportAdd = false;
        private ImageSource imgSource;
        bool isFilter;
        private bool _isNotFound;
        private string _displayNameKey;


        [Translation("MaterialListBox_Media_not_found")]
        public string Media_not_found { get; private set; }

        public bool IsFilter
        {
            get
            {
                return isFilter;
            }
            set
            {
                if (value != isFilter)
                {
                    isFilter = value;
                    OnPropertyChanged(nameof(IsFilter));
                }
            }
        }

        public MaterialModel RealData { get; private set; }

        /// <summary>
        /// Reads and writes the model's ThumImagePath; an equal value returns early, so no notice
        /// fires.
        /// </summary>
        public string ImgPath
        {
            get
            {
                return RealData.ThumImagePath;
            }
            set
            {
                if (value == RealData.ThumImagePath)
                {
                    return;
                }
                RealData.ThumImagePath = value;
                OnPropertyChanged(nameof(ImgPath));
            }
        }
        public ImageSource ImgSource
        {
            get
            {
                return this.imgSource;
            }
            set
            {
                SetProperty<ImageSource>(ref this.imgSource, value, nameof(ImgSource));
            }
        }

        private string _thumbImage;
        public string ThumbImage
        {
            get
            {
                return _thumbImage;
            }
            set
            {
                _thumbImage = value;
                OnPropertyChanged(nameof(ThumbImage));
            }
        }

        public bool IsVideo
        {
            get
            {
                return RealData.Category == MediaType.Videos;
            }
            set
            {
            }
        }

        public bool IsPicture
        {
            get
            {
                return RealData.Category == MediaType.Pictures;
            }
        }

        public bool IsAdded
        {
            get
            {
                return _selectCounter > 0;
            }
            set
            {
                if (value == RealData.IsAdded)
                {
                    return;
                }
                RealData.IsAdded = value;
                OnPropertyChanged(nameof(IsAdded));
            }
        }

        public bool IsDownload
        {
            get
            {
                return RealData.IsDownload;
            }
            set
            {
                RealData.IsDownload = value;
                OnPropertyChanged(nameof(IsDownload));
            }
        }

        /// <summary>
        /// Selecting stamps SelectedTime even when the item is already selected, so reselecting
        /// refreshes the time. Only a real change updates the model and raises the notice.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return RealData.IsSelected;
            }
            set
            {
                if (value)
                {
                    SelectedTime = DateTime.Now;
                }
                if (value == RealData.IsSelected)
                {
                    return;
                }
                RealData.IsSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }


        public bool IsImport { get; set; }


        private bool _isDownloading;
        public bool IsDownloading
        {
            get
            {
                return _isDownloading;
            }
            set
            {
                _isDownloading = value;
                OnPropertyChanged(nameof(IsDownloading));
            }
        }

        private double _dnldProgress;

        public double DnldProgress
        {
            get
            {
                return _dnldProgress;
            }
            set
            {
                _dnldProgress = value;
                OnPropertyChanged(nameof(DnldProgress));
            }
        }

        /// <summary>
        /// Imported items always read as existing, whatever the stored flag says; the setter still
        /// stores the flag and notifies on change.
        /// </summary>
        public bool IsExist
        {
            get
            {
                if (IsImport)
                {
                    return true;
                }
                return _isExist;
            }

            set
            {
                if (value == _isExist)
                {
                    return;
                }
                _isExist = value;
                OnPropertyChanged(nameof(IsExist));
            }
        }

        /// <summary>
        /// When a DisplayNameKey is set, the name is that key translated; otherwise it is the
        /// model's DisplayName. The setter writes DisplayName even while a key hides it.
        /// </summary>
        public string Name
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayNameKey))
                {
                    return DisplayNameTitle;
                }
                return this.RealData.DisplayName;
            }
            set
            {
                if (value == RealData.DisplayName)
                {
                    return;
                }
                this.RealData.DisplayName = value;
                OnPropertyChanged(nameof(Name));
            }
        }



        public bool IsSystem
        {
            get { return RealData.IsSystem; }
            set
            {
                if (RealData.IsSystem == value)
                {
                    return;
                }
                RealData.IsSystem = value;
                OnPropertyChanged(nameof(IsSystem));
            }
        }

        public string ID
        {
            get
            {
                return RealData.ID;
            }
            set
            {
                throw new NotImplementedException("RealData.ID");
            }
        }

        public string CategoryName
        {
            get
            {
                return RealData.Category;
            }
            set
            {
                if (this.RealData.Category == value)
                {
                    return;
                }
                this.RealData.Category = value;
            }
        }


        public string TranslationKey { get; set; }



        /// <summary>
        /// A plain stored value that raises no notice; the IsSelected setter is what updates it.
        /// </summary>
        public DateTime SelectedTime
        {
            get
            {
                return _selectedTime;
            }
            set
            {
                if (value == _selectedTime)
                {
                    return;
                }
                _selectedTime = value;
            }
        }

        public bool LastTimeSelectionStatus { get; set; }


        private bool _isLastClickItem;
        /// <summary>
        /// Setting true stamps LastClickTime; setting false keeps the old time.
        /// </summary>
        public bool IsLastClickItem
        {
            get
            {
                return _isLastClickItem;
            }
            set
            {
                if (value)
                {
                    LastClickTime = DateTime.Now;
                }
                _isLastClickItem = value;
            }
        }
        public DateTime LastClickTime { get; set; }

        public MaterialType DataType
        {

            get
            {
                return RealData._Type;
            }
            set
            {
                RealData._Type = value;
                OnPropertyChanged(nameof(DataType));
            }
        }

        public bool IsNew
        {
            get { return RealData.IsNew; }
            set
            {
                RealData.IsNew = value;
                OnPropertyChanged(nameof(IsNew));
            }
        }

        public string Duration
        {
            get { return RealData.Duration; }
            set
            {
                RealData.Duration = value;
                OnPropertyChanged(nameof(Duration));
            }
        }

        /// <summary>
        /// Cuts Duration at its last colon, so "00:01:30:12" gives "00:01:30". A non-empty Duration
        /// with no colon makes LastIndexOf return -1, and Substring then throws.
        /// </summary>
        public string Time
        {
            get
            {
                if (!string.IsNullOrEmpty(Duration))
                    return Duration.Substring(0, Duration.LastIndexOf(':'));
                return "";
            }
        }

        private string _IconPreviewUri;

        /// <summary>
        /// The setter is protected; the mouse commands in this class set this value and the
        /// visibility flag.
        /// </summary>
        public string IconPreviewUrl
        {
            get { return _IconPreviewUri; }
            protected set
            {
                _IconPreviewUri = value;
                OnPropertyChanged(nameof(IconPreviewUrl));
            }
        }

        private bool _IconPreviewVisible;

        public bool IconPreviewVisible
        {
            get { return _IconPreviewVisible; }
            protected set
            {
                _IconPreviewVisible = value;
                OnPropertyChanged(nameof(IconPreviewVisible));
            }
        }

        /// <summary>
        /// The remote preview address stored on the model; Cmd_MouseEnter treats an empty value as
        /// having no preview.
        /// </summary>
        public string IconPreviewPath
        {
            get
            {
                return RealData.IconPreviewUrl;
            }

            set
            {
                RealData.IconPreviewUrl = value;
                OnPropertyChanged(nameof(IconPreviewPath));
            }

        }

        private int _selectCounter;

        /// <summary>
        /// Each set raises the IsAdded notice, because IsAdded is computed from this count: 0 reads
        /// false, 1 or more reads true. No notice is raised for SelectCounter itself.
        /// </summary>
        public int SelectCounter
        {
            get
            {
                return _selectCounter;
            }
            set
            {
                _selectCounter = value;
                this.OnPropertyChanged(nameof(IsAdded));
            }
        }

        public ICommand CmdMouseEnter { get; private set; }

        public ICommand CmdMouseLeave { get; private set; }

        public bool IsPlaying
        {
            get
            {
                return isPlaying;
            }
            set
            {
                SetProperty<bool>(ref this.isPlaying, value, nameof(IsPlaying));
            }
        }

        /// <summary>
        /// The last frame index, one less than FpsLength: a length of 50 gives 49.
        /// </summary>
        public int TotalFrameNo
        {
            get
            {
                return RealData.FpsLength - 1;
            }
        }

        public int CurrentFrameNo
        {
            get
            {
                return currentFrameNo;
            }
            set
            {
                SetProperty<int>(ref this.currentFrameNo, value, nameof(CurrentFrameNo));
            }
        }

        public bool IsDeleted
        {
            get
            {
                return isDeleted;
            }
            set
            {
                SetProperty<bool>(ref this.isDeleted, value, nameof(IsDeleted));
            }
        }


        public bool IsImportAdd
        {
            get
            {
                return isImportAdd;
            }
            set
            {
                SetProperty<bool>(ref this.isImportAdd, value, nameof(IsImportAdd));
            }
        }

        public bool IsNotFound
        {
            get => _isNotFound;
            set => SetProperty<bool>(ref this._isNotFound, value, nameof(IsNotFound));
        }

        /// <summary>
        /// Set without a notice, so Name and DisplayNameTitle bound earlier do not refresh by
        /// themselves.
        /// </summary>
        public string DisplayNameKey
        {
            get
            {
                return _displayNameKey;
            }

            set
            {
                _displayNameKey = value;
            }
        }

        /// <summary>
        /// With no key set, it falls back to the model's DisplayName and reads RealData
        /// null-safely.
        /// </summary>
        [Translation]
        public string DisplayNameTitle
        {
            get
            {
                if (string.IsNullOrEmpty(DisplayNameKey))
                {
                    return RealData?.DisplayName;
                }
                return DisplayNameKey._T();
            }
        }


        #endregion

        public MaterialModelProxy(MaterialModel model)
        {

            _funcImageSource = this.ConvertImageSource;
            RealData = model;
            // A missing file still counts as existing for a system item that is not marked for
            // download. For example, system true, IsDownload false and no file gives true.
            bool isExist = File.Exists(model.SourceFileAddress);
            if (model.IsSystem && !model.IsDownload && !isExist)
            {
                isExist = true;
            }
            IsExist = isExist;

            // An item still missing counts as existing when its element surface reports DownloadOk
            // but IsDownloaded is false; IsDownload is then cleared too.
            if (!IsExist && model.ElementModel != null && model.ElementModel.SurfaceDnldState == DownloadStates.DownloadOk && !model.ElementModel.IsDownloaded)
            {
                IsExist = true;
                IsDownload = false;
            }


            // The preview commands bind to the private mouse handlers below.
            CmdMouseEnter = new CommandBase(Cmd_MouseEnter);
            CmdMouseLeave = new CommandBase(Cmd_MouseLeave);


        }

        #region ThumbImage

        public void LoadImageSource()
        {
            // Items in the "None" category take ImgPath straight as ThumbImage and build no
            // ImageSource.
            if (CategoryName == "None")
            {
                ThumbImage = ImgPath;
                return;
            }

            // No callback or state is passed, and this returns at once. ConvertImageSource catches
            // its own exceptions and logs them to the console.
            _funcImageSource.BeginInvoke(null, null);
        }

        void ConvertImageSource()
        {
            if (string.IsNullOrEmpty(ImgPath))
                return;
            string imgPath = ImgPath;
            try
            {
                string localFile = imgPath;
                // For media items, the path, or the not-found image when the model is flagged, is
                // mapped to a thumbnail path through ImageSourceUtil. Other types use ImgPath as
                // it is.
                if (RealData._Type == MaterialType.Media)
                {
                    if (RealData.IsNotFound)
                    {
                        localFile = RealData.NotFoundThumImage;
                    }
                    localFile = ImageSourceUtil.GetThumbImageOfMaterialView(localFile, this.ID);
                }

                // If the resolved file is absent, nothing changes, and any earlier ThumbImage and
                // ImgSource stay in place.
                if (File.Exists(localFile))
                {
                    this.ThumbImage = localFile;
                    imgPath = localFile;
                    this.ImgSource = ImageSourceUtil.GetImageSource(imgPath);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("load image source [get thumb image]: " + ex.Message + " -- file : " + ImgPath);
            }
        }

        #endregion


        public override string ToString()
        {
            return this.Name;
        }

        #region Preview
        void Cmd_MouseEnter(object param)
        {
            // No preview is shown while the item is marked for download or is downloading.
            if (IsDownload || IsDownloading) return;

            // The visibility check stops repeated enter events from running this twice;
            // Cmd_MouseLeave resets it.
            if (!string.IsNullOrEmpty(IconPreviewPath) &&
                !IconPreviewVisible)
            {
                IconPreviewVisible = true;
                // Previews are cached as the item ID plus ".gif" in the local configs folder, the
                // same path the completion handler writes.
                string previewLocalPath = Path.Combine(PathUtils.LocalConfigsPath, ID + ".gif");
                if (File.Exists(previewLocalPath))
                {
                    // show local file
                    IconPreviewUrl = previewLocalPath;
                }
                else
                {
                    // download the file
                    if (!isPreviewDownloadCompleting)
                    {
                        // The flag stops a second download while one is running. It is cleared
                        // only on failure, so after a success later hovers find the cached file.
                        isPreviewDownloadCompleting = true;
                        DownloadPreview(IconPreviewPath, previewLocalPath);
                    }
                }
            }
        }
        bool isPreviewDownloadCompleting;
        private void DownloadPreview(string filePath, string outFile)
        {
            // Each download gets a new WebClient, which the completion handler unsubscribes and
            // disposes.
            var client = new WebClient();
            client.DownloadDataCompleted += Client_DownloadDataCompleted;
            // The download runs asynchronously, and Client_DownloadDataCompleted runs when it
            // ends.
            client.DownloadDataAsync(new Uri(filePath));
        }

        /// <summary>
        /// The handler detaches itself and disposes its client first. It writes the file only on
        /// success with a non-empty result, and shows it only if the preview is still visible.
        /// </summary>
        private void Client_DownloadDataCompleted(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            var client = sender as WebClient;
            if (client != null)
            {
                client.DownloadDataCompleted -= Client_DownloadDataCompleted;
                client.Dispose();
            }

            // Rebuilds the cache path from ID in the same way Cmd_MouseEnter does.
            string previewLocalPath = Path.Combine(PathUtils.LocalConfigsPath, ID + ".gif");
            if (e.Error == null && e.Result != null && e.Result.Length > 0)
            {
                System.IO.File.WriteAllBytes(previewLocalPath, e.Result);
                if (IconPreviewVisible)
                {
                    // show local file
                    IconPreviewUrl = previewLocalPath;
                }
            }
            else
            {
                // On an error or empty data, clearing the flag lets the next hover try again.
                isPreviewDownloadCompleting = false;
            }
        }

        /// <summary>
        /// Clearing both values means the next enter checks the cache again or starts a new
        /// download.
        /// </summary>
        void Cmd_MouseLeave(object param)
        {
            IconPreviewUrl = null;
            IconPreviewVisible = false;
        }

        #endregion
    }
}
