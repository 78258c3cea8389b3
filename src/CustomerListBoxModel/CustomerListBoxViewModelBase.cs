/*
 * Base view model for a categorized list box of media items: it wires each UI command to an
 * overridable handler and exposes the categories, the selected category and view flags for
 * binding. Subclasses must implement LoadData and override the handlers they need, since several
 * base handlers are empty or only write to the console. Whether the download-all, double-click
 * download and drag commands are enabled is decided here from item download state, read through
 * CurrentSelected or the command parameter. Selection state lives on the items themselves, and the
 * mouse-down handler and UnSelectedAll reset it across the current category or all categories.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using MovieMaker.Common.Base;
using MovieMaker.Models.Base;
using MovieMaker.Models.Interfaces;
using MovieMaker.Models.Model.ResourceUpdateModels;

namespace MovieMaker.Models.CustomerListBoxModel
{
    public abstract class CustomerListBoxViewModelBase : ViewModelBase, ICustomerListBoxData
    {
        /// <summary>
        /// Starts as true, so the list counts as video media until a caller sets IsVideoMedia.
        /// </summary>
        bool _isVideoMedia = true;

        /// <summary>
        /// Creates Categories before any command can run and binds each command to a virtual
        /// handler so subclass overrides take effect; three commands also get a can-execute
        /// predicate.
        /// </summary>
        public CustomerListBoxViewModelBase()
        {
            Categories = new ObservableCollection<ICategory>();
            CmdPreviewMouseLeftButtonDown = new CommandBase(this.DoCmdPreviewMouseLeftButtonDown);
            CmdPreviewMouseLeftButtonUp = new CommandBase(this.DoCmdPreviewMouseLeftButtonUp);
            CmdMouseMove = new CommandBase(this.DoMouseMove, CanDoMouseMove);
            CmdAdd = new CommandBase(this.DoCmdAdd);
            CmdImport = new CommandBase(this.DoImport);
            CmdDownload = new CommandBase(this.DoDownload);
            CmdDelete = new CommandBase(this.DoDelete);
            CmdSelectAll = new CommandBase(this.DoSelectAll);
            CmdDoubleClickDnld = new CommandBase(this.DoDoubleClickDnld, CanDoubleClickDnld);
            CmdDownloadAll = new CommandBase(this.DoDownloadAll, CanDownloadAll);
            CmdYoutubeDownload = new CommandBase(this.DoYoutubeDownload);
        }
        
        /// <summary>
        /// Each subclass implements this to fill Categories; nothing in this class calls it.
        /// </summary>
        public abstract void LoadData();
        public virtual void DoDownloadAll(object obj)
        {
        }
        /// <summary>
        /// 全部下载按钮在下载列可用的条件 
        /// </summary>
        private bool CanDownloadAll(object obj)
        {
            // With no category selected there is nothing to download, so the command is disabled.
            if (CurrentSelected == null) return false;
            // Enabled once any item in the current category is neither downloaded nor downloading;
            // for example, items in the states downloaded, downloading and idle give true because
            // of the idle one.
            return CurrentSelected.ItemsInfo.Any(it =>
            {
                return !it.IsDownload && !it.IsDownloading;
            });
        }
        public virtual void DoDoubleClickDnld(object obj)
        {
            Console.WriteLine(">>base DoDoubleClickDnld");
        }
        private bool CanDoubleClickDnld(object obj)
        {
            if (obj == null) return false; 
            // Only a MaterialModelProxy parameter can enable the command; any other object type
            // disables it.
            MaterialModelProxy tempMaterialModelProxy = obj as MaterialModelProxy;
            if (tempMaterialModelProxy != null)
            {
                return !tempMaterialModelProxy.IsDownload && !tempMaterialModelProxy.IsDownloading;
            }
            return false;
        }
        public virtual void DoYoutubeDownload(object obj)
        {

        }
        public virtual void DoCmdPreviewMouseLeftButtonUp(object obj)
        {
            Console.WriteLine(">>base DoCmdPreviewMouseLeftButtonUp");
        }
        public virtual void DoSelectAll(object obj)
        {
            Console.WriteLine(">>base DoSelectAll");
        }
        public virtual void DoDelete(object obj)
        {
            Console.WriteLine(">>base DoDelete");
        }
        public virtual void DoImport(object obj)
        {
            Console.WriteLine(">> base DoImport");
        }
        public virtual void DoDownload(object obj)
        {
            if (obj == null)
            {
                return;
            }
            Console.WriteLine(obj.ToString());
        }

        public virtual void DoCmdAdd(object obj)
        {
            if (obj == null) return;
            IListBoxItemData item = obj as IListBoxItemData;
            if (!item.IsSelected)
            {
                item.IsSelected = true;
            }
            Console.WriteLine(">> DoCmdAdd: " + obj.ToString());
        }

        bool canMove = true;
        private bool CanDoMouseMove(object obj)
        {
            // Dragging is allowed only for a MaterialModelProxy whose file is already downloaded,
            // and only while canMove is true.
            MaterialModelProxy material = obj as MaterialModelProxy;
            return canMove && material != null && material.IsDownload;
        }
        public virtual void DoMouseMove(object obj)
        {

        }
        public virtual void DoCmdPreviewMouseLeftButtonDown(object obj)
        {
            if (obj == null) return;
            IListBoxItemData item = obj as IListBoxItemData;
            if (item == null) return;
            // Reads CurrentSelected without a null check, so a category must be selected before a
            // click reaches this loop; it clears every selected item first so the clicked item
            // ends up as the only selection.
            foreach (IListBoxItemData listItem in CurrentSelected.ItemsInfo)
            {

                if (!listItem.IsSelected) continue;
                listItem.IsSelected = false;
                listItem.IsLastClickItem = false;
                listItem.LastTimeSelectionStatus = false;

            }
            // Set after the loop, so clicking an already selected item selects it again instead of
            // leaving it cleared; for example, with A selected, clicking B clears A and leaves B
            // selected and marked as last clicked.
            item.IsSelected = true;
            item.LastTimeSelectionStatus = true;
            item.IsLastClickItem = true;
        }

        public void UnSelectedAll()
        {
            // Walks every category, not only CurrentSelected, and clears only IsSelected, leaving
            // the last-click flags as they were.
            foreach (ICategory category in Categories)
            {
                foreach (IListBoxItemData item in category.ItemsInfo)
                {
                    item.IsSelected = false;
                }
            }
        }

        #region Commands
        public ICommand CmdAdd { get; private set; }
        public ICommand CmdPreviewMouseLeftButtonDown { get; private set; }
        public ICommand CmdPreviewMouseLeftButtonUp { get; private set; }

        public ICommand CmdImport { get; private set; }
        public ICommand CmdDownload { get; private set; }
        public ICommand CmdMouseMove { get; private set; }
        public ICommand CmdDelete { get; private set; }
        public ICommand CmdSelectAll { get; private set; }
        public ICommand CmdDoubleClickDnld { get; private set; }
        public ICommand CmdDownloadAll { get; private set; }
        public ICommand CmdYoutubeDownload { get; private set; }
        #endregion
        private ICategory _currentSelected;
        private bool _isTimeLineSelected = false;
        public ObservableCollection<ICategory> Categories { get; private set; }
        /// <summary>
        /// The explicit interface member returns the same observable collection, so changes made
        /// through the interface still reach bound views.
        /// </summary>
        IList<ICategory> ICustomerListBoxData.Categories => Categories;
        public ICategory CurrentSelected
        {
            get { return _currentSelected; }
            set
            {
                // Notifies only when the reference differs, so assigning the same category again
                // raises nothing.
                if (value != _currentSelected)
                {
                    _currentSelected = value;
                    this.OnPropertyChanged(() => CurrentSelected);
                }
            }
        }

        public bool IsVideoMedia
        {
            get { return _isVideoMedia; }
            set
            {
                // Like the other setters, an unchanged value returns early and raises no
                // notification.
                if (value == _isVideoMedia)
                {
                    return;
                }
                _isVideoMedia = value;
                this.OnPropertyChanged(() => IsVideoMedia);
            }
        }

        public bool IsTimeLineSelected
        {
            get { return _isTimeLineSelected; }
            set
            {
                if (value == _isTimeLineSelected) return;
                _isTimeLineSelected = value;
                OnPropertyChanged(() => IsTimeLineSelected);
            }
        }
    }
}
