using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// All values are strings and go out as given; nothing parses or checks them here.
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class VideoContent
    {
        /// <summary>
        /// 视频编码器
        /// </summary>
        /// <value>The encoder.</value>
        [DataMember()]
        public string Encoder { get; set; }

        /// <summary>
        /// 分辨率
        /// </summary>
        [DataMember()]
        public string Resolution { get; set; }

        /// <summary>
        /// 帧率
        /// </summary>
        /// <value>The frame rate.</value>
        [DataMember()]
        public string FrameRate { get; set; }

        /// <summary>
        /// 比特流
        /// </summary>
        /// <value>The bit rate.</value>
        [DataMember()]
        public string BitRate { get; set; }

        /// <summary>
        /// 视频宽度
        /// </summary>
        [DataMember()]
        public string Width { get; set; }

        /// <summary>
        /// 视频高度
        /// </summary>
        [DataMember()]
        public string Height { get; set; }
        public VideoContent()
        {
            // Defaults give 1024x768 at 30 frames per second with an 800K bitrate through libx264
            // when the caller sets nothing.
            Encoder = "libx264";
            Width = "1024";
            Height = "768";
            FrameRate = "30";
            BitRate = "800K";
        }
    }

    /// <summary>
    /// 视频音频
    /// </summary>
    [DataContract()]
    public class AudioContent
    {
        /// <summary>
        /// 音频编解码器
        /// </summary>
        [DataMember()]
        public string Encoder { get; set; }

        /// <summary>
        /// 频道数量
        /// </summary>
        [DataMember()]
        public string Channel { get; set; }

        /// <summary>
        /// 采样率
        /// </summary>
        [DataMember()]
        public string SampleRate { get; set; }

        /// <summary>
        /// 比特流
        /// </summary>
        [DataMember()]
        public string BitRate { get; set; }

        /// <summary>
        /// Only Encoder has a default; Channel, SampleRate and BitRate stay null unless set.
        /// </summary>
        public AudioContent()
        {
            // AudioContent lacks [Serializable], so binary serialization of an ExportMovieContent
            // that holds one would fail.
            Encoder = "mp2";
        }
    }

    /// <summary>
    /// 导出视频类
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class ExportMovieContent
    {
        /// <summary>
        /// 分辨率
        /// </summary>
        [DataMember()]
        public string Preset { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember(Name = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// 工程文件
        /// </summary>
        [DataMember(Name = "XmlFile")]
        public string XmlFile { get; set; }

        /// <summary>
        /// 导出质量等级
        /// </summary>
        [DataMember(Name = "QulityLevel")]
        public string QulityLevel { get; set; }

        /// <summary>
        /// 视频
        /// </summary>
        [DataMember()]
        public VideoContent Video { get; set; }

        /// <summary>
        /// 音频
        /// </summary>
        [DataMember()]
        public AudioContent Audio { get; set; }

        /// <summary>
        /// Video and Audio are always created, so callers can set their fields without null checks.
        /// </summary>
        public ExportMovieContent()
        {
            Video = new VideoContent();
            Audio = new AudioContent();
        }
    }
}
