using System;

namespace MovieMaker.Models.Ext
{
    public static class TimeSpanExt
    {
        /// <summary>
        /// Days are dropped because Hours is the 0–23 component, so 25 hours prints "01:00:00".
        /// </summary>
        public static string ToStringHHMMSS(this TimeSpan obj)
        {
            return string.Format("{0:D2}:{1:D2}:{2:D2}", obj.Hours, obj.Minutes, obj.Seconds);
        }

        public static string ToStringHHMMSSMS(this TimeSpan obj)
        {
            return string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D3}", obj.Hours, obj.Minutes, obj.Seconds, obj.Milliseconds);
        }

        public static string ToStringHHMMSSFrame(this TimeSpan obj)
        {
            // The last field is a frame count at 25 per second, cut down to a whole frame. For
            // example, 520 ms gives 13, and 999 ms gives 24.
            return string.Format("{0:D2}:{1:D2}:{2:D2}.{3:D2}", obj.Hours, obj.Minutes, obj.Seconds, (int)(obj.Milliseconds / 1000.0 * 25));
        }
    }
}
