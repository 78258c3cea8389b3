using System;
using System.IO;
using MovieMaker.Models;

namespace MovieMaker.Common.Utls
{
    public static class PathUtils
    {
        /// <summary>
        /// The Configs folder under the user's local application data, created when missing.
        /// </summary>
        public static string LocalConfigsPath
        {
            get
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ConfigInfo.ConfigsFolderName);
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
