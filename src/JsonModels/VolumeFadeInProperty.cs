/*
 * Holds the default properties for a volume fade-in, written under lowercase data-contract names.
 */
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    [DataContract]
    public class VolumeFadeInProperty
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

        public VolumeFadeInProperty()
        {
            // Gain starts at "0" and End at "1", the reverse of the fade-out defaults; window,
            // max_gain and mlt_service match it.
            Gain = "0";
            End = "1";
            Window = "75";
            MaxGain = "20dB";
            MltService = "volume";
        }
    } 
}
