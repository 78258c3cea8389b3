/*
 * Reads export and ad-message configuration classes from small XML snippets with XmlSerializer.
 * The tests check the mapped attributes, element text and nested lists. The Read helper lets a
 * test name the root element, so a class can be read from a root tag that differs from its own
 * mapping. Missing attributes and empty elements are included to show the defaults each class
 * falls back to.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MovieMaker.Models.Model.Export;
using MovieMaker.Models.WebConfig;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class ExportConfigTests
    {
        private static T Read<T>(string root, string xml)
        {
            // An XmlRootAttribute overrides the root element name the serializer expects. With
            // null, the type's own root mapping applies, as for the ad message below, which starts
            // at MessageConfig.
            var serializer = root == null ? new XmlSerializer(typeof(T)) : new XmlSerializer(typeof(T), new XmlRootAttribute(root));
            using (var reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        [Fact]
        public void PlatformReadsItsTypesAndItems()
        {
            // The iPhone type has both text and child elements. Its text becomes Address, and each
            // item element adds one entry to Items.
            ExportConfigPlatform platform = Read<ExportConfigPlatform>("platform",
                "<platform name=\"Devices\">" +
                "<type name=\"iPhone\" format=\"mp4\" default=\"true\">devices/iphone<item/><item/></type>" +
                "<type name=\"Android\" format=\"3gp\"/>" +
                "</platform>");

            // ToString gives the name attribute, for the platform and for each type.
            Assert.Equal("Devices", platform.ToString());
            Assert.Equal(new[] { "iPhone", "Android" }, platform.Types.Select(t => t.ToString()));
            ExportConfigPlatformType iphone = platform.Types[0];
            Assert.Equal("mp4", iphone.Format);
            Assert.Equal("devices/iphone", iphone.Address);
            Assert.True(iphone.IsDefault);
            Assert.Equal(2, iphone.Items.Count);
            // A type with no default attribute is not default. A type with no item elements gets
            // an empty Items list rather than null.
            Assert.False(platform.Types[1].IsDefault);
            Assert.Empty(platform.Types[1].Items);
        }

        [Fact]
        public void AudioDecoderReadsLevelsWithTheirLists()
        {
            // Each level holds three wrapped lists. Channels, samplerates and bitrates take their
            // values from the channel, smp_rate and bit_rate attributes respectively.
            ExportConfigAudioDecoder decoder = Read<ExportConfigAudioDecoder>("decoder",
                "<decoder name=\"aac\">" +
                "<level name=\"high\">" +
                "<channels><item channel=\"2\" default=\"true\"/><item channel=\"1\"/></channels>" +
                "<samplerates><item smp_rate=\"44100\" default=\"true\"/></samplerates>" +
                "<bitrates><item bit_rate=\"128000\"/><item bit_rate=\"192000\" default=\"true\"/></bitrates>" +
                "</level>" +
                "<level name=\"low\"/>" +
                "</decoder>");

            Assert.Equal("aac", decoder.Name);
            Assert.Equal(new[] { "high", "low" }, decoder.Levels.Select(l => l.Name));
            AudioDecoderLevel high = decoder.Levels[0];
            Assert.Equal(new[] { "2", "1" }, high.Channels.Select(c => c.Channel));
            Assert.True(high.Channels[0].IsDefault);
            Assert.False(high.Channels[1].IsDefault);
            Assert.Equal("44100", Assert.Single(high.Samplerates).SmpRate);
            // A bitrate item's ToString gives its bit_rate text, and the list keeps document
            // order.
            Assert.Equal(new[] { "128000", "192000" }, high.Bitrates.Select(b => b.ToString()));
            Assert.True(high.Bitrates[1].IsDefault);
            // A level element with no children produces empty lists.
            Assert.Empty(decoder.Levels[1].Channels);
            Assert.Empty(decoder.Levels[1].Bitrates);
        }

        [Fact]
        public void VideoQualityGivesItsBitRateRange()
        {
            // The items are out of order (4000, 8000, 2000), so both the max and the min must scan
            // every item, giving 8000 and 2000.
            VideoDecoderQuality quality = Read<VideoDecoderQuality>("quality",
                "<quality name=\"HD\" default=\"true\"><item bit_rate=\"4000\"/><item bit_rate=\"8000\"/><item bit_rate=\"2000\"/></quality>");

            Assert.Equal("HD", quality.ToString());
            Assert.True(quality.IsDefault);
            Assert.Equal(8000, quality.GetMaxBitRate());
            Assert.Equal(2000, quality.GetMinBitRate());

            VideoDecoderQuality empty = Read<VideoDecoderQuality>("quality", "<quality name=\"none\"/>");
            // A quality with no items gives 0 for both the max and the min.
            Assert.Equal(0, empty.GetMaxBitRate());
            Assert.Equal(0, empty.GetMinBitRate());
        }

        [Fact]
        public void AdMessageReadsItsNestedCountries()
        {
            // No root name is passed, so the class's own mapping must accept a MessageConfig root.
            // The nested countries are read as AdMessageInfo elements.
            AdMessageInfo message = Read<AdMessageInfo>(null,
                "<MessageConfig Country=\"1033\" CountryTag=\"en\" ShowMessageToFreeUser=\"true\" MsgToFreeUser=\"Hello\">" +
                "<MsgShowingCountrys>" +
                "<AdMessageInfo Country=\"1031\" CountryTag=\"de\" IsThereAMessage=\"false\"/>" +
                "<AdMessageInfo Country=\"1036\" CountryTag=\"fr\"/>" +
                "</MsgShowingCountrys>" +
                "</MessageConfig>");

            // IsThereAMessage is absent on the root yet reads true, and the Country attribute
            // fills LCID.
            Assert.True(message.IsThereAMessage);
            Assert.Equal("1033", message.LCID);
            Assert.True(message.ShowMessageToFreeUser);
            // ShowMessageToPaidUser is not given in the XML and reads false.
            Assert.False(message.ShowMessageToPaidUser);
            Assert.Equal("Hello", message.MsgToFreeUser);
            Assert.Equal(new[] { "de", "fr" }, message.ShowingCountrys.Select(c => c.CountryTag));
            Assert.False(message.ShowingCountrys[0].IsThereAMessage);
            // The second country omits IsThereAMessage and gets true, while the first sets it to
            // false explicitly.
            Assert.True(message.ShowingCountrys[1].IsThereAMessage);
        }
    }
}
