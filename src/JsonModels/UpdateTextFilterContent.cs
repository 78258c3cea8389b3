/*
 * Carries a file name and indexed text blocks for a text filter update, marked for both
 * data-contract and XML serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MovieMaker.Models.JsonModels
{
    [DataContract]
    [System.Serializable]
    public class UpdateTextFilterContent
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public List<TextBlock> Texts { get; set; }

        public UpdateTextFilterContent()
        {
            // Starting with an empty list lets callers add blocks without a null check.
            Texts = new List<TextBlock>();
        }

        [DataContract]
        [System.Serializable]
        public class TextBlock
        {
            /// <summary>
            /// In XML, Index and Text are written as attributes of each block element.
            /// </summary>
            [DataMember]
            [XmlAttribute]
            public int Index { get; set; }

            [DataMember]
            [XmlAttribute]
            public string Text { get; set; }
        }
    }
}
