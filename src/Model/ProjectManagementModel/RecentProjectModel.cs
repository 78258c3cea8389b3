/*
 * Serializable record of a recently opened project: its names, save paths, version, preview image,
 * mode and file facts. VerifyCanUse and InitProjectTime read only SavePath. They refresh
 * availability, and the creation time, last write time and byte size, from the file system, so
 * SavePath must be set before either is called.
 */
using System;
using System.IO;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    [Serializable]
    public class RecentProjectModel
    {
        public string Name { get; set; }

        public string SavePath { get; set; }

        /// <summary>
        /// cpp路径
        /// </summary>
        public string CppSavePath
        {
            get;
            set;
        }

        /// <summary>
        /// c#路径
        /// </summary>
        public string CsharpSavePath
        {
            get;
            set;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public DateTime LastEditTime { get; set; }

        /// <summary>
        /// 工程版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 展示图片的路径
        /// </summary>
        public string DisplayImg { get; set; }

        /// <summary>
        /// 工程大小
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// 项目类型“Full-Feature Mode”  OR  “Movie Template”
        /// </summary>
        public string Type { get; set; }

        public bool CanUse { get; set; }

        public bool IsAutoSave { get; set; }
        /// <summary>
        /// 验证路径中工程是否存在
        /// </summary>
        public void VerifyCanUse()
        {
            // Rechecked on each call; a null or empty SavePath gives false because File.Exists
            // returns false for those.
            CanUse = File.Exists(SavePath);
        }

        public void InitProjectTime()
        {
            // When the file is missing, CreateTime, LastEditTime and Size keep their previous
            // values.
            if (File.Exists(SavePath))
            {
                CreateTime = File.GetCreationTime(SavePath);
                LastEditTime = File.GetLastWriteTime(SavePath);
                Size = new FileInfo(SavePath).Length;
            }
        }


        public override string ToString()
        {
            // Appends the bool as text, so Name "Demo" with CanUse true gives "DemoTrue".
            return Name + CanUse;
        }
    }
}
