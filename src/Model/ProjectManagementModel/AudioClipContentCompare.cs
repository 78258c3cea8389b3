/*
 * Orders audio clip contents ascending by the integer parsed from each clip's BlankLength string.
 */
using System.Collections.Generic;
using MovieMaker.Models.JsonModels;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class AudioClipContentCompare : IComparer<AudioClipContent>
    {
        public int Compare(AudioClipContent x, AudioClipContent y)
        {
            int xBlankLength = int.Parse(x.ClipData.BlankLength);
            int yBlankLength = int.Parse(y.ClipData.BlankLength);
            // For blank lengths 5 and 12 this returns -7, so x sorts first.
            return xBlankLength - yBlankLength;
        }
    }
}
