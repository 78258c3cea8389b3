using System.Collections.Generic;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.KeyFrameModel;
using MovieMaker.Models.Model.ResourceUpdateModels;
using MovieMaker.Models.PropertyEffects;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class ContentCloneTests
    {
        [Fact]
        public void CloneIsADeepCopyWithTheSameValuesAndId()
        {
            var material = new MaterialModel { DisplayName = "holiday", FpsLength = 250, ElementModel = new ClientElementFile { IsDownloaded = true } };
            material.EffectJson = new Dictionary<string, string> { { "mlt_service", "avformat" } };
            var lut = new AddFilterContent { Title = "lut3d" };
            lut.Property["av.file"] = "warm.cube";
            var clip = new AddClipContent
            {
                TrackID = "Track1",
                Resource = "holiday.mp4",
                BeginTime = 10,
                EndTime = 59,
                RawModel = material,
                AttributeInfo = new EffectAttributeModel { Brightness = 0.4f, FlipH = true, LUT3D = "warm", LutFilter = lut }
            };
            clip.EffectIds.Add(new AddFilterContent { Title = "blur", RawModel = material });
            clip.KeyFrameBaseEntities.Add(new CustomAnimationKeyFrameEntity { Left = 10, Width = 50 });

            var copy = (AddClipContent)clip.Clone();

            Assert.NotSame(clip, copy);
            Assert.Equal(clip.ID, copy.ID);
            Assert.Equal("Add_Clip", copy.Action);
            Assert.Equal(50, copy.Duration);
            Assert.NotSame(material, copy.RawModel);
            Assert.Equal(material, copy.RawModel);
            Assert.Equal("avformat", copy.RawModel.EffectJson["mlt_service"]);
            Assert.True(copy.RawModel.ElementModel.IsDownloaded);
            Assert.NotSame(clip.AttributeInfo, copy.AttributeInfo);
            Assert.Equal(0.4f, copy.AttributeInfo.Brightness);
            Assert.True(copy.AttributeInfo.FlipH);
            Assert.Equal("warm.cube", copy.AttributeInfo.LutFilter.Property["av.file"]);
            Assert.Equal("blur", Assert.Single(copy.EffectIds).Title);
            Assert.Same(copy.RawModel, copy.EffectIds[0].RawModel);
            var frame = Assert.IsType<CustomAnimationKeyFrameEntity>(Assert.Single(copy.KeyFrameBaseEntities));
            Assert.Equal(50, frame.Width);

            copy.EffectIds.Clear();
            copy.AttributeInfo.LutFilter.Property["av.file"] = "cold.cube";
            Assert.Single(clip.EffectIds);
            Assert.Equal("warm.cube", lut.Property["av.file"]);
        }
    }
}
