/*
 * Carries an editor data request: a position, the items to edit, the selected items, and a
 * callback for after the background is fetched.
 */
using System.Collections.Generic;
using System;
using MovieMaker.Models.Interfaces;

namespace MovieMaker.Models.OperationFlow
{
    /// <summary>
    /// 编辑界面获取数据的请求数据模型
    /// </summary>
    public class EditRequestEntity:IDisposable
    {
        public int Position { get; set; }   
        public IList<ITimeLineItem> EditElementList { get; set; }
        public IList<ITimeLineItem> SelectionElementList { get; set; }
        public Action AfterGetBackground { get; set; }

        /// <summary>
        /// Clears both lists in place, so other holders see them empty; the callback stays set.
        /// </summary>
        public void Dispose()
        {
            EditElementList?.Clear();
            SelectionElementList?.Clear();
        }
    }
}
