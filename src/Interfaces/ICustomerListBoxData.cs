/*
 * Defines the view model contract for a custom list box: mouse, add, import and download commands,
 * a category list with a single current selection, and a method to clear selection.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace MovieMaker.Models.Interfaces
{
    //自定义控件的ViewModel接口
    public interface ICustomerListBoxData
    {
        ICommand CmdPreviewMouseLeftButtonDown { get; }

        ICommand CmdMouseMove { get; }

        ICommand CmdAdd { get; }

        ICommand CmdImport { get; }

        ICommand CmdDownload { get; }

        IList<ICategory> Categories { get; }

        ICategory CurrentSelected { get; set; }

        void UnSelectedAll();
    }
}
