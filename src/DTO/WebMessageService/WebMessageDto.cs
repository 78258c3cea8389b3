using Newtonsoft.Json;
using System;

namespace MovieMaker.Models.DTO.WebMessageService
{
    /// <summary>
    /// 消息内容方法体
    /// </summary>
    [Serializable]
    public class WebMessageDto
    {
        // 消息版本号
        [JsonProperty("Version")]
        public string Version { get; set; }

        // 消息标题
        [JsonProperty("Title")]
        public string Title { get; set; }

        // 消息内容执行URL地址
        [JsonProperty("UriAddress")]
        public string UriAddress { get; set; }
    }
}
