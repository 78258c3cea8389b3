/*
 * Models an OpenGL check response read through Json.NET: a State flag, the current version string
 * and a render identifier.
 */
namespace MovieMaker.Models.CppDto.System
{
    public class CheckOpenGlInfoResp
    {
        [Newtonsoft.Json.JsonProperty("OpenGLVersionInfo")]
        public OpenGlVersionInfo OpenGlVersionInfo { get; set; }
    }
    public class OpenGlVersionInfo
    {
        [Newtonsoft.Json.JsonProperty("State")]
        public bool State { get; set; }
        /// <summary>
        /// The JSON key is CurrentOpenGLVersion, while the property is named OpenGlVersion.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CurrentOpenGLVersion")]
        public string OpenGlVersion { get; set; }
        [Newtonsoft.Json.JsonProperty("RenderIdentifier")]
        public string RenderIdentifier { get; set; }
    }
}
