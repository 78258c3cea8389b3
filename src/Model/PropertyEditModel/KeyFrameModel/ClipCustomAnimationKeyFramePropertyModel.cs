/*
 * Collects a clip's custom animation keyframes into a property model for editing. The factory
 * walks the clip's KeyFrameBaseEntities in order and keeps those marked CustomAnimation.
 */
using System.Collections.Generic;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.KeyFrameModel;

namespace MovieMaker.Models.Model.PropertyEditModel.KeyFrameModel
{
    public class ClipCustomAnimationKeyFramePropertyModel : AbstractPropertiesModel
    {
        public List<CustomAnimationKeyFrameEntity> CustomAnimationKeyFrameEntities { get; set; }

        public static ClipCustomAnimationKeyFramePropertyModel CreateClipCustomAnimationKeyFramePropertyModel(AddClipContent clipContent)
        {
            var clipCustomAnimationKeyFramePropertyModel = new ClipCustomAnimationKeyFramePropertyModel()
            {
                CustomAnimationKeyFrameEntities = new List<CustomAnimationKeyFrameEntity>()
            };

            // Order is preserved, and a clip with no keyframes gives an empty, non-null list.
            foreach (var item in clipContent.KeyFrameBaseEntities)
            {
                if (item.KeyFrameType == KeyFrameType.CustomAnimation)
                {
                    // Both checks are needed: an entry must carry the CustomAnimation type and
                    // also be a CustomAnimationKeyFrameEntity instance, otherwise it is skipped.
                    if (item is CustomAnimationKeyFrameEntity customAnimationKeyFrameEntity)
                    {
                        clipCustomAnimationKeyFramePropertyModel.CustomAnimationKeyFrameEntities.Add(customAnimationKeyFrameEntity);
                    }
                }
            }

            return clipCustomAnimationKeyFramePropertyModel;
        }
    }
}
