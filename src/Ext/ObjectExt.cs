/*
 * Turns track id strings into numbers and back. It also uses reflection to turn an object's public
 * readable properties into a case-insensitive dictionary from name to value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace MovieMaker.Models.Ext
{
    public static class ObjectExt
    {
        /// <summary>
        /// Strips "AudioTrack" and parses what is left: "AudioTrack2" gives 2, and text that does
        /// not parse gives 0.
        /// </summary>
        public static int GetAudioTrackID(this string trackID)
        {
            int id = 0;
            int.TryParse(trackID.Replace("AudioTrack", ""), out id);
            return id;
        }

        /// <summary>
        /// Returns a zero-based index: "Track3" gives 2, and text that does not parse gives -1.
        /// LevelToTrack(3) builds "Track3", so that round trip yields 2, not 3.
        /// </summary>
        public static int GetTrackID(this string trackID)
        {
            int id = 0;
            int.TryParse(trackID.Replace("Track", ""), out id);
            return id - 1;
        }

        public static string LevelToTrack(this int level)
        {
            return string.Format("Track{0}", level);
        }

        public static Dictionary<string, object> ToDictionary2(this object obj, bool isIgnoreNull = false)
        {
            if (obj == null)
            {
                return null;
            }
            // Keys ignore case, so two properties whose names differ only in case make Add throw.
            Dictionary<string, object> data = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);

            foreach (var prop in obj.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                System.Reflection.MethodInfo mi = prop.GetGetMethod();
                if (mi != null && mi.IsPublic)
                {
                    // With isIgnoreNull false, every readable property is kept, null values
                    // included.
                    if (mi.Invoke(obj, new object[] { }) != null || !isIgnoreNull)
                    {
                        data.Add(prop.Name, mi.Invoke(obj, new object[] { }));
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Keeps only properties marked DataMember, keyed by the attribute's Name or else by the
        /// property name. Unlike ToDictionary2, it has no null check, so obj must not be null.
        /// </summary>
        public static Dictionary<string, object> ToDictionaryByDataMember(this object obj, bool isIgnoreNull = false)
        {
            Dictionary<string, object> data = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);

            foreach (var prop in obj.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                System.Reflection.MethodInfo mi = prop.GetGetMethod();
                if (mi != null && mi.IsPublic)
                {
                    if (mi.Invoke(obj, new object[] { }) != null || !isIgnoreNull)
                    {
                        DataMemberAttribute dmAttribute = prop.GetCustomAttribute<DataMemberAttribute>(false);
                        if (dmAttribute != null)
                        {
                            data.Add(dmAttribute.Name ?? prop.Name, mi.Invoke(obj, new object[] { }));
                        }
                    }
                }
            }
            return data;
        }
    }
}
