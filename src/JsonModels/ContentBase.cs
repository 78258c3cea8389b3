/*
 * Base for timeline content items. Each instance gets a fresh GUID ID and holds serialized in/out,
 * title, track and action strings, plus unserialized frame times and a source model. Clone
 * deep-copies the item through binary serialization.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using MovieMaker.Models.Model;

namespace MovieMaker.Models.JsonModels
{
    [System.Serializable]
    [DataContract()]
    public class ContentBase : ICloneable
    {
        int beginTime;
        int endTime;

        [DataMember()]
        public string ID { get; set; }

        [DataMember()]
        public string In { get; set; }

        [DataMember()]
        public string Out { get; set; }

        [DataMember()]
        public string Title { get; set; }
        
        /// <summary>
        /// This has no DataMember, so data-contract output leaves it out.
        /// </summary>
        public MaterialModel RawModel { get; set; }
        [Obsolete("待删除")]
        public bool OperationFlag { get; set; }

        
        public int BeginTime
        {
            get
            {
                return beginTime;
            }
            set
            {
                beginTime = value;
            }
        }
        
        public int EndTime
        {
            get
            {
                return endTime;
            }
            set
            {
                endTime = value;
            }
        }

        [DataMember()]
        public string TrackID { get; set; }

        /// <summary>
        /// Subclasses and the library's extensions set Action to name the command; outside code
        /// cannot change it.
        /// </summary>
        [DataMember()]
        public string Action { get; protected internal set; }

        public ContentBase()
        {
            // The "n" format gives 32 hex digits with no hyphens.
            ID = Guid.NewGuid().ToString("n");
        }
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Serializes the whole object graph into memory and reads it back, so the clone shares no
        /// object references with the original. Every reachable field must be of a [Serializable]
        /// type, or Serialize throws SerializationException.
        /// </summary>
        public object Clone()
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, this);
                // Rewinds the stream so Deserialize reads from the start of what was just written.
                stream.Seek(0, SeekOrigin.Begin);
                return formatter.Deserialize(stream) as ContentBase;
            }
        }
    }
}
