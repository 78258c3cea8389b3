/*
 * Groups an audio clip with its transition, its effect filters and a volume. The separated-audio
 * variant also records the related clip content's ID and a start point.
 */
using System.Collections.Generic;
using MovieMaker.Models.Model;
using MovieMaker.Models.Model.KeyFrameModel;

namespace MovieMaker.Models.JsonModels
{
    [System.Serializable]
    public class AudioClipContent
    {
        public AddClipContent ClipData { get; set; }
        public AddTransitionContent TranContent { get; set; }
        public List<AddFilterContent> Effects { get; set; }

        /// <summary>
        /// 音量
        /// </summary>
        public int AudioVolume { get; set; }

        public AudioClipContent()
        {
            // Effects starts as an empty list so callers can add filters without a null check.
            // ClipData and TranContent stay null until set.
            Effects = new List<AddFilterContent>();
        }
    }

    /// <summary>
    /// 分离音频内容
    /// </summary>
    [System.Serializable]
    public class SeparationAudioClipContent : AudioClipContent
    {
        /// <summary>
        /// 关联
        /// </summary>
        /// <value>The clip ID.</value>
        public string RelationClipContentID { set; get; }


        /// <summary>
        /// Clip开始点
        /// </summary>
        /// <value>The clip in.</value>
        public int ClipIn { set; get; }

    }
}
