/*
 * Root of a JSON message: a hyphenated GUID ID created per instance and a list of actions. Both
 * have private setters, so only the list's contents can change. ToString renders the object
 * through the ToJSON extension.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MovieMaker.Models.Interfaces;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// json对象基类
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class JsonModelBase : IJsonObject
    {
        public JsonModelBase()
        {
            ID = Guid.NewGuid().ToString();
            Action = new List<IAction>();
        }
        /// <summary>
        /// id
        /// </summary>
        [DataMember()]
        public string ID { get; private set; }

        /// <summary>
        /// 动作
        /// </summary>
        [DataMember()]
        public List<IAction> Action { get; private set; }

        public override string ToString()
        {
            return this.ToJSON();
        }
    }
}
