/*
 * Builds one engine batch with four commands (add track, add clip, alter clip, add filter) and
 * serializes it with ToJSON. It then checks the JSON shape that each content type produces. The
 * filter refers to the clip by the clip's own ID, which shows how actions in one batch point at
 * each other.
 */
using System.Linq;
using MovieMaker.Models;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class EngineBatchTests
    {
        [Fact]
        public void BatchSerializesEachActionUnderItsDataMemberNames()
        {
            var material = new MaterialModel { FpsLength = 250 };
            // RawModel ties the clip to its material on the model side, and the assertions below
            // expect it never to reach the JSON.
            var clip = new AddClipContent { TrackID = "Track1", Index = 0, In = "0", Out = "99", Resource = "clip.mp4", MltService = "avformat", RawModel = material };
            var replace = new AlertClip { TrackID = "Track1", Index = 2, IndexOld = 1, Resource = "other.mp4" };
            // ClipID is copied from the clip's own ID, which the clip already holds when it is
            // constructed.
            var filter = new AddFilterContent { TrackID = "Track1", ClipID = clip.ID, Title = "brightness", Tag = "local" };
            filter.Property["level"] = "1.2";

            var batch = new JsonModelBase();
            batch.Action.Add(new JsonActionBase(MovieCommand.ADD_TRACK, new AddTrackContent(TrackType.composite, "Track1")));
            batch.Action.Add(new JsonActionBase(MovieCommand.ADD_CLIP, clip));
            batch.Action.Add(new JsonActionBase(MovieCommand.ALTER_CLIP, replace));
            batch.Action.Add(new JsonActionBase(MovieCommand.ADD_FILTER, filter));

            JObject json = JObject.Parse(batch.ToJSON());
            JArray actions = (JArray)json["Action"];
            // The top-level ID matches the in-memory batch ID. Command values come out as enum
            // names, in the order the actions were added.
            Assert.Equal(batch.ID, (string)json["ID"]);
            Assert.Equal(new[] { "ADD_TRACK", "ADD_CLIP", "ALTER_CLIP", "ADD_FILTER" }, actions.Select(a => (string)a["Command"]));

            JObject track = (JObject)actions[0]["Content"];
            Assert.Equal("Add_Track", (string)track["Action"]);
            Assert.Equal("composite", (string)track["Type"]);
            // A new track writes no Segments key.
            Assert.Null(track["Segments"]);

            JObject addClip = (JObject)actions[1]["Content"];
            Assert.Equal("Add_Clip", (string)addClip["Action"]);
            Assert.Equal("clip.mp4", (string)addClip["Resource"]);
            Assert.Equal("avformat", (string)addClip["MltService"]);
            Assert.Equal(clip.ID, (string)addClip["ID"]);
            Assert.Null(addClip["RawModel"]);
            Assert.Null(addClip["EffectIds"]);
            // RawModel, EffectIds and Duration stay on the model side and are absent from the
            // engine payload.
            Assert.Null(addClip["Duration"]);

            JObject alterClip = (JObject)actions[2]["Content"];
            Assert.Equal("Alter_Clip", (string)alterClip["Action"]);
            // The alter content's Index is written under the name IndexNew, and no key named Index
            // appears.
            Assert.Equal(2, (int)alterClip["IndexNew"]);
            Assert.Equal(1, (int)alterClip["IndexOld"]);
            Assert.Null(alterClip["Index"]);

            JObject addFilter = (JObject)actions[3]["Content"];
            Assert.Equal("Add_Filter", (string)addFilter["Action"]);
            Assert.Equal(clip.ID, (string)addFilter["ClipID"]);
            Assert.Equal("1.2", (string)addFilter["Property"]["level"]);
            // Filter properties nest as an object under Property, while Tag is left out of the
            // JSON.
            Assert.Null(addFilter["Tag"]);
        }
    }
}
