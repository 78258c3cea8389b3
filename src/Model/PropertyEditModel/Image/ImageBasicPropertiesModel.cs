/*
 * Builds the basic edit state for an image clip from its AddClipContent. The clip's EffectIds
 * entries are split by their raw material type into effects, pan-and-zoom motions and filters. If
 * an entry titled "attribute" is present, its property strings are parsed into a
 * ResizeEditPropertiesModel tagged as a picture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;

namespace MovieMaker.Models.Model.PropertyEditModel.Image
{
    [Serializable]
    public class ImageBasicPropertiesModel : AbstractPropertiesModel
    {
        /// <summary>
        /// 持续时间
        /// </summary>
        public int Duration { get; set; }

        public ResizeEditPropertiesModel ResizeEditProperties { get; set; }

        public IList<AddFilterContent> Effects { get; set; }

        public IList<AddFilterContent> Filters { get; set; }

        public IList<AddFilterContent> Motions { get; set; }

        public bool IsApplyAll { get; set; }

        public static ImageBasicPropertiesModel CreateImageBasicPropertiesModel(AddClipContent clipContent, bool isApplyAll)
        {
            // Each list keeps only entries whose raw type matches exactly, so entries of any other
            // material type appear in none of the three.
            var imageBasicPropertiesModel = new ImageBasicPropertiesModel
            {
                Effects = clipContent.EffectIds.Where(s => s.RawModel._Type == MaterialType.VisualEffects).ToList(),
                Motions = clipContent.EffectIds.Where(s => s.RawModel._Type == MaterialType.PanAndZoom).ToList(),
                Filters = clipContent.EffectIds.Where(s => s.RawModel._Type == MaterialType.Effects).ToList(),
                Duration = clipContent.Duration,
                IsApplyAll = isApplyAll,
            };

            // Only the first entry titled "attribute" is read; later entries with that title are
            // ignored.
            var attribute = clipContent.EffectIds.FirstOrDefault(t => t.Title == "attribute");

            // Without an attribute entry ResizeEditProperties stays null. With one, every key read
            // below must be present and hold parseable text, or the lookup or Parse throws.
            if (attribute == null)
                return imageBasicPropertiesModel;
            var atts = attribute.Property;
            // A flip counts as on only when the stored value parses to exactly 1, so 0, 2 or -1
            // all mean off.
            var hflip = int.Parse(atts["avfilter.hflip"].ToString()) == 1;
            var vflip = int.Parse(atts["avfilter.vflip"].ToString()) == 1;
            // double.Parse without a format provider reads the text with the current culture's
            // number format.
            var scaleX = double.Parse(atts["scale.x"].ToString());
            var scaleY = double.Parse(atts["scale.y"].ToString());
            var width = double.Parse(atts["width"].ToString());
            var height = double.Parse(atts["height"].ToString());
            var x = double.Parse(atts["transform.x"].ToString());
            var y = double.Parse(atts["transform.y"].ToString());
            var alpha = double.Parse(atts["alpha"].ToString());
            var rotate = double.Parse(atts["transition.fix_rotate_x"].ToString());
            imageBasicPropertiesModel.ResizeEditProperties = new ResizeEditPropertiesModel()
            {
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
                PropertyType = PropertyTypeEnum.Picture
            };

            return imageBasicPropertiesModel;
        }
    }
}
