/*
 * Checks how effect attributes pick a LUT path and print their colour values, and how filter and
 * volume models serialize through Json.NET under the key names the rendering engine expects. Each
 * test builds a model, then serializes or queries it. The result is read back as a string or a
 * JObject, so every assertion checks the produced output rather than the model's own properties.
 */
using System.Collections.Generic;
using System.Linq;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.PropertyEffects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class EffectAttributeTests
    {
        [Fact]
        public void LutIsFoundByFileNameWithoutExtension()
        {
            // LUT3D holds a bare name, and GetLUTByName matches it against each LUTS entry by file
            // name without extension. That is how "warm" picks "/luts/warm.cube" even though that
            // path is listed second.
            var attributes = new EffectAttributeModel { LUT3D = "warm", LUTS = new List<object> { "/luts/cold.cube", "/luts/warm.cube" } };
            Assert.Equal("/luts/warm.cube", attributes.GetLUTByName());

            // A name with no matching file gives null, and a null LUTS list also gives null.
            attributes.LUT3D = "sepia";
            Assert.Null(attributes.GetLUTByName());
            attributes.LUTS = null;
            Assert.Null(attributes.GetLUTByName());
            // "None" comes back as is, even with LUTS null, so a caller can tell "no LUT chosen"
            // apart from "LUT not found".
            attributes.LUT3D = "None";
            Assert.Equal("None", attributes.GetLUTByName());
        }

        [Fact]
        public void ToStringListsContrastSaturationBrightness()
        {
            // The expected text fixes the order contrast, saturation, brightness, the C, S and B
            // prefixes, commas without spaces, and plain float text for 1.5, 0.5 and -0.25.
            Assert.Equal("C:1.5,S:0.5,B:-0.25", new EffectAttributeModel { Contrast = 1.5f, Saturation = 0.5f, Brightness = -0.25f }.ToString());
        }

        [Fact]
        public void FilterModelsSerializeUnderEngineNames()
        {
            // Only RotateZ and Title are set. The service name, background and transition.fill
            // still come out with fixed values, and Title must be left out of the JSON.
            JObject rotate = JObject.Parse(JsonConvert.SerializeObject(new RotateModel { Title = "rotate", RotateZ = "45" }));
            Assert.Equal("affine", (string)rotate["mlt_service"]);
            Assert.Equal("45", (string)rotate["transition.fix_rotate_z"]);
            Assert.Equal("colour:0", (string)rotate["background"]);
            Assert.Equal("1", (string)rotate["transition.fill"]);
            Assert.Null(rotate["Title"]);

            JObject lut = JObject.Parse(JsonConvert.SerializeObject(new Lut3dModel { AvFile = "warm.cube" }));
            Assert.Equal("avfilter.lut3d", (string)lut["mlt_service"]);
            Assert.Equal("warm.cube", (string)lut["av.file"]);
            Assert.Null(lut["Title"]);

            // The shading model writes a key named "0" holding "0.5" next to the service name it
            // was given.
            JObject shading = JObject.Parse(JsonConvert.SerializeObject(new ShadingModel { MltService = "vignette", Title = "shade" }));
            Assert.Equal("0.5", (string)shading["0"]);
            Assert.Equal("vignette", (string)shading["mlt_service"]);
            Assert.Null(shading["Title"]);
        }

        [Fact]
        public void VolumePropertiesSerializeUnderEngineNames()
        {
            // The fade models are serialized with nothing set, so the values asserted below are
            // their defaults.
            JObject fadeIn = JObject.Parse(JsonConvert.SerializeObject(new VolumeFadeInProperty()));
            JObject fadeOut = JObject.Parse(JsonConvert.SerializeObject(new VolumeFadeOutProperty()));
            JObject volume = JObject.Parse(JsonConvert.SerializeObject(new VolumeProperty { Gain = "0.7" }));

            Assert.Equal(new[] { "0", "1", "75", "20dB", "volume" }, new[] { "gain", "end", "window", "max_gain", "mlt_service" }.Select(k => (string)fadeIn[k]));
            // Fade-out reverses the fade-in ramp: gain 1 and end 0, against 0 and 1 for fade-in.
            Assert.Equal(new[] { "1", "0" }, new[] { (string)fadeOut["gain"], (string)fadeOut["end"] });
            Assert.Equal("0.7", (string)volume["gain"]);
            Assert.Equal("volume", (string)volume["mlt_service"]);
            // A plain volume property writes only gain and the service name, with no end key.
            Assert.Null(volume["end"]);
        }
    }
}
