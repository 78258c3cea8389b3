/*
 * Template type string constants: a photo-album template holding only video items, and a normal
 * template.
 */
namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class TplType
    {
        /// <summary>
        /// 模板类型：相册(只有视频类型)
        /// </summary>
        public const string Photoalbum = "photoalbum";

        /// <summary>
        /// 模板类型：一般模板
        /// </summary>
        public const string Normal = "normal";
    }
}
