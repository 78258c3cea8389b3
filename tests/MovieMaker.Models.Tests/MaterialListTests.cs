/*
 * Tests the material category and the list box view model base through a small subclass that loads
 * two categories of two items each. A category builds its title from a translation key plus an
 * optional post-processing function, and it raises change events only when a value really changes.
 * The list model's commands act on items across its categories. A left click moves the selection
 * flags to one item, add selects an item, UnSelectedAll clears every category, and download-all is
 * enabled by the items' download flags.
 */
using System;
using System.Collections.Generic;
using MovieMaker.Models.CustomerListBoxModel;
using MovieMaker.Models.Interfaces;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class MaterialListTests
    {
        /// <summary>
        /// Plain item that stores every interface property. IsDownload starts true, so a new item
        /// counts as already downloaded.
        /// </summary>
        private class Item : IListBoxItemData
        {
            public bool IsVideo { get; set; }
            public bool IsSystem { get; set; }
            public bool IsSelected { get; set; }
            public bool IsAdded { get; set; }
            public bool IsDownload { get; set; } = true;
            public bool IsImport { get; set; }
            public bool IsDownloading { get; set; }
            public bool IsExist { get; set; }
            public bool IsNotFound { get; set; }
            public string ID { get; set; }
            public string Name { get; set; }
            public string ImgPath { get; set; }
            public string CategoryName { get; set; }
            public DateTime SelectedTime { get; set; }
            public bool LastTimeSelectionStatus { get; set; }
            public bool IsLastClickItem { get; set; }
            public DateTime LastClickTime { get; set; }
            public bool IsFilter { get; set; }
        }

        /// <summary>
        /// LoadData must run before the commands have any categories to act on. It adds Videos and
        /// Music and selects the first.
        /// </summary>
        private class MaterialList : CustomerListBoxViewModelBase
        {
            public override void LoadData()
            {
                foreach (string name in new[] { "Videos", "Music" })
                {
                    var category = new MaterialModelCategory(name, 0, 2);
                    category.ItemsInfo.Add(new Item { ID = name + "1" });
                    category.ItemsInfo.Add(new Item { ID = name + "2" });
                    Categories.Add(category);
                }
                // Setting CurrentSelected raises the single change event that the click test
                // expects.
                CurrentSelected = Categories[0];
            }
        }

        [Fact]
        public void CategoryTitleIsTranslatedFromItsKey()
        {
            var category = new MaterialModelCategory("Rock", 1, 3) { ParentCategoryName = "Music", TranslationKey = "MaterialListBox_Media_not_found" };

            // The key resolves to its English text, and AfterTranslationCategoryName is applied to
            // that text. An unknown key falls back to the key itself, and the same function still
            // runs on it.
            Assert.Equal("Media not found", category.CategoryNameTitle);
            category.AfterTranslationCategoryName = text => text + " (3)";
            Assert.Equal("Media not found (3)", category.CategoryNameTitle);
            category.TranslationKey = "Unknown_Key";
            Assert.Equal("Unknown_Key (3)", category.CategoryNameTitle);

            // PathName joins the parent and the name with a dot, and is just the name when there
            // is no parent. ToString gives the category name, not the title.
            Assert.Equal("Music.Rock", category.PathName);
            Assert.Equal("Rock", new MaterialModelCategory("Rock", 1, 3).PathName);
            Assert.Equal("Rock", category.ToString());
        }

        [Fact]
        public void CategoryRaisesChangesOnlyWhenAValueChanges()
        {
            var category = new MaterialModelCategory("Rock", 1, 3);
            var changed = new List<string>();
            category.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Setting Count to the same value twice raises one event, and setting IsNew to false
            // raises none.
            category.Count = 4;
            category.Count = 4;
            category.CategoryName = "Pop";
            category.IsNew = false;

            Assert.Equal(new[] { "Count", "CategoryName" }, changed);
            Assert.Equal(4, category.Count);
        }

        [Fact]
        public void ClickingLeavesOnlyTheClickedItemSelected()
        {
            var list = new MaterialList();
            var changed = new List<string>();
            list.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            list.LoadData();
            IList<IListBoxItemData> items = list.CurrentSelected.ItemsInfo;
            Assert.Equal(new[] { "CurrentSelected" }, changed);

            // Each click moves IsSelected, IsLastClickItem and LastTimeSelectionStatus to the
            // clicked item and clears them on the previous one.
            list.CmdPreviewMouseLeftButtonDown.Execute(items[0]);
            list.CmdPreviewMouseLeftButtonDown.Execute(items[1]);

            Assert.False(items[0].IsSelected || items[0].IsLastClickItem || items[0].LastTimeSelectionStatus);
            Assert.True(items[1].IsSelected && items[1].IsLastClickItem && items[1].LastTimeSelectionStatus);

            // An argument that is not an item is ignored, and the selection stays as it was.
            list.CmdPreviewMouseLeftButtonDown.Execute("not an item");
            Assert.True(items[1].IsSelected);
        }

        [Fact]
        public void AddSelectsAndUnSelectedAllClearsEveryCategory()
        {
            var list = new MaterialList();
            list.LoadData();
            ICustomerListBoxData data = list;

            // CmdAdd selects the item it is given. An item in the other category is selected by
            // hand, so UnSelectedAll has to reach beyond the current category.
            data.CmdAdd.Execute(list.Categories[0].ItemsInfo[1]);
            list.Categories[1].ItemsInfo[0].IsSelected = true;
            Assert.True(list.Categories[0].ItemsInfo[1].IsSelected);
            // The interface returns the same collection instance, not a copy.
            Assert.Same(list.Categories, data.Categories);

            data.UnSelectedAll();

            Assert.All(list.Categories, category => Assert.All(category.ItemsInfo, item => Assert.False(item.IsSelected)));
        }

        [Fact]
        public void DownloadAllRunsOnlyWhileSomethingIsLeftToDownload()
        {
            var list = new MaterialList();
            // With nothing loaded, the command cannot run. It still cannot after loading, because
            // every item starts with IsDownload true.
            Assert.False(list.CmdDownloadAll.CanExecute(null));
            list.LoadData();
            IList<IListBoxItemData> items = list.CurrentSelected.ItemsInfo;
            Assert.False(list.CmdDownloadAll.CanExecute(null));

            items[0].IsDownload = false;
            items[0].IsDownloading = true;
            // An item that is not downloaded but is already downloading does not enable the
            // command.
            Assert.False(list.CmdDownloadAll.CanExecute(null));

            items[1].IsDownload = false;
            // Once one item is neither downloaded nor downloading, the command can run. CmdAdd
            // accepts a null parameter.
            Assert.True(list.CmdDownloadAll.CanExecute(null));
            Assert.True(list.CmdAdd.CanExecute(null));
        }
    }
}
