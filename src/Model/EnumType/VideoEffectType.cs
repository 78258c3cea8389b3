namespace MovieMaker.Models.Model.EnumType
{
    public enum VideoEffectType
    {
        /// <summary>
        /// Unknown is 0, so unset values stay distinct from the real effect kinds.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 开场片头
        /// </summary>
        Opening = 1,

        /// <summary>
        /// 结尾片花
        /// </summary>
        Closing = 2,

        /// <summary>
        /// 浮动元素
        /// </summary>
        Overlay = 3
    }
}
