/*
 * Holds a volume value as a string for data-contract serialization.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    [DataContract]
    public class VolumeContent
    {
        [DataMember]
        public string Volume { get; set; }
    }
}
