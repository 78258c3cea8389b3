/*
 * Holds the default properties for a steady volume, written under lowercase data-contract names.
 */
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    [DataContract]
    public class VolumeProperty
    {
        [DataMember(Name = "gain")]
        public string Gain { get; set; }

        [DataMember(Name = "window")]
        public string Window { get; set; }

        [DataMember(Name = "max_gain")]
        public string MaxGain { get; set; }

        [DataMember(Name = "mlt_service")]
        public string MltService { get; set; }

        public VolumeProperty()
        {
            // Gain is "1" and there is no end value, unlike the two fade classes.
            Gain = "1";
            Window = "75";
            MaxGain = "20dB";
            MltService = "volume";
        }
    }
}
