/*
 * Common fields for a project material item: identifiers, material type, category, display name,
 * file path and length in frames. The audio and text models inherit these unchanged, and the
 * effect model adds a Value.
 */
using System;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class MaterialBase
    {
        public string ID { get; set; }

        public string MaterialID { get; set; }

        public MaterialType Type { get; set; }

        /// <summary>
        /// 分类的ID
        /// </summary>
        public string CategoryID { get; set; }
        /// <summary>
        /// 分类的Name
        /// </summary>
        public string CategoryName { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }
        /// <summary>
        /// 持续时间 单位：帧
        /// </summary>
        public int Duration { get; set; }
    }
}
