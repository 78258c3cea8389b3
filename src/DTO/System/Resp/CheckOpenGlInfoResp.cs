using Newtonsoft.Json;

namespace MovieMaker.Models.DTO.System.Resp
{
    // OpenGL 信息结果集
    public class CheckOpenGlInfoResp
	{
		// "OpenGLVersionInfo": 检查OpenGL环境
		[JsonProperty("OpenGLVersionInfo")]
		public OpenGlVersionInfo OpenGlVersionInfo { get; set; }
	}

	// OpenGl Info
	public class OpenGlVersionInfo
	{
		// State 状态
		[JsonProperty("State")]
		public bool State { get; set; }

		// CurrentOpenGLVersion OpenGl 版本
		[JsonProperty("CurrentOpenGLVersion")]
		public string OpenGlVersion { get; set; }

		// RenderIdentifier OpenGl 标识
		[JsonProperty("RenderIdentifier")]
		public string RenderIdentifier { get; set; }
	}
}
