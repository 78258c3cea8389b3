/*
 * Holds the default properties for a volume fade-out, written under lowercase data-contract names.
 */
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    [DataContract]
    public class VolumeFadeOutProperty
    {
        [DataMember(Name = "gain")]
        public string Gain { get; set; }

        [DataMember(Name = "end")]
        public string End { get; set; }

        [DataMember(Name = "window")]
        public string Window { get; set; }

        [DataMember(Name = "max_gain")]
        public string MaxGain { get; set; }

        [DataMember(Name = "mlt_service")]
        public string MltService { get; set; }

        public VolumeFadeOutProperty()
        {
            // Gain "1" and End "0" mirror the fade-in defaults; the other three values are the
            // same.
            Gain = "1";
            End = "0";
            Window = "75";
            MaxGain = "20dB";
            MltService = "volume";
        }
    }
}
