namespace MovieMaker.Models.Model.EnumType
{
    public enum TrackType
    {
        /// <summary>
        /// Shares the name TrackType with the ProfessionalTrack enum, but that one is a UInt32 with
        /// different members, so qualify the namespace.
        /// </summary>
        composite,   //合成媒体
        video_only,  //只含视频的片段媒体      
        audio_only,  //只含音频的片段媒体
        audio,       //片段媒体
    }
}
