/*
 * Defines the data behind one list entry: state flags for video, system, selection, adding,
 * importing, downloading and existence, plus its ID, name, image path and category.
 */
using System;

namespace MovieMaker.Models.Interfaces
{
    //列表ViewModel接口
    public interface IListBoxItemData
    {
        //基本接口
        bool IsVideo { get; set; } //该条目是否为视频

        bool IsSystem { get; set; }

        bool IsSelected { get; set; }

        bool IsAdded { get; set; }

        bool IsDownload { get; set; }

        bool IsImport { get; set; }

        bool IsDownloading { get; set; } //下载中

        bool IsExist { get; set; }

        bool IsNotFound { get; set; }

        //数据接口
        string ID { get; set; }

        string Name { get; set; }

        string ImgPath { get; set; }

        string CategoryName { get; set; }

        /// <summary>
        /// Selection time, last-click flag and last-click time, along with the previous selection
        /// status, keep per-item history of selection and clicks for whoever implements this
        /// interface.
        /// </summary>
        DateTime SelectedTime { get; set; }

        bool LastTimeSelectionStatus { get; set; }

        bool IsLastClickItem { get; set; }

        DateTime LastClickTime { get; set; }

        bool IsFilter { get; set; }
    }
}
