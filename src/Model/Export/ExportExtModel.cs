/*
 * Maps an export configuration XML document onto classes for XmlSerializer. It covers audio and
 * video decoder entries, their levels with channel, sample-rate and bitrate choices, quality
 * presets and platforms. XmlAttribute properties read attributes. XmlElement lists read repeated
 * sibling elements with no wrapper. XmlArray lists read a named wrapper whose children are each
 * called item. Several types override ToString to return their name or bitrate as their text form.
 * ExportParamter is a separate flat record of export settings that serializes under a category
 * root element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace MovieMaker.Models.Model.Export
{
    [Serializable]
    public class ExportConfigAudioDecoder
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// Each level element directly under the decoder becomes one entry. The constructor creates
        /// the list empty, so a decoder with no levels still has a usable list.
        /// </summary>
        [XmlElement(ElementName = "level")]
        public List<AudioDecoderLevel> Levels { get; set; }
        public ExportConfigAudioDecoder()
        {
            Levels = new List<AudioDecoderLevel>();
        }
    }


    [Serializable]
    public class AudioDecoderLevel
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// Expects a channels wrapper holding item elements, for example &lt;channels&gt;&lt;item
        /// channel="2" default="true"/&gt;&lt;/channels&gt;.
        /// </summary>
        [XmlArray("channels")]
        [XmlArrayItem("item", typeof(AudioDecoderChannel))]
        public List<AudioDecoderChannel> Channels { get; set; }
        [XmlArray("samplerates")]
        [XmlArrayItem("item", typeof(AudioDecoderSamplerate))]
        public List<AudioDecoderSamplerate> Samplerates { get; set; }
        [XmlArray("bitrates")]
        [XmlArrayItem("item", typeof(ExportConfigDecoderItem))]
        public List<ExportConfigDecoderItem> Bitrates { get; set; }

        public AudioDecoderLevel()
        {
            Channels = new List<AudioDecoderChannel>();
            Samplerates = new List<AudioDecoderSamplerate>();
            Bitrates = new List<ExportConfigDecoderItem>();
        }
    }

    [Serializable]
    public class AudioDecoderChannel
    {
        [XmlAttribute(AttributeName = "channel")]
        public string Channel { get; set; }
        [XmlAttribute(AttributeName = "default")]
        public bool IsDefault { get; set; }
    }
    [Serializable]
    public class AudioDecoderSamplerate
    {
        [XmlAttribute(AttributeName = "smp_rate")]
        public string SmpRate { get; set; }
        [XmlAttribute(AttributeName = "default")]
        public bool IsDefault { get; set; }
    }

    [Serializable]
    public class ExportConfigDecoderItem
    {
        /// <summary>
        /// Parsed as an int, so a non-numeric bit_rate attribute makes XmlSerializer fail on the
        /// whole document.
        /// </summary>
        [XmlAttribute(AttributeName = "bit_rate")]
        public int BitRate { get; set; }
        [XmlAttribute(AttributeName = "default")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Returns only the number, so BitRate 4000 gives "4000".
        /// </summary>
        public override string ToString()
        {
            return BitRate.ToString();
        }
    }
    [Serializable]
    public class ExportConfigPlatform
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "type")]
        public List<ExportConfigPlatformType> Types { get; set; }

        public override string ToString()
        {
            return Name;
        }

    }
    [Serializable]
    public class ExportConfigPlatformType
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "format")]
        public string Format { get; set; }
        /// <summary>
        /// XmlText takes the element's own text content, between &lt;type ...&gt; and
        /// &lt;/type&gt;, rather than an attribute.
        /// </summary>
        [XmlText]
        public string Address { get; set; }
        [XmlAttribute(AttributeName = "default")]
        public bool IsDefault { get; set; }
        public override string ToString()
        {
            return Name;
        }

        [XmlElement(ElementName = "item")]
        public List<TypeItem> Items { get; set; } = new List<TypeItem>();
    }
    [Serializable]
    public class ExportConfigVideoDecoder
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "resolution")]
        public List<VideoDecoderResolution> Resolutions { get; set; }

        /// <summary>
        /// DecodeAccelName, IsHWDecode and IsDefault have no Xml attributes, so XmlSerializer maps
        /// each one to a child element with that exact name.
        /// </summary>
        public string DecodeAccelName { get; set; }

        public bool IsHWDecode { get; set; }

        public bool IsDefault { get; set; }
        public ExportConfigVideoDecoder()
        {
            Resolutions = new List<VideoDecoderResolution>();
        }
        public override string ToString()
        {
            return Name;
        }
    }
    [Serializable]
    public class VideoDecoderQuality
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlElement(ElementName = "item")]
        public List<ExportConfigDecoderItem> Items { get; set; }
        [XmlAttribute(AttributeName = "default")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Enumerable.Max throws on an empty sequence, so an empty Items list returns 0 instead.
        /// For bitrates 1000 and 4000 the result is 4000. Items must not be null.
        /// </summary>
        public int GetMaxBitRate()
        {
            if (Items.Count > 0)
            {
                return Items.Max(t => t.BitRate);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Works like GetMaxBitRate: bitrates 1000 and 4000 give 1000, and an empty list gives 0.
        /// </summary>
        public int GetMinBitRate()
        {
            if (Items.Count > 0)
            {
                return Items.Min(t => t.BitRate);
            }
            else
            {
                return 0;
            }
        }

        public VideoDecoderQuality()
        {
            Items = new List<ExportConfigDecoderItem>();
        }
        public override string ToString()
        {
            return Name;
        }
    }

    [Serializable]
    public class TypeItem
    {
    }

    [Serializable]
    public class VideoDecoderResolution
    {
    }

    /// <summary>
    /// Its properties have no attributes, so each one serializes as a child element named after the
    /// property inside the category root.
    /// </summary>
    [XmlRoot(ElementName = "category")]
    public class ExportParamter
    {
        public string Name { get; set; }
        public string Resolution { get; set; }
        public string FPS { get; set; }
        public string Bit { get; set; }
        public string Address { get; set; }
        public string Decoder { get; set; }
        public string Format { get; set; }
        public string VideoDecoder { get; set; }
        public string AudioDecoder { get; set; }
        public string Level { get; set; }
        public bool IsDefault { get; set; }
        public string PlatformType { get; set; }
    }
}
