/*
 * Request to switch decode acceleration on or off through the integer Enable member; a new
 * instance holds 0.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 解码加速
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public  class DecodeAccelContent
    {
        /// <summary>
        /// 开启&关闭
        /// </summary>
        [DataMember()]
        public int Enable { get; set; }
        public DecodeAccelContent()
        {
        }
    }
}
