/*
 * Tests the factory methods that turn a clip's content into property panel models, and the
 * conversion of a clip animation into a track transition. ClipWithEffects builds a clip with one
 * filter of each effect kind, plus a filter titled attribute. That filter carries flip, scale,
 * size, position, alpha and rotation values, so the basic models can be checked both for how they
 * sort filters and for how they parse those values. The colour models read brightness, saturation,
 * contrast and the LUT from the clip's attribute info. The animation test traces frame offsets
 * from the clip start into In, Out and a geometry string.
 */
using System;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.Model.KeyFrameModel;
using MovieMaker.Models.Model.PropertyEditModel.ClipAnimation;
using MovieMaker.Models.Model.PropertyEditModel.Image;
using MovieMaker.Models.Model.PropertyEditModel.KeyFrameModel;
using MovieMaker.Models.Model.PropertyEditModel.Video;
using MovieMaker.Models.PropertyEffects;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class PropertyPanelTests
    {
        /// <summary>
        /// The material type given to each filter decides which panel list the filter lands in.
        /// </summary>
        private static AddFilterContent Effect(string title, MaterialType type)
        {
            return new AddFilterContent { Title = title, RawModel = new MaterialModel { _Type = type } };
        }

        private static AddClipContent ClipWithEffects()
        {
            // BeginTime 100 and EndTime 199 span 100 frames, counting both ends.
            var clip = new AddClipContent { BeginTime = 100, EndTime = 199, TrackID = "Track2" };
            clip.EffectIds.Add(Effect("glow", MaterialType.VisualEffects));
            clip.EffectIds.Add(Effect("zoom", MaterialType.PanAndZoom));
            clip.EffectIds.Add(Effect("blur", MaterialType.Effects));
            // All of the attribute filter's values are strings, and they must parse as numbers or
            // flip flags when a panel model is built.
            AddFilterContent attribute = Effect("attribute", MaterialType.Text);
            attribute.Property["avfilter.hflip"] = "1";
            attribute.Property["avfilter.vflip"] = "0";
            attribute.Property["scale.x"] = "1.5";
            attribute.Property["scale.y"] = "2";
            attribute.Property["width"] = "640";
            attribute.Property["height"] = "360";
            attribute.Property["transform.x"] = "10";
            attribute.Property["transform.y"] = "20";
            attribute.Property["alpha"] = "0.8";
            attribute.Property["transition.fix_rotate_x"] = "90";
            clip.EffectIds.Add(attribute);
            return clip;
        }

        [Fact]
        public void VideoBasicPropertiesSplitEffectsAndReadTheAttributeFilter()
        {
            AddClipContent clip = ClipWithEffects();

            // The split follows the material type: VisualEffects goes to Effects, PanAndZoom to
            // Motions and Effects to Filters. The Text-typed attribute filter lands in none of the
            // three.
            VideoBasicPropertiesModel model = VideoBasicPropertiesModel.CreateVideoBasicPropertiesModel(clip, true);

            Assert.Equal(clip.ID, model.Id);
            Assert.True(model.IsApplyAll);
            Assert.Equal("glow", Assert.Single(model.Effects).Title);
            Assert.Equal("zoom", Assert.Single(model.Motions).Title);
            Assert.Equal("blur", Assert.Single(model.Filters).Title);
            var resize = model.ResizeEditProperties;
            Assert.Equal(clip.ID, resize.Id);
            // The flip values 1 and 0 read as true and false.
            Assert.True(resize.Flip_H);
            Assert.False(resize.Flip_V);
            // Rotation comes from transition.fix_rotate_x and alpha from alpha. Scale, transform,
            // width and height each come from their matching keys.
            Assert.Equal(new[] { 90, 0.8, 1.5, 2, 10, 20, 640, 360 },
                new[] { resize.Rotate, resize.Alpha, resize.Scale_X, resize.Scale_Y, resize.Transform_X, resize.Transform_Y, resize.Scale_Width, resize.Scale_Height });
            Assert.Equal(PropertyTypeEnum.Video, resize.PropertyType);
        }

        [Fact]
        public void ImageBasicPropertiesCarryDurationAndPictureType()
        {
            ImageBasicPropertiesModel model = ImageBasicPropertiesModel.CreateImageBasicPropertiesModel(ClipWithEffects(), false);

            // Duration is EndTime minus BeginTime plus one: 199 - 100 + 1 = 100.
            Assert.Equal(100, model.Duration);
            Assert.Equal(PropertyTypeEnum.Picture, model.ResizeEditProperties.PropertyType);
            Assert.Equal(1.5, model.ResizeEditProperties.Scale_X);
            // Only the Effects-typed blur filter lands in Filters.
            Assert.Single(model.Filters);

            var plain = new AddClipContent();
            plain.EffectIds.Add(Effect("blur", MaterialType.Effects));
            // Without an attribute filter, ResizeEditProperties is null in both the picture model
            // and the video model.
            Assert.Null(ImageBasicPropertiesModel.CreateImageBasicPropertiesModel(plain, false).ResizeEditProperties);
            Assert.Null(VideoBasicPropertiesModel.CreateVideoBasicPropertiesModel(plain, false).ResizeEditProperties);

            AddClipContent broken = ClipWithEffects();
            broken.EffectIds[3].Property.Remove("alpha");
            // When the attribute filter is present but missing a key, building the model throws
            // instead of using a default.
            Assert.ThrowsAny<Exception>(() => VideoBasicPropertiesModel.CreateVideoBasicPropertiesModel(broken, false));
        }

        [Fact]
        public void ColourPropertiesCarryValuesAndTheLutItem()
        {
            var lut = new AddFilterContent();
            lut.Property["av.file"] = "/luts/warm.cube";
            // LutFilter holds the LUT path under av.file, and LUT3D holds the name shown for it.
            var clip = new AddClipContent { AttributeInfo = new EffectAttributeModel { Brightness = 0.1f, Saturation = 0.2f, Contrast = 0.3f, LUT3D = "warm", LutFilter = lut } };

            VideoColorPropertiesModel video = VideoColorPropertiesModel.CreateVideoColorPropertiesModel(clip, true);
            Assert.Equal(new[] { 0.1f, 0.2f, 0.3f }, new[] { video.Brightness, video.Saturation, video.Contrast });
            Assert.True(video.IsApplyAll);
            // The LUT item uses LUT3D as its label and the filter's av.file as its value.
            Assert.Equal("warm", video.LutItem.Label);
            Assert.Equal("/luts/warm.cube", video.LutItem.Value);

            ImageColorPropertiesModel image = ImageColorPropertiesModel.CreateImageColorPropertiesModel(clip, false);
            Assert.Equal(0.2f, image.Saturation);
            Assert.Equal("/luts/warm.cube", image.LutItem.Value);

            clip.AttributeInfo.LUT3D = "None";
            // With LUT3D set to None, both the label and the value are None, whatever the filter
            // holds.
            Assert.Equal("None", VideoColorPropertiesModel.CreateVideoColorPropertiesModel(clip, false).LutItem.Value);
            Assert.Equal("None", ImageColorPropertiesModel.CreateImageColorPropertiesModel(clip, false).LutItem.Label);

            clip.AttributeInfo.LUT3D = "cold";
            lut.Property.Clear();
            // A different name, with no av.file left in the filter, gives no LUT item at all.
            Assert.Null(VideoColorPropertiesModel.CreateVideoColorPropertiesModel(clip, false).LutItem);
            Assert.Null(ImageColorPropertiesModel.CreateImageColorPropertiesModel(clip, false).LutItem);
        }

        [Fact]
        public void KeyFramePanelKeepsTheCustomAnimationFrames()
        {
            var clip = new AddClipContent();
            var frame = new CustomAnimationKeyFrameEntity { Left = 5 };
            clip.KeyFrameBaseEntities.Add(frame);
            // This second entry has the custom animation key frame type, but it is a plain base
            // entity.
            clip.KeyFrameBaseEntities.Add(new Model.Base.KeyFrameBaseEntity { KeyFrameType = KeyFrameType.CustomAnimation });

            var model = ClipCustomAnimationKeyFramePropertyModel.CreateClipCustomAnimationKeyFramePropertyModel(clip);

            // Only CustomAnimationKeyFrameEntity instances are kept, by reference, so the base
            // entity is dropped despite its KeyFrameType.
            Assert.Same(frame, Assert.Single(model.CustomAnimationKeyFrameEntities));
        }

        [Fact]
        public void ClipAnimationBecomesATrackTransitionFromTheClipStart()
        {
            var clip = new AddClipContent { BeginTime = 100, TrackID = "Track2" };
            var animation = new ClipAnimationPropertiesModel
            {
                BeginOffsetFrames = 5,
                EndOffsetFrames = 50,
                LeftBegin = 0.1,
                TopBegin = 0.2,
                WidthBegin = 0.5,
                HeightBegin = 0.5,
                LeftEnd = 0.3,
                TopEnd = 0.4,
                WidthEnd = 1,
                HeightEnd = 1
            };

            // The transition is placed relative to the clip's BeginTime.
            TrackTransitionContent transition = animation.ConvertToTrackTransitionContent(clip);

            Assert.Equal(animation.Guid, transition.ID);
            // BeginTime is 100 + 5 = 105 and EndTime is 100 + 50 = 150, repeated as strings in In
            // and Out. The clip's track becomes both TrackID and TrackID_B, with Track0 as
            // TrackID_A.
            Assert.Equal(new object[] { 105, 150, "105", "150", "Track2", "Track0", "Track2" },
                new object[] { transition.BeginTime, transition.EndTime, transition.In, transition.Out, transition.TrackID, transition.TrackID_A, transition.TrackID_B });
            // Each key frame is written as frame=left%/top%:width%xheight%, with the fractions
            // times 100, so 0.1 gives 10% and 1 gives 100%. The two frames are joined by a
            // semicolon.
            Assert.Equal("105=10%/20%:50%x50%;150=30%/40%:100%x100%", transition.Property["geometry"]);
            Assert.Equal(TransitionCategory.Animation, transition.TrackType);
            // Converting back returns the same animation instance, and the transition ID stays the
            // animation's Guid on every conversion.
            Assert.Same(animation, ClipAnimationPropertiesModel.ConvertToClipAnimation(transition));
            Assert.Equal(animation.Guid, animation.ConvertToTrackTransitionContent(clip).ID);

            // Passing false produces a blank transition.
            Assert.True(animation.ConvertToTrackTransitionContent(clip, false).IsBlank);
            animation.EndOffsetFrames = -200;
            // An end offset of -200 would give 100 - 200 = -100, but EndTime is held at 0.
            Assert.Equal(0, animation.ConvertToTrackTransitionContent(clip).EndTime);
            // A transition that was not made from an animation converts back to null.
            Assert.Null(ClipAnimationPropertiesModel.ConvertToClipAnimation(new TrackTransitionContent()));
        }
    }
}
