/*
 * Defines data-contract models for timeline edit commands, plus helpers that read a track number
 * from a "TrackN" identifier. AddClipContent describes one clip on a track. AddMultClipContent
 * extends it with a fixed composite producer that holds nested SubClip entries. AddTrackContent
 * describes a track and its clip list. Each constructor stores a BatchCommandType member name in
 * Action, which tells the commands apart. Only members marked DataMember take part in
 * data-contract serialization.
 */
using MovieMaker.Models.Model.Base;
using MovieMaker.Models.Model.EditDataModel;
using MovieMaker.Models.Model.EnumType;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    public static class AddClipContentExt
    {
        /// <summary>
        /// Removes the literal "Track" from TrackID and parses the rest into a zero-based index, so
        /// "Track3" gives 2. If parsing fails, TryParse leaves 0 and the result is -1. A null
        /// TrackID throws at Replace.
        /// </summary>
        public static int GetTrackID(this ContentBase stClipContent)
        {
            int trackID = 0;
            Int32.TryParse(stClipContent.TrackID.Replace("Track", ""), out trackID);
            return trackID - 1;
        }
        /// <summary>
        /// Uses the same parse as GetTrackID but returns the one-based number itself: "Track3"
        /// gives 3, and text that cannot be parsed gives 0.
        /// </summary>
        public static int GetTrackLevel(this ContentBase stClipContent)
        {
            int trackID = 0;
            Int32.TryParse(stClipContent.TrackID.Replace("Track", ""), out trackID);
            return trackID;
        }
    }

    /// <summary>
    /// 添加素材片段
    /// </summary>
    [DataContract]
    [Serializable]
    public class AddClipContent : ContentBase
    {
        /// <summary>
        /// 素材在轨道中的索引
        /// </summary>
        [DataMember]
        public virtual int Index
        {
            get;
            set;
        }
        /// <summary>
        /// 素材路径，变速素材为 速度:路径
        /// </summary>
        [DataMember]
        public string Resource
        {
            get;
            set;
        }
        [DataMember]
        public string MltService
        {
            get;
            set;
        }
        /// <summary>
        /// SubClip declares its own Type, which hides this one, so a SubClip holds two separate
        /// Type values.
        /// </summary>
        [DataMember]
        public string Type
        {
            get;
            set;
        }
        /// <summary>
        /// 空白长度
        /// </summary>
        [DataMember]
        public string BlankLength
        {
            get;
            set;
        }
        /// <summary>
        /// 素材片段在源文件中的起始位置
        /// </summary>
        public int SourceStart
        {
            get;
            set;
        }
        /// <summary>
        /// 素材片段在源文件中的持续时间
        /// </summary>
        public int SourceDuration
        {
            get;
            set;
        }
        public int SourceSpeedTotalFrames
        {
            get;
            set;
        }
        public MovieMaker.Models.PropertyEffects.EffectAttributeModel AttributeInfo
        {
            get;
            set;
        }
        /// <summary>
        /// 素材上的滤镜
        /// </summary>
        public List<AddFilterContent> EffectIds
        {
            get;
            set;
        }
        public List<KeyFrameBaseEntity> KeyFrameBaseEntities
        {
            get;
            set;
        }
        /// <summary>
        /// 时长
        /// </summary>
        public int Duration
        {
            // Counts both end frames, so BeginTime 10 and EndTime 19 give 10. It has no setter and
            // no DataMember, so it is never written out on its own.
            get
            {
                return EndTime - BeginTime + 1;
            }
        }
        /// <summary>
        /// Starts both lists empty so filters and keyframes can be added without null checks. Like
        /// SourceStart, SourceDuration, SourceSpeedTotalFrames and AttributeInfo, these lists have
        /// no DataMember and stay out of data-contract output.
        /// </summary>
        public AddClipContent()
        {
            EffectIds = new List<AddFilterContent>();
            KeyFrameBaseEntities = new List<KeyFrameBaseEntity>();
            Action = BatchCommandType.Add_Clip.ToString();
        }
    }

    /// <summary>
    /// 多片段类型添加
    /// </summary>
    [DataContract]
    [Serializable]
    public class AddMultClipContent : AddClipContent
    {
        /// <summary>
        /// 持续时间
        /// </summary>
        [DataMember]
        public string Length
        {
            get;
            set;
        }
        /// <summary>
        /// 空白 播放时使用， 类似刚开始播放，有时间空白（黑屏），逃脱掉这个空白时间点
        /// </summary>
        [DataMember]
        public string BlankLen
        {
            get;
            set;
        }
        [DataMember]
        public string Repeat
        {
            get;
            set;
        }
        [DataMember]
        public string RepeatHead
        {
            get;
            set;
        }
        [DataMember]
        public string RepeatTail
        {
            get;
            set;
        }
        [DataMember]
        public List<SubClip> SubClips
        {
            get;
            set;
        }
        /// <summary>
        /// The base constructor runs first, so the lists exist and Action stays Add_Clip. This body
        /// then sets ID, Type and MltService to the same fixed values for every instance.
        /// </summary>
        public AddMultClipContent()
        {
            ID = "producer0";
            Type = "composite";
            MltService = "webvfx";
            SubClips = new List<SubClip>();
        }
        /// <summary>
        /// Inherits every AddClipContent member, so each SubClip also gets empty filter and
        /// keyframe lists and an Add_Clip Action from the base constructor.
        /// </summary>
        [DataContract]
        [Serializable]
        public class SubClip : AddClipContent
        {
            /// <summary>
            /// 名字
            /// </summary>
            [DataMember(Name = "Name")]
            public new string ID
            {
                // Reads and writes the inherited ID storage, so the value is shared with
                // ContentBase.ID while the data contract names it "Name".
                get
                {
                    return base.ID;
                }
                set
                {
                    base.ID = value;
                }
            }
            /// <summary>
            /// Hides the inherited Type. A value set through a SubClip reference is not seen
            /// through an AddClipContent reference, and the reverse holds too.
            /// </summary>
            [DataMember]
            public string Type
            {
                get;
                set;
            }
            [DataMember]
            public JProfile Profile
            {
                get;
                set;
            }
            /// <summary>
            /// TrackIn and TrackOut are serialized under the names "Start" and "End".
            /// </summary>
            [DataMember(Name = "Start")]
            public string TrackIn
            {
                get;
                set;
            }

            [DataMember(Name = "End")]
            public string TrackOut
            {
                get;
                set;
            }
            public SubClip()
            {
                // Every new SubClip starts with a 1280 by 720 profile at 25 frames per second
                // until Profile is reassigned.
                Profile = new JProfile() { Width = 1280, Height = 720, FrameRate = 25 };

            }
        }
    }

    /// <summary>
    /// 轨道内容
    /// </summary>
    [DataContract]
    [Serializable]
    public class AddTrackContent
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID
        {
            // The setter is private, so only this class, which means the constructor here, assigns
            // ID.
            get;
            private set;
        }
        /// <summary>
        /// 轨道类型 入视频轨，音频轨等
        /// </summary>
        [DataMember]
        public string Type
        {
            get;
            set;
        }
        /// <summary>
        /// 是否是主轨
        /// </summary>
        [DataMember]
        public bool Main
        {
            get;
            set;
        }
        /// <summary>
        /// 在时间轴中的起点
        /// </summary>
        [DataMember]
        public string In
        {
            get;
            set;
        }
        /// <summary>
        /// 在时间上的终点
        /// </summary>
        [DataMember]
        public string Out
        {
            get;
            set;
        }
        /// <summary>
        /// 轨道层级
        /// </summary>
        [DataMember]
        public int Level
        {
            get;set;
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool Locked
        {
            get;set;
        }
        /// <summary>
        /// 音量
        /// </summary>
        public int Volume
        {
            get;
            set;
        }
        /// <summary>
        /// 轨道片段
        /// </summary>
        public List<AddClipContent> Segments
        {
            get;set;
        }
        /// <summary>
        /// 动作
        /// </summary>
        [DataMember]
        public string Action
        {
            get;protected set;
        }
        /// <summary>
        /// 轨道高度
        /// </summary>
        public int Height { get; set; } = 44;
        /// <summary>
        /// Like Locked, Volume, Segments and Height, this property has no DataMember, so
        /// data-contract serialization leaves it out.
        /// </summary>
        public bool Visibled { get; set; } = true;
        /// <summary>
        /// Stores the enum member's name as Type, starts with an empty Segments list and marks the
        /// object as Add_Track. Action has a protected setter, so only this class and its
        /// subclasses can change it.
        /// </summary>
        public AddTrackContent(TrackType trackType, string trackID, bool isMain = false)
        {
            ID = trackID;
            Type = trackType.ToString();
            Main = isMain;
            Segments = new List<AddClipContent>();
            Action = BatchCommandType.Add_Track.ToString();
        }
    }
}
