/*
 * Names the trending and all categories, and gives the layout sizes used to size list rows and
 * group headers.
 */
namespace MovieMaker.Models.Constants
{
    public class MaterialConstant
    {
        public const string TrendingCategoryName = "Trending";
        public const string AllCategoryName = "All";

        /// <summary>
        /// One list item takes 97 plus its 16 bottom margin, so 113 in all.
        /// </summary>
        public const double ListViewItemHeight = 97;
        public const double ListViewItemMarginBottom = 16;
        public const double GroupHeaderHeight = 16;
        public const double GroupHeaderMarginTop = 8;
        public const double GroupHeaderMarginBottom = 12;

        /// <summary>
        /// Actual heights include margins.
        /// </summary>
        public const double ListViewItemActualHeight = ListViewItemHeight + ListViewItemMarginBottom;
        /// <summary>
        /// One group header takes 16 plus 8 above and 12 below, so 36.
        /// </summary>
        public const double GroupHeaderActualHeight = GroupHeaderHeight + GroupHeaderMarginTop + GroupHeaderMarginBottom;
    }
}
