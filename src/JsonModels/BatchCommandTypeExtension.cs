/*
 * Converts between BatchCommandType values and their names. One direction looks up the enum name;
 * the other parses a name and falls back to Default.
 */
using System;
namespace MovieMaker.Models.JsonModels
{
    public static class BatchCommandTypeExtension
    {
        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <returns>The string.</returns>
        /// <param name="commandType">Command type.</param>
        public static string ToString(this BatchCommandType commandType)
        {
            return Enum.GetName(typeof(BatchCommandType), commandType);
        }

        /// <summary>
        /// 转换为枚举对象
        /// </summary>
        /// <returns>The object.</returns>
        /// <param name="command">Command.</param>
        public static BatchCommandType ToObject(string command)
        {
            BatchCommandType type;
            // TryParse is case-sensitive here and also accepts numeric strings, so "3" yields the
            // value 3 even if no member has it. Null or unknown names return Default.
            if (Enum.TryParse<BatchCommandType>(command, out type))
            {
                return type;
            }
            return BatchCommandType.Default;
        }
    }
}
