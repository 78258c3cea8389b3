using MovieMaker.Models.Ext;
using MovieMaker.Models.Extensions;
using MovieMaker.Models.JsonModels;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class ClipResourceTests
    {
        private static AddClipContent Timewarp(string resource, string @in = "0", string @out = "9")
        {
            return new AddClipContent { Resource = resource, MltService = "timewarp", In = @in, Out = @out, RawModel = new MaterialModel { FpsLength = 100 } };
        }

        [Fact]
        public void SpeedClipMapsToItsSpanInTheSourceAndReverses()
        {
            AddClipContent clip = Timewarp(@"2:C:\media\holiday.mp4", "10", "19");

            clip.SetClipContentSourceInfo();
            Assert.Equal(20, clip.SourceStart);
            Assert.Equal(20, clip.SourceDuration);

            clip.SetClipSourceStartByReverse();
            Assert.Equal(60, clip.SourceStart);
        }

        [Theory]
        [InlineData(@"C:\media\holiday.mp4", "avformat", 4, 10)]
        [InlineData(@"-0.3:C:\media\holiday.mp4", "timewarp", 1, 3)]
        public void SourceInfoTakesTheSpeedMagnitudeAndFloors(string resource, string service, int start, int duration)
        {
            var clip = new AddClipContent { Resource = resource, MltService = service, In = "4", Out = "13" };

            clip.SetClipContentSourceInfo();

            Assert.Equal(start, clip.SourceStart);
            Assert.Equal(duration, clip.SourceDuration);
        }

        [Fact]
        public void ResourcesKeepTheSpeedPrefixOnlyOnTimewarpClips()
        {
            AddClipContent clip = Timewarp(@"2:C:\old.mp4");
            clip.SetResources(@"D:\new.mp4");
            Assert.Equal(@"2:D:\new.mp4", clip.Resource);
            Assert.Equal(@"D:\new.mp4", clip.GetResources());
            Assert.Equal(@"D:\new.mp4", clip.GetResources(out double speed));
            Assert.Equal(2.0, speed);

            var plain = new AddClipContent { Resource = @"C:\old.mp4", MltService = "avformat" };
            plain.SetResources(@"D:\new.mp4");
            Assert.Equal(@"D:\new.mp4", plain.GetResources(out double plainSpeed));
            Assert.Equal(0.0, plainSpeed);

            AddClipContent noSpeed = Timewarp("/media/old.mp4");
            noSpeed.SetResources("/media/new.mp4");
            Assert.Equal("/media/new.mp4", noSpeed.GetResources());

            var empty = new AddClipContent { MltService = "timewarp" };
            empty.SetResources(@"D:\new.mp4");
            Assert.Null(empty.Resource);
        }

        [Fact]
        public void TrackNamesConvertToIndexLevelAndBack()
        {
            var clip = new AddClipContent { TrackID = "Track3" };
            Assert.Equal(2, clip.GetTrackID());
            Assert.Equal(3, clip.GetTrackLevel());
            Assert.Equal(2, "Track3".GetTrackID());
            Assert.Equal("Track3", 3.LevelToTrack());
            Assert.Equal(3, "AudioTrack3".GetAudioTrackID());

            Assert.Equal(-1, "AudioTrack3".GetTrackID());
            Assert.Equal(-1, new AddClipContent { TrackID = "Main" }.GetTrackID());
            Assert.Equal(0, "Track1".GetAudioTrackID());
        }
    }
}
