using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MovieMaker.Models.Model.EnumType
{
    /// <summary>
    /// 效果类型
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EffectType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        // 增强现实
        AugmentedReality = 1,
    }
}
