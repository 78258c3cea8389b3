using System;

namespace MovieMaker.Models.Model.PropertyEditModel
{
    /// <summary>
    /// 属性面板模型基类
    /// </summary>
    [Serializable]
    public abstract class AbstractPropertiesModel
    {
        public string Id { get; set; }
    }
}
