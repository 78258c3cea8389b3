using MovieMaker.Models.JsonModels;
using MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste;
using MovieMaker.Models.PropertyEffects;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class CopyPasteTests
    {
        private static AddFilterContent Filter(string title, int begin, int end)
        {
            var filter = new AddFilterContent { Title = title, BeginTime = begin, EndTime = end, TrackID = "Track1", FilterType = "Clip_Filter", Tag = title };
            filter.Property["mlt_service"] = title;
            return filter;
        }

        private static AddClipContent MediaClip()
        {
            var lut = Filter("lut3d", 100, 349);
            lut.Property["av.file"] = "warm.cube";
            var clip = new AddClipContent
            {
                TrackID = "Track2",
                Type = "composite",
                Resource = "2:holiday.mp4",
                In = "0",
                Out = "249",
                BeginTime = 100,
                EndTime = 349,
                SourceStart = 20,
                SourceDuration = 500,
                SourceSpeedTotalFrames = 1000,
                RawModel = new MaterialModel { FpsLength = 2000 },
                AttributeInfo = new EffectAttributeModel
                {
                    FlipH = true,
                    FlipV = true,
                    LUT3D = "warm",
                    LutFilter = lut,
                    FilterBsc = Filter("bsc", 100, 349),
                    Brightness = 0.2f,
                    Contrast = 0.3f,
                    Saturation = 0.4f
                }
            };
            clip.EffectIds.Add(Filter("blur", 100, 199));
            return clip;
        }

        [Fact]
        public void ImageClipSurvivesCopyCloneAndPaste()
        {
            AddClipContent clip = MediaClip();

            CopyPasteImage copy = CopyPasteImage.ConvertFrom(clip);
            var clone = Assert.IsType<CopyPasteImage>(copy.Clone());
            AddClipContent pasted = CopyPasteImage.ConvertTo(clone);

            Assert.Equal(clip.ID, pasted.ID);
            Assert.Equal("Track2", clone.PasteTrackId);
            Assert.Equal(new object[] { "Track2", "composite", "2:holiday.mp4", "0", "249", 100, 349, 250, 20, 500, 1000 },
                new object[] { pasted.TrackID, pasted.Type, pasted.Resource, pasted.In, pasted.Out, pasted.BeginTime, pasted.EndTime, pasted.Duration, pasted.SourceStart, pasted.SourceDuration, pasted.SourceSpeedTotalFrames });
            Assert.Same(clip.RawModel, pasted.RawModel);
            EffectAttributeModel attributes = pasted.AttributeInfo;
            Assert.True(attributes.FlipH && attributes.FlipV);
            Assert.Equal("warm", attributes.LUT3D);
            Assert.Equal("warm.cube", attributes.LutFilter.Property["av.file"]);
            Assert.Equal(new[] { 0.2f, 0.3f, 0.4f }, new[] { attributes.Brightness, attributes.Contrast, attributes.Saturation });
            Assert.Equal("bsc", attributes.FilterBsc.Title);
            AddFilterContent blur = Assert.Single(pasted.EffectIds);
            Assert.Equal(new object[] { "blur", 100, 199, 100, "Clip_Filter", "blur" }, new object[] { blur.Title, blur.BeginTime, blur.EndTime, blur.Duration, blur.FilterType, blur.Tag });
            Assert.Equal(clip.EffectIds[0].ID, blur.ID);
        }

        [Fact]
        public void MediaCloneIsIndependentOfTheCopy()
        {
            CopyPasteMedia copy = CopyPasteMedia.ConvertFrom<CopyPasteMedia>(MediaClip());
            copy.RelationalClips.Add(CopyPasteMedia.ConvertFrom<CopyPasteMedia>(MediaClip()));

            var clone = (CopyPasteMedia)copy.Clone();
            clone.EffectIds[0].Property["mlt_service"] = "sharpen";
            clone.AttributeInfo.LutFilter.Property["av.file"] = "cold.cube";
            clone.AttributeInfo.FlipH = false;
            clone.RelationalClips.Clear();

            Assert.Equal("blur", copy.EffectIds[0].Property["mlt_service"]);
            Assert.Equal("warm.cube", copy.AttributeInfo.LutFilter.Property["av.file"]);
            Assert.True(copy.AttributeInfo.FlipH);
            Assert.Single(copy.RelationalClips);
        }

        [Fact]
        public void MediaWithoutColourFiltersKeepsDefaults()
        {
            AddClipContent clip = MediaClip();
            clip.AttributeInfo = new EffectAttributeModel { FlipV = true, LUT3D = "warm", Brightness = 0.9f };

            AddClipContent pasted = CopyPasteMedia.ConvertTo(CopyPasteMedia.ConvertFrom<CopyPasteMedia>(clip));

            Assert.True(pasted.AttributeInfo.FlipV);
            Assert.Equal("None", pasted.AttributeInfo.LUT3D);
            Assert.Equal(0f, pasted.AttributeInfo.Brightness);
            Assert.Null(pasted.AttributeInfo.LutFilter);
        }

        [Fact]
        public void AudioCopyKeepsItsSourceSpanAndFallsBackToTheMaterialFrameCount()
        {
            AddClipContent clip = MediaClip();

            CopyPasteAudio copy = CopyPasteAudio.ConvertFrom(clip);
            copy.Type = "audio";
            var clone = (CopyPasteAudio)copy.Clone();
            AddClipContent pasted = CopyPasteAudio.ConvertTo(clone);

            Assert.Equal("audio", clone.Type);

            Assert.Equal(new object[] { "Track2", "2:holiday.mp4", 100, 349, 20, 500, 1000 },
                new object[] { pasted.TrackID, pasted.Resource, pasted.BeginTime, pasted.EndTime, pasted.SourceStart, pasted.SourceDuration, pasted.SourceSpeedTotalFrames });
            Assert.Equal("blur", Assert.Single(pasted.EffectIds).Title);

            clip.SourceSpeedTotalFrames = 0;
            Assert.Equal(2000, CopyPasteAudio.ConvertTo((CopyPasteAudio)CopyPasteAudio.ConvertFrom(clip).Clone()).SourceSpeedTotalFrames);
        }

        [Fact]
        public void AnimationCopyKeepsSpanAndFilters()
        {
            var clip = new AddClipContent { TrackID = "Track4", In = "0", Out = "24", BeginTime = 100, EndTime = 124, RawModel = new MaterialModel() };
            clip.EffectIds.Add(Filter("fade", 100, 109));

            var clone = (CopyPasteAnimation)CopyPasteAnimation.ConvertFrom(clip).Clone();
            clone.PasteBeginTime = 300;
            AddClipContent pasted = CopyPasteAnimation.ConvertTo(clone);

            Assert.Equal(new object[] { "Track4", "0", "24", 100, 124 }, new object[] { pasted.TrackID, pasted.In, pasted.Out, pasted.BeginTime, pasted.EndTime });
            Assert.Equal(109, Assert.Single(pasted.EffectIds).EndTime);
            Assert.Same(clip.RawModel, pasted.RawModel);
            Assert.Empty(CopyPasteAnimation.ConvertTo(new CopyPasteAnimation { BeginTime = 5, Duration = 1 }).EffectIds);
        }

        [Fact]
        public void EffectCopyHasItsOwnProperties()
        {
            AddFilterContent effect = Filter("glow", 50, 59);

            var clone = (CopyPasteEffect)CopyPasteEffect.ConvertFrom(effect).Clone();
            clone.Property["radius"] = "3";
            AddFilterContent pasted = CopyPasteEffect.ConvertTo(clone);

            Assert.Equal(new object[] { effect.ID, "glow", 50, 59, 10, "Clip_Filter", "glow", "Track1" },
                new object[] { pasted.ID, pasted.Title, pasted.BeginTime, pasted.EndTime, pasted.Duration, pasted.FilterType, pasted.Tag, pasted.TrackID });
            Assert.Equal("3", pasted.Property["radius"]);
            Assert.False(effect.Property.ContainsKey("radius"));
        }
    }
}
