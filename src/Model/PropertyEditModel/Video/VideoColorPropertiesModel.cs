/*
 * Builds the color edit state for a video clip. Brightness, saturation and contrast are copied
 * from AttributeInfo, and the LUT selection becomes a label/value pair.
 */
using System;
using MovieMaker.Models.JsonModels;

namespace MovieMaker.Models.Model.PropertyEditModel.Video
{
    [Serializable]
    public class VideoColorPropertiesModel : AbstractPropertiesModel
    {
        public float Contrast { get; set; }

        public float Saturation { get; set; }

        public float Brightness { get; set; }

        public LabelledValue<String> LutItem { get; set; }


        public bool IsApplyAll { get; set; }


        public static VideoColorPropertiesModel CreateVideoColorPropertiesModel(AddClipContent clipContent, bool isApplyAll)
        {
            var videoColorPropertiesModel = new VideoColorPropertiesModel()
            {
                Brightness = clipContent.AttributeInfo.Brightness,
                Saturation = clipContent.AttributeInfo.Saturation,
                Contrast = clipContent.AttributeInfo.Contrast,
                IsApplyAll = isApplyAll,
            };

            var lut3d = clipContent.AttributeInfo.LUT3D;
            // Exactly "None" maps to a "None"/"None" pair, and LutFilter is not consulted.
            if (lut3d == "None")
            {
                videoColorPropertiesModel.LutItem = new LabelledValue<string>("None", "None");
            }
            else
            {
                // For any other name, the av.file property supplies the value as text, and without
                // that key LutItem stays null. The comparison is case-sensitive, so "none" also
                // comes here.
                if (clipContent.AttributeInfo.LutFilter.Property.TryGetValue("av.file", out var path))
                {
                    videoColorPropertiesModel.LutItem = new LabelledValue<string>(lut3d, path.ToString());
                }
            }
            return videoColorPropertiesModel;
        }

    }
}
