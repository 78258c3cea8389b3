using System;
using MovieMaker.Models.Model.KeyFrameModel;

namespace MovieMaker.Models.Model.Base
{
    /// <summary>
    /// 关键帧基类
    /// </summary>
    [Serializable]
    public class KeyFrameBaseEntity
    {
        public KeyFrameType KeyFrameType { get; set; }
    }
}
