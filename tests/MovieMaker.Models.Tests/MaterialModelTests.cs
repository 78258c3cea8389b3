/*
 * Tests MaterialModel identity, its protobuf round trip, the creation time lookup, and the kind
 * checks that classify a material. It also covers overlay distort handling and the mapping from
 * material types to timeline item types. Equality and hashing rest on the ID alone, so two
 * materials with the same ID collapse to one entry in a set. Several checks read keys from
 * EffectJson, so their results depend on the material's effect settings as well as its type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MovieMaker.Models.Ext;
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.Model.Text;
using ProtoBuf;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class MaterialModelTests
    {
        [Fact]
        public void MaterialsAreTheSameByIdAndSurviveAProtobufRoundTrip()
        {
            var holiday = new MaterialModel { DisplayName = "Holiday", ThumImagePath = "thumb.png", _Type = MaterialType.Media, FpsLength = 250, Width = 1920, IsSystem = true, SourceFileAddress = "holiday.mp4" };
            holiday.EffectJson = new Dictionary<string, string> { { "mlt_service", "avformat" } };
            // sameId copies holiday's ID and differs from it in every other field.
            var sameId = new MaterialModel { ID = holiday.ID, DisplayName = "Other" };

            Assert.Equal(holiday, sameId);
            Assert.Equal(holiday.GetHashCode(), sameId.GetHashCode());
            Assert.NotEqual(holiday, new MaterialModel());
            // Comparing with null returns false rather than throwing.
            Assert.False(holiday.Equals((MaterialModel)null));
            // Equal IDs with equal hashes leave the set holding only one of the two.
            Assert.Single(new HashSet<MaterialModel> { holiday, sameId });

            List<MaterialModel> read;
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, new List<MaterialModel> { holiday });
                // The position is reset to the start so that reading begins at the data just
                // written.
                stream.Position = 0;
                read = Serializer.Deserialize<List<MaterialModel>>(stream);
            }

            MaterialModel copy = Assert.Single(read);
            Assert.Equal(holiday.ID, copy.ID);
            // The ID and the scalar fields come back equal.
            Assert.Equal(new object[] { "Holiday", "thumb.png", MaterialType.Media, 250, 1920, true, "holiday.mp4" },
                new object[] { copy.DisplayName, copy.ThumImagePath, copy._Type, copy.FpsLength, copy.Width, copy.IsSystem, copy.SourceFileAddress });
            // EffectJson is expected to be null after the round trip, so this serialization does
            // not carry it.
            Assert.Null(copy.EffectJson);
        }

        [Fact]
        public void FileCreateTimeComesFromTheFileOrElseTheCreatedDate()
        {
            string file = Path.GetTempFileName();
            try
            {
                var onDisk = new MaterialModel { SourceFileAddress = file };
                // While the file exists, FileCreateTime is the file system creation time.
                Assert.Equal(File.GetCreationTime(file), onDisk.FileCreateTime);
            }
            finally
            {
                File.Delete(file);
            }

            var created = new DateTime(2020, 5, 1, 8, 0, 0, DateTimeKind.Utc);
            // After the file is deleted, the same path falls back to CreatedDate. CreatedDate is
            // stored with DateTime.ToBinary and read back as the same UTC instant.
            var missing = new MaterialModel { SourceFileAddress = file, CreatedDate = created.ToBinary() };
            Assert.Equal(created, missing.FileCreateTime);
        }

        [Fact]
        public void MaterialKindChecks()
        {
            // IsMediaTextTemplate looks at the mlt_service entry of EffectJson. freeimage gives
            // true, another service gives false, and a missing EffectJson also gives false.
            Assert.True(new MaterialModel { EffectJson = new Dictionary<string, string> { { "mlt_service", "freeimage" } } }.IsMediaTextTemplate());
            Assert.False(new MaterialModel { EffectJson = new Dictionary<string, string> { { "mlt_service", "webvfx" } } }.IsMediaTextTemplate());
            Assert.False(new MaterialModel().IsMediaTextTemplate());

            Assert.True(new MaterialModel { TextType = TextConstant._VideoHead }.IsVideoText());
            Assert.True(new MaterialModel { TextType = "VideoTail" }.IsVideoText());
            // A lower-case "videohead" is rejected, so the text type must match exactly.
            Assert.False(new MaterialModel { TextType = "videohead" }.IsVideoText());
            Assert.False(new MaterialModel().IsVideoText());

            // IsVideoBubbleText needs the BubbleText type and a lower-case .webm path. An
            // upper-case extension or another type fails, and a null material gives false.
            Assert.True(new MaterialModel { _Type = MaterialType.BubbleText, SourceFileAddress = "bubble.webm" }.IsVideoBubbleText());
            Assert.False(new MaterialModel { _Type = MaterialType.BubbleText, SourceFileAddress = "bubble.WEBM" }.IsVideoBubbleText());
            Assert.False(new MaterialModel { _Type = MaterialType.Text, SourceFileAddress = "bubble.webm" }.IsVideoBubbleText());
            Assert.False(((MaterialModel)null).IsVideoBubbleText());
        }

        [Fact]
        public void OverlayEffectsAndTheirDistort()
        {
            var overlay = new MaterialModel
            {
                _Type = MaterialType.VisualEffects,
                VideoEffectType = VideoEffectType.Overlay,
                EffectJson = new Dictionary<string, string> { { "resource", "snow.WEBM" }, { "mlt_service", "watermark" }, { "distort", "1" } }
            };
            // The resource extension is upper case and the service is watermark, yet the material
            // still counts as an overlay.
            Assert.True(overlay.IsOverlayEffects());
            // On an overlay, SetOverlayEffectsDistort writes 0 to distort, and the value is still
            // expected to be 0 after passing 1.
            overlay.SetOverlayEffectsDistort();
            Assert.Equal("0", overlay.EffectJson["distort"]);
            overlay.SetOverlayEffectsDistort("1");
            Assert.Equal("0", overlay.EffectJson["distort"]);

            // Changing the effect type away from Overlay ends the overlay status.
            overlay.VideoEffectType = VideoEffectType.Opening;
            Assert.False(overlay.IsOverlayEffects());

            var other = new MaterialModel
            {
                _Type = MaterialType.VisualEffects,
                VideoEffectType = VideoEffectType.Overlay,
                EffectJson = new Dictionary<string, string> { { "resource", "snow.webm" }, { "mlt_service", "affine" }, { "distort", "1" } }
            };
            // A lower-case webm resource with the affine service is not an overlay, and its
            // distort entry is left untouched.
            Assert.False(other.IsOverlayEffects());
            other.SetOverlayEffectsDistort();
            Assert.Equal("1", other.EffectJson["distort"]);
        }

        [Theory]
        [InlineData(MaterialType.Media, TimeLineItemType.Media)]
        [InlineData(MaterialType.Music, TimeLineItemType.Music)]
        [InlineData(MaterialType.Text, TimeLineItemType.Text)]
        [InlineData(MaterialType.Animations, TimeLineItemType.Animation)]
        [InlineData(MaterialType.Effects, TimeLineItemType.Filters)]
        [InlineData(MaterialType.VisualEffects, TimeLineItemType.Effects)]
        [InlineData(MaterialType.PanAndZoom, TimeLineItemType.Motion)]
        [InlineData(MaterialType.Transitions, TimeLineItemType.Transition)]
        public void MaterialTypesMapToTimelineTypes(MaterialType material, TimeLineItemType expected)
        {
            // Each listed type maps to a timeline type, with Animations to Animation, Effects to
            // Filters, VisualEffects to Effects, PanAndZoom to Motion and Transitions to
            // Transition.
            Assert.Equal(expected, material.ToTimeLineItemType());
        }

        [Fact]
        public void UnmappedMaterialTypeThrows()
        {
            // Audio has no mapping and throws NotImplementedException.
            Assert.Throws<NotImplementedException>(() => MaterialType.Audio.ToTimeLineItemType());
        }
    }
}
