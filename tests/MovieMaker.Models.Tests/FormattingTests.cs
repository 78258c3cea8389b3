/*
 * Covers text and dictionary helpers: TimeSpan clock strings, conversion of an object to a
 * dictionary by property or data-member name, command-name parsing, combo box item text, and the
 * platform info snapshot.
 */
using System;
using System.Collections.Generic;
using MovieMaker.Models.CustomerListBoxModel;
using MovieMaker.Models.Ext;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Structs;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class FormattingTests
    {
        [Fact]
        public void TimeSpansFormatAsClockTimes()
        {
            // The span is 1 day, 2:03:04 and 520 ms. Every expected string drops the day and shows
            // the hours as 02.
            var time = new TimeSpan(1, 2, 3, 4, 520);
            Assert.Equal("02:03:04", time.ToStringHHMMSS());
            Assert.Equal("02:03:04:520", time.ToStringHHMMSSMS());
            // The frame part matches milliseconds times 25 divided by 1000 with the fraction
            // dropped. So 520 ms gives 13, and 999 ms gives 24.975, which becomes 24.
            Assert.Equal("02:03:04.13", time.ToStringHHMMSSFrame());
            Assert.Equal("00:00:00.24", TimeSpan.FromMilliseconds(999).ToStringHHMMSSFrame());
        }

        [Fact]
        public void ObjectsBecomeDictionaries()
        {
            var clip = new DeleteClipContent { TrackID = "Track1", Index = 2 };

            // ToDictionary2 keys entries by member name and keeps null values unless passed true.
            // The action entry is expected under the lower-case key "action".
            Dictionary<string, object> all = clip.ToDictionary2();
            Assert.Equal("Delete_Clip", all["action"]);
            Assert.Null(all["ClipID"]);
            Assert.False(clip.ToDictionary2(true).ContainsKey("ClipID"));
            // A null object gives a null dictionary rather than an empty one.
            Assert.Null(((object)null).ToDictionary2());

            var volume = new VolumeFadeInProperty { Window = null };
            // With true, data-member names are used and the null Window is skipped. Property names
            // such as MltService do not appear as keys.
            Dictionary<string, object> named = volume.ToDictionaryByDataMember(true);
            Assert.Equal("0", named["gain"]);
            Assert.Equal("volume", named["mlt_service"]);
            Assert.False(named.ContainsKey("window"));
            Assert.False(named.ContainsKey("MltService"));

            var filter = new AddFilterContent { Tag = "local" };
            // Tag is left out even without the flag, just as it was absent from the batch JSON.
            Dictionary<string, object> members = filter.ToDictionaryByDataMember();
            Assert.Equal("Add_Filter", members["Action"]);
            Assert.False(members.ContainsKey("Tag"));
        }

        [Fact]
        public void CommandNamesParseToCommandTypes()
        {
            Assert.Equal(BatchCommandType.Alter_Clip, BatchCommandTypeExtension.ToObject("Alter_Clip"));
            // A numeric string parses to the member with that value. Unmatched text, such as a
            // lower-case name with a space, falls back to Default, and so does null.
            Assert.Equal(BatchCommandType.Add_Track, BatchCommandTypeExtension.ToObject("11"));
            Assert.Equal(BatchCommandType.Default, BatchCommandTypeExtension.ToObject("alter clip"));
            Assert.Equal(BatchCommandType.Default, BatchCommandTypeExtension.ToObject(null));
            Assert.Equal("Delete_Track", BatchCommandTypeExtension.ToString(BatchCommandType.Delete_Track));
        }

        [Fact]
        public void ComboBoxItemsShowTheirSelectedValue()
        {
            Assert.Equal("mp4", new CoustomerComboBoxItem("MPEG-4", "mp4").ToString());
            // ToString shows the value rather than the label, and a null value shows as an empty
            // string.
            Assert.Equal("", new CoustomerComboBoxItem("None", null).ToString());
            Assert.Equal("25", new CoustomerComboBoxItem<int>("25 fps", 25).ToString());
        }

        [Fact]
        public void PlatformInfoDescribesThisMachine()
        {
            DateTime before = DateTime.Now;
            PlatformInfo info = PlatformInfo.CreateNew();

            Assert.Equal("Movie Maker", info.Author);
            // App_Version comes from the models assembly version. Time must fall between the
            // earlier stamp and this check, so it is taken when the info is created.
            Assert.Equal(typeof(MaterialModel).Assembly.GetName().Version.ToString(), info.App_Version);
            Assert.Equal(Environment.OSVersion.Platform.ToString(), info.OS);
            Assert.Equal(Environment.OSVersion.VersionString, info.OS_Version);
            Assert.InRange(info.Time, before, DateTime.Now);
        }
    }
}
