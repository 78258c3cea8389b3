/*
 * Pairs a command name with an arbitrary content object to form one action of a JSON message. The
 * command comes either from a MovieCommand through ToString or from a raw string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MovieMaker.Models.Interfaces;
using Newtonsoft.Json;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// json 操作信息
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class JsonActionBase : IAction
    {
        [DataMember()]
        public string Command { get; set; }

        [DataMember()]
        public object Content { get; set; }
        public JsonActionBase()
        {
            Content = new object();
        }

        /// <summary>
        /// Chains through the MovieCommand constructor and then the parameterless one, so the
        /// placeholder Content object is replaced by the given content.
        /// </summary>
        public JsonActionBase(MovieCommand cmdType, object content)
            : this(cmdType)
        {
            Content = content;
        }

        public JsonActionBase(MovieCommand cmdType)
            : this()
        {
            Command = cmdType.ToString();
        }

        public JsonActionBase(string cmdStr, object content)
        {
            Command = cmdStr;
            Content = content;
        }
    }
}
