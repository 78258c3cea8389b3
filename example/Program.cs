using System;
using System.Globalization;
using MovieMaker.Models;
using MovieMaker.Models.Ext;
using MovieMaker.Models.Extensions;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;

namespace MovieMaker.Models.Example
{
    /// <summary>
    /// Builds the engine batch that puts one media file on a new track, at the given speed, with a
    /// brightness filter, and prints it with the clip's span in the source file.
    /// Usage: mono MovieMaker.Models.Example.exe MEDIA_FILE SPEED
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2 || !double.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double speed))
            {
                Console.Error.WriteLine("usage: MovieMaker.Models.Example.exe MEDIA_FILE SPEED");
                return 2;
            }
            string mediaFile = args[0];

            AddTrackContent track = new AddTrackContent(TrackType.composite, 1.LevelToTrack());
            AddClipContent clip = new AddClipContent
            {
                TrackID = track.ID,
                Title = System.IO.Path.GetFileName(mediaFile),
                Type = FileType.composite.ToString(),
                In = "0",
                Out = "249",
                Resource = mediaFile,
                MltService = "avformat"
            };
            if (speed != 1.0)
            {
                clip.Resource = speed.ToString(CultureInfo.InvariantCulture) + ":" + mediaFile;
                clip.MltService = "timewarp";
            }
            clip.SetClipContentSourceInfo();

            AddFilterContent brightness = new AddFilterContent
            {
                TrackID = track.ID,
                ClipID = clip.ID,
                ParentID = clip.ID,
                Title = "brightness",
                In = clip.In,
                Out = clip.Out,
                FilterType = JsonModels.FilterType.Clip_Filter.ToString()
            };
            brightness.Property["mlt_service"] = "brightness";
            brightness.Property["level"] = "1.2";

            JsonModelBase batch = new JsonModelBase();
            batch.Action.Add(new JsonActionBase(MovieCommand.ADD_TRACK, track));
            batch.Action.Add(new JsonActionBase(MovieCommand.ADD_CLIP, clip));
            batch.Action.Add(new JsonActionBase(MovieCommand.ADD_FILTER, brightness));

            Console.WriteLine(batch.ToJSON());
            Console.WriteLine("SourceStart: {0}", clip.SourceStart);
            Console.WriteLine("SourceDuration: {0}", clip.SourceDuration);
            return 0;
        }
    }
}
