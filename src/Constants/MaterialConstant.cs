namespace MovieMaker.Models.Constants
{
    public class MaterialConstant
    {
        public const string TrendingCategoryName = "Trending";
        public const string AllCategoryName = "All";

        public const double ListViewItemHeight = 97;
        public const double ListViewItemMarginBottom = 16;
        public const double GroupHeaderHeight = 16;
        public const double GroupHeaderMarginTop = 8;
        public const double GroupHeaderMarginBottom = 12;

        /// <summary>
        /// Actual heights include margins: 97 + 16 = 113, and 16 + 8 + 12 = 36.
        /// </summary>
        public const double ListViewItemActualHeight = 113;
        public const double GroupHeaderActualHeight = 36;
    }
}
