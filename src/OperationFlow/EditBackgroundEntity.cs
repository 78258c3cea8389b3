/*
 * Describes an editor background request: a position, an output image path, a width and height,
 * and the source material.
 */
using System;

namespace MovieMaker.Models.OperationFlow
{
    /// <summary>
    /// 编辑界面背景请求的数据模型
    /// </summary>
    public class EditBackgroundEntity : IDisposable
    {
        public int Position { get; set; }
        public string ImageOutPath { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public MaterialModel MaterialModel { get; set; }

        /// <summary>
        /// The body is empty, so disposing leaves every property as it was.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
