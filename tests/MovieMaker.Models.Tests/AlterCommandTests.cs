using System.Collections.Generic;
using MovieMaker.Models.CppDto.TrackTransition;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.Model.KeyFrameModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class AlterCommandTests
    {
        [Fact]
        public void FilterBecomesAnAlterCommandForTheSameFilter()
        {
            var filter = new AddFilterContent { TrackID = "Track2", Index = 3, ParentID = "p", ClipID = "c", TrackIndex = 1, InsertSeconds = 4, BeginTime = 10, EndTime = 19 };
            filter.Property["level"] = "0.5";

            AlertFilterContent alter = filter.ToAlterContent();

            Assert.Equal("Alter_Filter", alter.Action);
            Assert.Equal(filter.ID, alter.FilterID);
            Assert.Equal(filter.ID, alter.ID);
            Assert.Equal(new object[] { 3, "p", "c", 1, 4, 10 }, new object[] { alter.Index, alter.ParentID, alter.ClipID, alter.TrackIndex, alter.InsertSeconds, alter.Duration });
            Assert.Same(filter.Property, alter.Property);
            Assert.Equal(filter.ID, (string)JObject.FromObject(alter)["FilterID"]);
        }

        [Fact]
        public void TransitionBecomesAnAlterCommandForTheSameTransition()
        {
            var transition = new AddTransitionContent { TrackID_A = "Track1", TrackID_B = "Track2", Index_A = 1, Index_B = 2, ClipAID = "a", ClipBID = "b", Duration = 2.5, TrackType = TransitionCategory.Animation };

            AlterTransitionContent alter = transition.ToAlterContent();

            Assert.Equal("Alter_Transition", alter.Action);
            Assert.Equal(transition.ID, alter.TransitionID);
            Assert.Equal(new object[] { "Track1", "Track2", 1, 2, "a", "b", 2.5, TransitionCategory.Animation },
                new object[] { alter.TrackID_A, alter.TrackID_B, alter.Index_A, alter.Index_B, alter.ClipAID, alter.ClipBID, alter.Duration, alter.TrackType });

            var content = new TransitionContent { TrackID = "Track3", Index_A = 4, Index_B = 5 };
            TransitionContent contentAlter = content.ToAlterContent();
            Assert.Equal("Alter_Transition", contentAlter.Action);
            Assert.Equal(new object[] { content.ID, "Track3", 4, 5 }, new object[] { contentAlter.ID, contentAlter.TrackID, contentAlter.Index_A, contentAlter.Index_B });
        }

        [Fact]
        public void MultiClipAlterSendsOnlyTheGivenSubClipsUnderNewAndOldIndex()
        {
            var content = new AddMultClipContent { Index = 4, TrackID = "Track1", Resource = "scene.html", Length = "100" };
            content.SubClips.Add(new AddMultClipContent.SubClip { ID = "kept" });
            var changed = new AddMultClipContent.SubClip { ID = "changed", TrackIn = "0", TrackOut = "24" };

            var alter = new AlterMultiClipContent(content, 1, new List<AddMultClipContent.SubClip> { changed });

            Assert.Equal("Alter_Clip", alter.Action);
            Assert.Equal("producer0", alter.ID);
            Assert.Equal(1, alter.Index);
            Assert.Equal(4, alter.IndexOld);
            Assert.Equal(new[] { changed }, alter.SubClips);
            Assert.Single(content.SubClips);

            JObject json = JObject.FromObject(alter);
            Assert.Equal(1, (int)json["IndexNew"]);
            Assert.Equal(4, (int)json["IndexOld"]);
            Assert.Equal("changed", (string)json["SubClips"][0]["Name"]);
            Assert.Equal("24", (string)json["SubClips"][0]["End"]);
        }

        [Fact]
        public void TrackTransitionFromKeyFramesCarriesItsIdAndGeometryInPercent()
        {
            var begin = new CustomAnimationKeyFrameEntity { Left = 0, Top = 0, Width = 100, Height = 100 };
            var end = new CustomAnimationKeyFrameEntity { Left = 10, Top = 20, Width = 50, Height = 40 };

            TrackTransitionContent content = TrackTransitionContent.CreateTrackTransitionContent("Track2", 0, 50, begin, end);

            Assert.Equal("Track2-0-50", content.ID);
            Assert.Equal("0=0%/0%:100%x100%;50=10%/20%:50%x40%", content.Property["geometry"]);
            Assert.Equal("1", content.Property["distort"]);
            Assert.Equal(TransitionCategory.Animation, content.TrackType);
            Assert.Equal("composite", content.Title);
            Assert.False(content.IsBlank);
            Assert.True(TrackTransitionContent.CreateTrackTransitionContent("Track2", 0, 50).IsBlank);

            TrackTransitionContent alter = content.ToAlterContent();
            Assert.Equal("Alter_Transition", alter.Action);
            Assert.Equal(content.ID, alter.ID);
            Assert.Same(content.Property, alter.Property);
            Assert.Equal(new object[] { TransitionCategory.Animation, "Track2", 0, 50 }, new object[] { alter.TrackType, alter.TrackID, alter.BeginTime, alter.EndTime });
        }

        [Fact]
        public void TrackTransitionDtosUseTheEngineNames()
        {
            TrackTransitionContent content = TrackTransitionContent.CreateTrackTransitionContent("Track3", 5, 30,
                new CustomAnimationKeyFrameEntity(), new CustomAnimationKeyFrameEntity { Width = 50, Height = 50 });

            JObject dto = JObject.Parse(JsonConvert.SerializeObject(TrackTransitionDto.ConvertToTrackTransitionDto(content)));
            Assert.Equal("Track3-5-30", (string)dto["ID"]);
            Assert.Equal("Track3", (string)dto["TrackID"]);
            Assert.Equal("Track0", (string)dto["TrackID_A"]);
            Assert.Equal("Track3", (string)dto["TrackID_B"]);
            Assert.Equal((int)TransitionCategory.Animation, (int)dto["TrackType"]);
            Assert.Equal("Add_Transition", (string)dto["Action"]);
            Assert.Equal("5", (string)dto["In"]);
            Assert.Equal(content.Property["geometry"], (string)dto["Property"]["geometry"]);
            Assert.Equal(0, (int)dto["Index_A"]);

            JObject delete = JObject.Parse(JsonConvert.SerializeObject(DeleteTrackTransitionDto.ConvertToDeleteTrackTransitionDto(content)));
            Assert.Equal("Track3-5-30", (string)delete["TransitionID"]);
            Assert.Equal("Track3", (string)delete["TrackID"]);
            Assert.Equal("Delete_Transition", (string)delete["Action"]);
            Assert.Equal("0", (string)delete["Type"]);
        }
    }
}
