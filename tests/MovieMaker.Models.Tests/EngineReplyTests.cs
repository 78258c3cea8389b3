/*
 * Parses a sample OpenGL check reply into two reply types with the FromJSON string extension, and
 * checks that bad input yields null instead of an exception.
 */
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class EngineReplyTests
    {
        private const string Reply = "{\"OpenGLVersionInfo\":{\"State\":true,\"CurrentOpenGLVersion\":\"4.6\",\"RenderIdentifier\":\"llvmpipe\"}}";

        [Fact]
        public void OpenGlReplyIsRead()
        {
            // CurrentOpenGLVersion in the JSON is read into the OpenGlVersion property.
            var info = Reply.FromJSON<CppDto.System.CheckOpenGlInfoResp>().OpenGlVersionInfo;
            Assert.True(info.State);
            Assert.Equal("4.6", info.OpenGlVersion);
            Assert.Equal("llvmpipe", info.RenderIdentifier);

            var resp = Reply.FromJSON<DTO.System.Resp.CheckOpenGlInfoResp>().OpenGlVersionInfo;
            Assert.Equal("4.6", resp.OpenGlVersion);
        }

        [Fact]
        public void MalformedReplyGivesNull()
        {
            // Truncated JSON gives null, and so does a null string.
            Assert.Null("{\"OpenGLVersionInfo\":{\"State\":".FromJSON<CppDto.System.CheckOpenGlInfoResp>());
            Assert.Null(((string)null).FromJSON<CppDto.System.CheckOpenGlInfoResp>());
        }
    }
}
