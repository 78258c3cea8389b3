/*
 * Maps clip resource strings of the form "speed:path" used by timewarp clips, and derives where a
 * clip sits in its source file. Setters and getters strip or keep the speed prefix.
 * SetClipContentSourceInfo fills SourceStart and SourceDuration, and SetClipSourceStartByReverse
 * reads them, so it must run after it.
 */
using System;
using MovieMaker.Models.JsonModels;

namespace MovieMaker.Models.Extensions
{
    public static class AddClipContentExtension
    {
        /// <summary>
        /// Set clip content's resource
        /// 使用变速的素材只修改传入的素材路径
        /// </summary>
        /// <param name="addClip"></param>
        /// <param name="newResource"></param>
        public static void SetResources(this AddClipContent addClip, string newResource)
        {
            // An empty or blank resource is left as is, and newResource is not stored either.
            if (string.IsNullOrWhiteSpace(addClip.Resource))
            {
                return;
            }
            // Clips without the timewarp service hold a bare path, so it is replaced whole.
            if (addClip.MltService != "timewarp")
            {
                addClip.Resource = newResource;
                return;
            }
            string speedMark = "";
            string[] resources = addClip.Resource.Split(':');
            // The speed prefix is kept only when splitting gives exactly three parts, e.g.
            // "2:C:\a.mp4"; any other count drops it and stores newResource bare.
            if (resources.Length == 3)
            {
                speedMark = resources[0] + ":";
            }
            addClip.Resource = speedMark + newResource;
        }

        /// <summary>
        /// Get clip content's resource
        /// 使用变速的素材只获取实际的文件路径，不包含速度信息
        /// 格式：速度:路径
        /// </summary>
        /// <param name="addClip"></param>
        /// <returns></returns>
        public static string GetResources(this AddClipContent addClip)
        {
            if (string.IsNullOrWhiteSpace(addClip.Resource) || addClip.MltService != "timewarp")
            {
                return addClip.Resource;
            }

            string result = addClip.Resource;
            string[] resources = addClip.Resource.Split(':');
            // "2:C:\a.mp4" splits into "2", "C", "\a.mp4" and is rejoined as "C:\a.mp4"; any other
            // part count returns the whole string.
            if (resources.Length == 3)
            {
                result = resources[1] + ":" + resources[2];
            }
            return result;
        }

        /// <summary>
        /// Get clip content's resource
        /// 使用变速的素材只获取实际的文件路径，并输出速度信息
        /// 格式：速度:路径
        /// </summary>
        /// <param name="addClip"></param>
        /// <returns></returns>
        public static string GetResources(this AddClipContent addClip, out double speed)
        {
            // Speed stays 0 for non-timewarp clips, other part counts or an unparsable prefix.
            speed = 0.0;
            if (string.IsNullOrWhiteSpace(addClip.Resource) || addClip.MltService != "timewarp")
            {
                return addClip.Resource;
            }

            string result = addClip.Resource;
            string[] resources = addClip.Resource.Split(':');
            if (resources.Length == 3)
            {
                result = resources[1] + ":" + resources[2];
                double.TryParse(resources[0], out speed);
            }
            return result;
        }

        /// <summary>
        /// 计算素材片段在源文件中的起始位置和持续时间
        /// </summary>
        /// <param name="clipContent"></param>
        public static void SetClipContentSourceInfo(this AddClipContent clipContent)
        {
            // 提取素材片段起止时间(单位为帧)
            int intIn = int.Parse(clipContent.In);
            int intOut = int.Parse(clipContent.Out);
            // In and Out are both inclusive, so In=10, Out=19 gives 10 frames.
            int clipFrames = intOut - intIn + 1;
            double speed = 1.0;

            var resources = clipContent.Resource.Split(':');
            // MltService is not checked here; a non-numeric first part keeps speed 1, and a
            // negative speed uses its magnitude.
            if (resources.Length > 0 && double.TryParse(resources[0], out double value) && Math.Abs(value - 1.0) > 0)
            {
                speed = Math.Abs(value);
            }
            // 计算素材片段在源文件中的起始位置和持续时间
            clipContent.SourceStart = (int)Math.Floor(intIn * speed);
            // With In=10, Out=19 and speed 0.5, SourceStart is 5 and SourceDuration is 5.
            clipContent.SourceDuration = (int)Math.Floor(clipFrames * speed);
        }


        /// <summary>
        /// 将素材设置为反向素材
        /// 对原素材进行反向处理
        /// </summary>
        /// <param name="clipContent"></param>
        public static void SetClipSourceStartByReverse(this AddClipContent clipContent)
        {
            int rawStart = clipContent.SourceStart;
            int rawDuration = clipContent.SourceDuration;
            int rawEnd = rawStart + rawDuration;

            int fpsLength = clipContent.RawModel.FpsLength;

            // Mirrors the range within the source length: FpsLength 100, start 5, duration 5 gives
            // start 90.
            clipContent.SourceStart = fpsLength - rawEnd;
        }

    }
}
