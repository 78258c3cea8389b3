using System;
using MovieMaker.Models.Model.EnumType;

namespace MovieMaker.Models.Model.PropertyEditModel
{
    /// <summary>
    /// 位置、缩放、旋转、翻转和透明度
    /// </summary>
    [Serializable]
    public class ResizeEditPropertiesModel : AbstractPropertiesModel
    {
        public bool Flip_H { get; set; }

        public bool Flip_V { get; set; }

        public double Rotate { get; set; }

        public double Alpha { get; set; }

        public double Scale_X { get; set; }

        public double Scale_Y { get; set; }

        public double Transform_X { get; set; }

        public double Transform_Y { get; set; }

        public double Scale_Width { get; set; }

        public double Scale_Height { get; set; }

        public PropertyTypeEnum PropertyType { get; set; }
    }
}
