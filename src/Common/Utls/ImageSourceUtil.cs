using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MovieMaker.Models;
using MovieMaker.Models.Constants;

namespace MovieMaker.Common.Utls
{
    public static class ImageSourceUtil
    {
        /// <summary>
        /// Writes once, under LocalConfigsPath by id, a thumbnail of the image file that is
        /// ListViewItemHeight pixels high, and returns its path.
        /// </summary>
        public static string GetThumbImageOfMaterialView(string file, string id)
        {
            string thumbFile = Path.Combine(PathUtils.LocalConfigsPath, id + ".png");
            if (!File.Exists(thumbFile))
            {
                using (Image image = Image.FromFile(file))
                {
                    int height = (int)MaterialConstant.ListViewItemHeight;
                    int width = image.Width * height / image.Height;
                    using (Image thumb = image.GetThumbnailImage(width, height, MaterialModel.ThumbnailCallback, IntPtr.Zero))
                    {
                        thumb.Save(thumbFile, ImageFormat.Png);
                    }
                }
            }
            return thumbFile;
        }

        /// <summary>
        /// Loads the file as a frozen WPF BitmapImage.
        /// </summary>
        public static ImageSource GetImageSource(string path)
        {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.UriSource = new Uri(Path.GetFullPath(path));
            bitmap.EndInit();
            bitmap.Freeze();
            return bitmap;
        }
    }
}
