/*
 * Describes one category in a material list: its name, an optional parent, a count, a sort order,
 * an icon, child categories and the items it holds. Most setters go through SetProperty from
 * TranslationViewModel, so bindings learn of changes. The shown title comes from TranslationKey
 * through _T, and the optional AfterTranslationCategoryName hook can rework it. PathName joins the
 * parent and own names with a dot.
 */
using System;
using System.Collections.Generic;
using MovieMaker.Models.Interfaces;
using MovieMaker.Translation;

namespace MovieMaker.Models.CustomerListBoxModel
{
    public class MaterialModelCategory : TranslationViewModel, ICategory
    {
        private string _categoryName;
        private string _parentCategoryName;
        private int _count;
        private bool _default;
        private int _sortOrder;
        private string _icon;
        private List<ICategory> _children;
        private bool _isNew;
        public string TranslationKey { get; set; }

        [Translation]
        public string CategoryNameTitle
        {
            get
            {
                if (AfterTranslationCategoryName == null)
                {
                    // With no hook, the translated key is shown as it is.
                    return TranslationKey._T();
                }
                else
                {
                    // The hook gets the already translated text, and whatever it returns is shown.
                    return AfterTranslationCategoryName(TranslationKey._T());
                }
            }
        }

        /// <summary>
        /// This is a public field, not a property, so assigning it raises no change notice, and a
        /// title already bound does not refresh by that alone.
        /// </summary>
        public Func<string, string> AfterTranslationCategoryName;

        public string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                SetProperty<string>(ref this._categoryName, value, nameof(CategoryName));
            }
        }

        public string ParentCategoryName
        {
            get
            {
                return this._parentCategoryName;
            }
            set
            {
                SetProperty<string>(ref this._parentCategoryName, value, nameof(ParentCategoryName));
            }
        }

        /// <summary>
        /// It is computed on each read: parent "Music" and name "Pop" give "Music.Pop". A null,
        /// empty or blank parent gives the bare name.
        /// </summary>
        public string PathName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this._parentCategoryName))
                {
                    return this._categoryName;
                }
                return this._parentCategoryName + "." + this._categoryName;
            }
        }

        public bool IsNew
        {
            get
            {
                return _isNew;
            }
            set
            {
                SetProperty<bool>(ref this._isNew, value, nameof(IsNew));
            }
        }

        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                SetProperty<int>(ref this._count, value, nameof(Count));
            }
        }


        public List<ICategory> Children
        {
            get
            {
                return _children;
            }
            set
            {
                SetProperty<List<ICategory>>(ref this._children, value, nameof(Children));
            }
        }


        public bool Default
        {
            get
            {
                return this._default;
            }

            set
            {
                SetProperty<bool>(ref this._default, value, nameof(Default));
            }
        }


        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }

            set
            {
                SetProperty<int>(ref this._sortOrder, value, nameof(SortOrder));
            }
        }

        public string Icon
        {
            get
            {
                return this._icon;
            }

            set
            {
                SetProperty<string>(ref this._icon, value, nameof(Icon));
            }
        }

        /// <summary>
        /// The list is created once and has no setter, so callers fill and clear this same list
        /// rather than replacing it.
        /// </summary>
        public IList<IListBoxItemData> ItemsInfo { get; } = new List<IListBoxItemData>();

        public MaterialModelCategory()
        {
        }

        /// <summary>
        /// It writes the fields directly, skipping SetProperty, so it raises no change notices.
        /// Children and TranslationKey stay null, as they do with the parameterless constructor.
        /// </summary>
        public MaterialModelCategory(string categoryName, bool isDefault, int sortOrder, string icon, int count, bool isNew = false)
        {
            this._categoryName = categoryName;
            this._default = isDefault;
            this._sortOrder = sortOrder;
            this._icon = icon;
            this._count = count;
            this._isNew = isNew;
        }

        /// <summary>
        /// Shorthand for a category that is not default and not new, with an empty icon.
        /// </summary>
        public MaterialModelCategory(string categoryName, int sortOrder, int count)
            : this(categoryName, false, sortOrder, string.Empty, count, false)
        {
        }

        /// <summary>
        /// Returns the raw CategoryName, not the translated title.
        /// </summary>
        public override string ToString()
        {
            return CategoryName;
        }
    }
}
