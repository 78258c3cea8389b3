/*
 * Holds the callbacks the editor registers: one taking two timeline item lists, one taking a
 * background string, and two string-keyed lookups for speed and reverse.
 */
using System.Collections.Generic;
using System;
using MovieMaker.Models.Interfaces;

namespace MovieMaker.Models.OperationFlow
{
    /// <summary>
    /// 编辑界面脚本注册请求的数据模型
    /// </summary>
    public class EditRegisterRequestEntity:IDisposable
    {
        public Action<IList<ITimeLineItem>,IList<ITimeLineItem>> UpdateEditAction { get; set; }
        public Action<string> UpdateEditBackgroundAction { get; set; }
        public Func<string,double> GetSpeedValueFunc { get; set; }
        public Func<string,bool> GetRevertFunc { get; set; }

        /// <summary>
        /// Drops all four delegate references; invoking one directly afterwards throws.
        /// </summary>
        public void Dispose()
        {
            UpdateEditAction = null;
            UpdateEditBackgroundAction = null;
            GetSpeedValueFunc = null;
            GetRevertFunc= null;
        }
    }
}
