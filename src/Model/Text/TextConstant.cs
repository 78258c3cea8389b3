namespace MovieMaker.Models.Model.Text
{
    public class TextConstant
    {
        /// <summary>
        /// 片头文字
        /// </summary>
        public const string _VideoHead = "VideoHead";

        /// <summary>
        /// 片尾文字
        /// </summary>
        public const string _VideoTail = "VideoTail";
    }
}
