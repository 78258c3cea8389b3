/*
 * Holds the list of clip animation settings edited for an image clip; each setting can become a
 * track transition.
 */
using System;
using System.Collections.Generic;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.PropertyEditModel.ClipAnimation;

namespace MovieMaker.Models.Model.PropertyEditModel.Image
{
    [Serializable]
    public class ImageCustomAnimationPropertiesModel : AbstractPropertiesModel
    {
        public List<ClipAnimationPropertiesModel> ClipAnimationList { get; set; }

        /// <summary>
        /// The returned model always starts with an empty, non-null ClipAnimationList, so callers
        /// can add to it without a null check.
        /// </summary>
        public static ImageCustomAnimationPropertiesModel CreateImageCustomAnimationPropertiesModel(AddClipContent clipContent)
        {
            var imageCustomAnimationPropertiesModel = new ImageCustomAnimationPropertiesModel()
            {
                ClipAnimationList = new List<ClipAnimationPropertiesModel>()
            };

            return imageCustomAnimationPropertiesModel;
        }
    }
}
