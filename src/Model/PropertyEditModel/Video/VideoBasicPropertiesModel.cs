/*
 * Builds the basic edit state for a video clip from its AddClipContent. EffectIds entries are
 * split by raw material type into effects, pan-and-zoom motions and filters. The first entry
 * titled "attribute" supplies flip, scale, size, position, alpha and rotation for a
 * ResizeEditPropertiesModel tagged as video. Unlike the image version, the clip ID is copied onto
 * both the model and its resize properties, and no duration is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;

namespace MovieMaker.Models.Model.PropertyEditModel.Video
{
    [Serializable]
    public class VideoBasicPropertiesModel : AbstractPropertiesModel
    {
        public ResizeEditPropertiesModel ResizeEditProperties { get; set; }

        public IList<AddFilterContent> Effects { get; set; }

        public IList<AddFilterContent> Filters { get; set; }

        public IList<AddFilterContent> Motions { get; set; }

        public bool IsApplyAll { get; set; }


        public static VideoBasicPropertiesModel CreateVideoBasicPropertiesModel(AddClipContent clipContent, bool isApplyAll)
        {
            var videoBasicPropertiesModel = new VideoBasicPropertiesModel()
            {
                Effects = clipContent.EffectIds.Where(s => s.RawModel._Type == MaterialType.VisualEffects).ToList(),
                Motions = clipContent.EffectIds.Where(s => s.RawModel._Type == MaterialType.PanAndZoom).ToList(),
                Filters = clipContent.EffectIds.Where(s => s.RawModel._Type == MaterialType.Effects).ToList(),
                Id = clipContent.ID,
                IsApplyAll = isApplyAll,
            };

            var attribute = clipContent.EffectIds.FirstOrDefault(t => t.Title == "attribute");
            // With no attribute entry the model is returned with ResizeEditProperties null.
            if (attribute == null)
                return videoBasicPropertiesModel;
            // Every key read below must exist and hold parseable text; a missing key or
            // unparseable text throws.
            var atts = attribute.Property;
            // A flip counts as on only for a stored value of exactly 1.
            var hflip = int.Parse(atts["avfilter.hflip"].ToString()) == 1;
            var vflip = int.Parse(atts["avfilter.vflip"].ToString()) == 1;
            // Decimal text is read with the current culture's number format.
            var scaleX = double.Parse(atts["scale.x"].ToString());
            var scaleY = double.Parse(atts["scale.y"].ToString());
            var width = double.Parse(atts["width"].ToString());
            var height = double.Parse(atts["height"].ToString());
            var x = double.Parse(atts["transform.x"].ToString());
            var y = double.Parse(atts["transform.y"].ToString());
            var alpha = double.Parse(atts["alpha"].ToString());
            var rotate = double.Parse(atts["transition.fix_rotate_x"].ToString());

            videoBasicPropertiesModel.ResizeEditProperties = new ResizeEditPropertiesModel()
            {
                Id = clipContent.ID,
                Flip_H = hflip,
                Flip_V = vflip,
                Rotate = rotate,
                Alpha = alpha,
                Scale_X = scaleX,
                Scale_Y = scaleY,
                Transform_X = x,
                Transform_Y = y,
                Scale_Width = width,
                Scale_Height = height,
                PropertyType = PropertyTypeEnum.Video
            };

            return videoBasicPropertiesModel;
        }

    }
}
