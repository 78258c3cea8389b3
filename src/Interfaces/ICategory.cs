/*
 * Describes one node of a category tree for list menus: its name, parent name, child categories,
 * count, sort order, icon, default and new flags, and the item data listed under it.
 */
using System.Collections.Generic;

namespace MovieMaker.Models.Interfaces
{
    //列表隔层菜单数据接口
    public interface ICategory
    {
        string CategoryName { get; set; }

        string ParentCategoryName { get; set; }

        string PathName { get; }

        int Count { get; set; }

        List<ICategory> Children { get; set; }

        bool Default { get; set; }

        int SortOrder { get; set; }

        string Icon { get; set; }

        bool IsNew { get; set; } //是否为最新

        IList<IListBoxItemData> ItemsInfo { get; }
    }
}
