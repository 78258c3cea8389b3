/*
 * Defines the data shapes passed around a video editor: editing commands, library materials,
 * effect settings, web config and request objects. The command models inherit a fresh GUID ID from
 * BasicModel, and each constructor sets a Command tag. That tag is marked as ignored, so it stays
 * in memory and is not written when the contract is serialized. MaterialModel is the largest type:
 * it numbers its members for protobuf, compares instances by ID, and reads its file creation time
 * lazily. The extension classes add JSON round-tripping and checks on a material's effect
 * dictionary. The OperationFlow entities are plain carriers of parameters and callbacks.
 */
using Newtonsoft.Json;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace MovieMaker.Models
{
	public static class IJsonObjectExt
	{
		/// <summary>
		/// A null object gives null rather than JSON text. Any other object is written by Json.NET
		/// as indented JSON.
		/// </summary>
		public static string ToJSON(this Interfaces.IJsonObject o)
		{
			if (o == null)
			{
				return null;
			}
			return JsonConvert.SerializeObject(o, Formatting.Indented);
		}

		/// <summary>
		/// Every exception from parsing is swallowed and default(T) is returned. That is null for
		/// reference types and zero or false for value types, so callers see failed input the same
		/// way as a payload that really holds the default.
		/// </summary>
		public static T FromJSON<T>(this string input)
		{
			try
			{
				return JsonConvert.DeserializeObject<T>(input);
			}
			catch (Exception)
			{
				return default(T);
			}
		}
	}
	/// <summary>
	/// Base for command payloads. ID is a data member, while Command is excluded from the contract,
	/// so the command kind travels only on the in-memory object.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class BasicModel
	{
		[System.Runtime.Serialization.DataMember]
		public string ID
		{
			get;
			set;
		}

		[System.Runtime.Serialization.IgnoreDataMember]
		public MovieCommand Command
		{
			get;
			set;
		}

		public BasicModel()
		{
			// The default Guid format is the hyphenated 36-character form. MaterialModel's
			// parameterless constructor uses the 32-digit "n" form instead.
			this.ID = Guid.NewGuid().ToString();
		}
	}
	[DataContract]
	public class PrimaryModel : BasicModel
	{
		[DataMember]
		public string Title
		{
			get;
			set;
		}

		[DataMember]
		public string In
		{
			get;
			set;
		}

		[DataMember]
		public string Out
		{
			get;
			set;
		}
	}
	[DataContract]
	public class TypeModel : PrimaryModel
	{
		[DataMember]
		public string Type
		{
			get;
			set;
		}
	}
	[System.Runtime.Serialization.DataContract]
	public class ClipModel : TypeModel
	{
		/// <summary>
		/// Serialized under the lowercase key "mlt_service", the same key the material effect
		/// dictionary is queried with further down.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "mlt_service")]
		public string Mlt_service
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMember(Name = "resource")]
		public string Resource
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMember]
		public string ParentID
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMember]
		public string BlankLength
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMember]
		public int Index
		{
			get;
			set;
		}

		/// <summary>
		/// Marks every new clip payload as an ADD_CLIP command. Subclass constructors follow the
		/// same pattern with their own command.
		/// </summary>
		public ClipModel()
		{
			base.Command = MovieCommand.ADD_CLIP;
		}
	}
	/// <summary>
	/// Shared constant names for config folders, the template file and the attribute keys read from
	/// template data.
	/// </summary>
	public static class ConfigInfo
	{
		public static readonly string ConfigsFolderName = "Configs";

		public static readonly string TemplatesFileName = "Templates.tpl";

		public static readonly string TemplatesFolderName = "Templates";

		public static readonly string AttributeImage = "image";

		public static readonly string AttributeName = "name";

		public static readonly string AttributeVideo = "video";

		public static readonly string AttributeParameter = "parameter";

		public static readonly string AttributeCategory = "category";

		public static readonly string Groups = "Groups";
	}
	public class MediaType
	{
		public static readonly string My_Album = "My Album";

		public static readonly string Videos = "Videos";

		public static readonly string Music = "Music";

		public static readonly string Pictures = "Pictures";
	}
	[DataContract]
	public class FilterModel : PrimaryModel
	{
		[DataMember]
		public string FilterID
		{
			get;
			set;
		}

		[DataMember]
		public string ParentID
		{
			get;
			set;
		}

		[DataMember]
		public string PlayListID
		{
			get;
			set;
		}

		[DataMember]
		public string Level
		{
			get;
			set;
		}

		[DataMember]
		public string ClipID
		{
			get;
			set;
		}

		[DataMember]
		public Dictionary<string, string> Properties
		{
			get;
			set;
		}

		public FilterModel()
		{
			base.Command = MovieCommand.ADD_FILTER;
			// ClipID starts as the four-letter text "NULL", not a null reference, so a fresh
			// filter serializes that literal word.
			this.ClipID = "NULL";
		}
	}
	/// <summary>
	/// A library item such as a video, picture, text or effect. Only members with ProtoMember take
	/// part in protobuf serialization, under tags 2 to 23. Tag 4 is the private imagePath field and
	/// tag 5 is ThumImagePath, which returns that same field, so the thumbnail path is written
	/// under two tags. Members without a tag, such as IsAdded, Index, EffectJson, Paths and
	/// TextType, are not carried through protobuf.
	/// </summary>
	[Serializable]
	[ProtoContract]
	public class MaterialModel : IEquatable<MaterialModel>
	{
		[ProtoMember(4)]
		private string imagePath;

		private bool _isAdded;

		private double fileSize;

		private string fileFormat;

		private string fileName;

		private MovieMaker.Models.Model.ResourceUpdateModels.DownloadStates dnldState;

		private DateTime _fileCreateTime = DateTime.MinValue;

		public string MaterialPath
		{
			get;
			set;
		}

		public string MaterialDownLoadUrl
		{
			get;
			set;
		}

		public bool IsNew
		{
			get;
			set;
		}

		public bool IsNotFound
		{
			get;
			set;
		}

		public string SourceID
		{
			get;
			set;
		}

		[ProtoMember(2)]
		public string EffectName
		{
			get;
			set;
		}

		[ProtoMember(3)]
		public string DisplayName
		{
			get;
			set;
		}

		/// <summary>
		/// A null assignment is ignored, so once a thumbnail path is set it cannot be cleared with
		/// null. An empty string is still accepted.
		/// </summary>
		[ProtoMember(5)]
		public string ThumImagePath
		{
			get
			{
				return imagePath;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				imagePath = value;
			}
		}

		/// <summary>
		/// Only the exact, case-sensitive effect name "noneEffect" counts as the empty effect.
		/// </summary>
		public bool NoneEffect => EffectName == "noneEffect";

		public string NotFoundThumImage
		{
			get;
			set;
		}

		public static bool ThumbnailCallback()
		{
			return false;
		}

		[Obsolete("建议删除,在内存中存储一张图片数据不合理")]
		public Image ItemImage
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[ProtoMember(6)]
		public string BarFile
		{
			get;
			set;
		}

		[ProtoMember(7)]
		public string PreviewPath
		{
			get;
			set;
		}

		[ProtoMember(8)]
		public MaterialType _Type
		{
			get;
			set;
		}

		[ProtoMember(9)]
		public string Category
		{
			get;
			set;
		}

		public string CategoryPathName
		{
			get;
			set;
		}

		[ProtoMember(10)]
		public string Duration
		{
			get;
			set;
		}

		public int Index
		{
			get;
			set;
		}

		public Dictionary<string, string> EffectJson
		{
			get;
			set;
		}

		[ProtoMember(11)]
		public double Fps
		{
			get;
			set;
		}

		[ProtoMember(12)]
		public int FpsLength
		{
			get;
			set;
		}

		public Dictionary<string, string> Paths
		{
			get;
			set;
		}

		public bool IsAdded
		{
			get
			{
				return _isAdded;
			}
			// Assigns only when the value changes. With no notification here, the result is the
			// same as a plain assignment.
			set
			{
				if (value != _isAdded)
				{
					_isAdded = value;
				}
			}
		}

		[ProtoMember(13)]
		public bool IsDownload
		{
			get;
			set;
		}

		public string TextType
		{
			get;
			set;
		}

		public string TransitionType
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.EnumType.VideoEffectType VideoEffectType
		{
			get;
			set;
		}

		[ProtoMember(14)]
		public int Width
		{
			get;
			set;
		}

		[ProtoMember(15)]
		public int Height
		{
			get;
			set;
		}

		public string TextVideoPath
		{
			get;
			set;
		}

		public string PlayUrl
		{
			get;
			set;
		}

		public string EditUrl
		{
			get;
			set;
		}

		public string FullScreenUrl
		{
			get;
			set;
		}

		public int In
		{
			get;
			set;
		}

		[ProtoMember(16)]
		public bool IsSystem
		{
			get;
			set;
		}

		[ProtoMember(17)]
		public string SourceFileAddress
		{
			get;
			set;
		}

		public int SortIndex
		{
			get;
			set;
		}

		public int SelectionOrder
		{
			get;
			set;
		}

		public bool IsSelected
		{
			get;
			set;
		}

		[ProtoMember(18)]
		public double FileSize
		{
			get
			{
				return fileSize;
			}
			set
			{
				fileSize = value;
			}
		}

		[ProtoMember(19)]
		public string FileFormat
		{
			get
			{
				return fileFormat;
			}
			set
			{
				fileFormat = value;
			}
		}

		[ProtoMember(20)]
		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		[ProtoMember(21)]
		public bool Loop
		{
			get;
			set;
		}

		[ProtoMember(22)]
		public double FrameRate
		{
			get;
			set;
		}

		[ProtoMember(23)]
		public string ID
		{
			get;
			set;
		}

		public int ThumbPosition
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.ResourceUpdateModels.DownloadStates DnldState
		{
			get
			{
				return dnldState;
			}
			set
			{
				dnldState = value;
			}
		}

		public string IconPreviewUrl 
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.ResourceUpdateModels.ClientElementFile ElementModel
		{
			get;
			set;
		}

		public string FileHashCode
		{
			get;
			set;
		}

		public long CreatedDate
		{
			get;
			set;
		}

		/// <summary>
		/// Computed on first read and cached. DateTime.MinValue means "not read yet", so if the
		/// lookup itself yields MinValue, every later get tries again.
		/// </summary>
		public DateTime FileCreateTime
		{
			get
			{
				if (_fileCreateTime == DateTime.MinValue)
				{
					_fileCreateTime = ReadFileCreateTime(this.SourceFileAddress);
				}
				return _fileCreateTime;
			}
		}

		public MovieMaker.Models.Model.EnumType.EffectType EffectType
		{
			get;
			set;
		}

		/// <summary>
		/// True only for text materials whose Category is exactly "Default".
		/// </summary>
		public bool IsDefaultText => this._Type == MaterialType.Text && this.Category == "Default";

		/// <summary>
		/// Defaults for a new material: a 32-hex-digit ID, a five-unit Duration string, marked as
		/// downloaded and not added, no selection order (-1), and CreatedDate stamped from the
		/// current UTC time in DateTime.ToBinary form.
		/// </summary>
		public MaterialModel()
		{
			this.ID = Guid.NewGuid().ToString("n");
			this.Duration = "00:00:05:00";
			this.IsAdded = false;
			this.IsDownload = true;
			this.SelectionOrder = -1;
			this.CreatedDate = DateTime.UtcNow.ToBinary();
		}

		/// <summary>
		/// Runs the parameterless constructor first, then replaces its ID with the hyphenated form
		/// of the given Guid. The same Guid therefore produces a different ID string than the "n"
		/// form used by the parameterless constructor, and the two do not compare equal.
		/// </summary>
		public MaterialModel(Guid id)
			: this()
		{
			this.ID = id.ToString();
		}

		/// <summary>
		/// The class declares no == operator, so the first test is a reference check. Otherwise
		/// equality is an ordinal comparison of ID strings, matching GetHashCode. Changing ID while
		/// the instance is a key in a hash set or dictionary leaves it filed under the old hash.
		/// </summary>
		public bool Equals(MaterialModel other)
		{
			if (this == other)
			{
				return true;
			}
			if (other == null)
			{
				return false;
			}
			return ID == other.ID;
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as MaterialModel);
		}

		public override int GetHashCode()
		{
			return ID.GetHashCode();
		}

		/// <summary>
		/// Reads the creation time of the file at SourceFileAddress when the file exists. If that
		/// leaves MinValue, it falls back to the stamp saved in CreatedDate by the constructor. Any
		/// exception is caught and whatever result holds at that moment is returned, possibly
		/// MinValue.
		/// </summary>
		private DateTime ReadFileCreateTime(string filePath)
		{
			DateTime result = DateTime.MinValue;
			try
			{
				if (File.Exists(this.SourceFileAddress))
				{
					result = File.GetCreationTime(this.SourceFileAddress);
				}
				if (result == DateTime.MinValue)
				{
					result = DateTime.FromBinary(this.CreatedDate);
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// True when EffectJson carries an "mlt_service" value of exactly "avformat" or
		/// "freeimage". A null dictionary or a missing key gives false.
		/// </summary>
		public bool IsMediaTextTemplate()
		{
			string value;
			if (EffectJson != null && EffectJson.TryGetValue("mlt_service", out value))
			{
				if (value == "avformat" || value == "freeimage")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Compares TextType with the two video head/tail constants by ordinal equality. Null or
		/// empty TextType gives false.
		/// </summary>
		public bool IsVideoText()
		{
			return !string.IsNullOrEmpty(TextType) && (TextType.Equals(MovieMaker.Models.Model.Text.TextConstant._VideoHead) || TextType.Equals(MovieMaker.Models.Model.Text.TextConstant._VideoTail));
		}
	}
	public static class MaterialModelExtension
	{
		/// <summary>
		/// All four conditions must hold for a VisualEffects material of the Overlay kind: a
		/// "resource" key, an "mlt_service" key, a resource ending in ".webm" regardless of case,
		/// and a service of exactly "watermark". For example, resource "Intro.WEBM" with service
		/// "watermark" passes.
		/// </summary>
		public static bool IsOverlayEffects(this MaterialModel material)
		{
			if (material._Type == MaterialType.VisualEffects && material.VideoEffectType == MovieMaker.Models.Model.EnumType.VideoEffectType.Overlay)
			{
				Dictionary<string, string> effectJson = material.EffectJson;
				string resource = null;
				string mltService = null;
				if (effectJson.TryGetValue("resource", out resource) && effectJson.TryGetValue("mlt_service", out mltService) && resource.ToLower().EndsWith(".webm") && mltService.Equals("watermark"))
				{
					return true;
				}
			}
			return false;
		}

		public static bool IsVideoBubbleText(this MaterialModel material)
		{
			// Unlike the overlay check, the ".webm" suffix test here is case-sensitive. A null
			// material gives false.
			if (material != null && material._Type == MaterialType.BubbleText && material.SourceFileAddress.EndsWith(".webm"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Changes the value only when the material is an overlay effect and "distort" currently
		/// equals "1". For example, {"distort":"1"} becomes {"distort":"0"} with the default
		/// argument. A value of "0" or a missing key is left untouched, so this method cannot
		/// switch distort on.
		/// </summary>
		public static void SetOverlayEffectsDistort(this MaterialModel material, string distort = "0")
		{
			if (IsOverlayEffects(material))
			{
				Dictionary<string, string> effectJson = material.EffectJson;
				if (effectJson.TryGetValue("distort", out var value) && value.Equals("1"))
				{
					effectJson["distort"] = distort;
				}
			}
		}
	}
	[DataContract]
	public class PlayControlModel : BasicModel
	{
		[DataMember]
		public int position
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Payload for a SAVE_MOVIE command. Rate is carried as text, not as a number.
	/// </summary>
	[DataContract]
	public class SaveMovieModel : BasicModel
	{
		[DataMember]
		public string Url
		{
			get;
			set;
		}

		[DataMember]
		public string Filename
		{
			get;
			set;
		}

		[DataMember]
		public string Rate
		{
			get;
			set;
		}

		public SaveMovieModel()
		{
			base.Command = MovieCommand.SAVE_MOVIE;
		}
	}
	[DataContract]
	public class TransitionModel : PrimaryModel
	{
		[DataMember]
		public string TransitionID
		{
			get;
			set;
		}

		[DataMember]
		public Dictionary<string, string> Properties
		{
			get;
			set;
		}

		/// <summary>
		/// Tags the payload as ADD_TRANSITION. The multi-track subclass sets the same command
		/// again.
		/// </summary>
		public TransitionModel()
		{
			base.Command = MovieCommand.ADD_TRANSITION;
		}
	}
	/// <summary>
	/// Index is serialized as the lowercase key "index". Type is declared here because
	/// TransitionModel derives from PrimaryModel, not TypeModel.
	/// </summary>
	[DataContract]
	public class TransitionMulti_TrackModel : TransitionModel
	{
		[DataMember]
		public string Type
		{
			get;
			set;
		}

		[DataMember(Name = "index")]
		public int Index
		{
			get;
			set;
		}

		[DataMember]
		public string TmpPlaylistID
		{
			get;
			set;
		}

		[DataMember]
		public string PlaylistID
		{
			get;
			set;
		}

		[DataMember]
		public string ClipID
		{
			get;
			set;
		}

		[DataMember]
		public int Where
		{
			get;
			set;
		}

		[DataMember]
		public int Overlen
		{
			get;
			set;
		}

		public TransitionMulti_TrackModel()
		{
			base.Command = MovieCommand.ADD_TRANSITION;
			// Every instance gets its own temporary playlist GUID, separate from the ID that
			// BasicModel generates.
			this.TmpPlaylistID = Guid.NewGuid().ToString();
		}
	}
}
namespace MovieMaker.Models.WebConfig
{
	/// <summary>
	/// Maps the XML root element MessageConfig. LCID is read from the "Country" attribute.
	/// ShowingCountrys nests further AdMessageInfo entries under a MsgShowingCountrys element.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "MessageConfig")]
	public class AdMessageInfo
	{
		[XmlAttribute]
		public bool IsThereAMessage
		{
			get;
			set;
		}

		[XmlAttribute(AttributeName = "Country")]
		public string LCID
		{
			get;
			set;
		}

		[XmlAttribute(AttributeName = "CountryTag")]
		public string CountryTag
		{
			get;
			set;
		}

		[XmlAttribute]
		public bool ShowMessageToFreeUser
		{
			get;
			set;
		}

		[XmlAttribute]
		public bool ShowMessageToPaidUser
		{
			get;
			set;
		}

		[XmlAttribute]
		public string MsgToFreeUser
		{
			get;
			set;
		}

		[XmlAttribute]
		public string MsgToPaidUser
		{
			get;
			set;
		}

		[XmlArray(ElementName = "MsgShowingCountrys")]
		public List<AdMessageInfo> ShowingCountrys
		{
			get;
			set;
		}

		public AdMessageInfo()
		{
			// Starts as true, so when the IsThereAMessage attribute is absent from the XML the
			// flag stays true.
			this.IsThereAMessage = true;
		}
	}
	public class UpdateInfo
	{
		public string Name
		{
			get;
			set;
		}

		public string DownLoadUrl
		{
			get;
			set;
		}

		public string LatestVersion
		{
			get;
			set;
		}
	}
}
namespace MovieMaker.Models.Structs
{
	public struct Flip
	{
		public bool Horizontal
		{
			get;
			set;
		}

		public bool Vertical
		{
			get;
			set;
		}
	}
	public struct PlatformInfo
	{
		public string Author
		{
			get;
			set;
		}

		public string App_Version
		{
			get;
			set;
		}

		public string OS
		{
			get;
			set;
		}

		public string OS_Version
		{
			get;
			set;
		}

		public DateTime Time
		{
			get;
			set;
		}

		/// <summary>
		/// Time is local time. App_Version comes from the assembly that holds this code, which may
		/// differ from the running executable's version.
		/// </summary>
		public static PlatformInfo CreateNew()
		{
			PlatformInfo result = new PlatformInfo
			{
				Author = "Movie Maker",
				OS = Environment.OSVersion.Platform.ToString(),
				OS_Version = Environment.OSVersion.VersionString,
				Time = DateTime.Now
			};
			result.App_Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			return result;
		}
	}
	public struct TimeRange
	{
		public int Duration
		{
			get;
			set;
		}

		public int Start
		{
			get;
			set;
		}
	}
}
namespace MovieMaker.Models.PropertyEffects
{
	/// <summary>
	/// Holds a clip's picture adjustments: flips, contrast, saturation, brightness, LUT choice and
	/// rotation, plus the filter payloads built for them. LUT3D starts as "None" and LUTS starts as
	/// an empty list.
	/// </summary>
	[Serializable]
	public class EffectAttributeModel
	{
		public bool FlipV
		{
			get;
			set;
		}

		public bool FlipH
		{
			get;
			set;
		}

		public float Contrast
		{
			get;
			set;
		}

		public float Saturation
		{
			get;
			set;
		}

		public float Brightness
		{
			get;
			set;
		}

		public JsonModels.AddFilterContent FilterFlipH
		{
			get;
			set;
		}

		public JsonModels.AddFilterContent FilterFlipV
		{
			get;
			set;
		}

		public List<Model.MyPoint> OriginalState
		{
			get;
			set;
		}

		public List<Model.MyPoint> CurrentState
		{
			get;
			set;
		}

		public List<object> LUTS
		{
			get;
			set;
		}

		public string LUT3D
		{
			get;
			set;
		} = "None";


		public JsonModels.AddFilterContent LutFilter
		{
			get;
			set;
		}

		public JsonModels.AddFilterContent FilterRotate
		{
			get;
			set;
		}

		public JsonModels.AddFilterContent FilterBsc
		{
			get;
			set;
		}

		public EffectAttributeModel()
		{
			LUTS = new List<object>();
		}

		/// <summary>
		/// Short summary with only the three colour values, for example "C:1,S:0.5,B:0".
		/// </summary>
		public override string ToString()
		{
			return string.Format("C:{0},S:{1},B:{2}", Contrast, Saturation, Brightness);
		}

		/// <summary>
		/// "None" short-circuits to "None". Otherwise it returns the first LUTS entry whose file
		/// name without extension equals LUT3D exactly, as its full text. For example, LUT3D "warm"
		/// with LUTS ["luts/warm.cube"] returns "luts/warm.cube". It returns null when LUTS is null
		/// or empty, or when nothing matches.
		/// </summary>
		public string GetLUTByName()
		{
			if (LUT3D == "None")
			{
				return "None";
			}
			if (LUTS != null && LUTS.Count > 0)
			{
				return LUTS.FirstOrDefault(t => Path.GetFileNameWithoutExtension(t.ToString()) == LUT3D)?.ToString();
			}
			return null;
		}
	}
	/// <summary>
	/// Filter property set: the service name under "mlt_service" and the value under the key "0",
	/// which defaults to "0.5". Title is kept out of the contract.
	/// </summary>
	[DataContract]
	public class ShadingModel
	{
		[DataMember(Name = "mlt_service")]
		public string MltService
		{
			get;
			set;
		}

		[DataMember(Name = "0")]
		public string Value
		{
			get;
			set;
		}

		[IgnoreDataMember]
		public string Title
		{
			get;
			set;
		}

		public ShadingModel()
		{
			Value = "0.5";
		}
	}
	[Serializable]
	[DataContract]
	public class Lut3dModel
	{
		[IgnoreDataMember]
		public string Title
		{
			get;
			set;
		}

		[DataMember(Name = "mlt_service")]
		public string MltService
		{
			get;
			set;
		}

		[DataMember(Name = "av.file")]
		public string AvFile
		{
			get;
			set;
		}

		/// <summary>
		/// Every new instance names the lut3d service. AvFile, the LUT file path, stays null until
		/// it is set.
		/// </summary>
		public Lut3dModel()
		{
			MltService = "avfilter.lut3d";
			Title = "lut3d";
		}
	}
	/// <summary>
	/// All values are strings, serialized under dotted property keys. The defaults are a "colour:0"
	/// background, fill on, distort and keyed off, and zero rotation on all three axes.
	/// </summary>
	[DataContract]
	public class RotateModel
	{
		[IgnoreDataMember]
		public string Title
		{
			get;
			set;
		}

		[DataMember(Name = "background")]
		public string Background
		{
			get;
			set;
		}

		[DataMember(Name = "mlt_service")]
		public string MltService
		{
			get;
			set;
		}

		[DataMember(Name = "transition.distort")]
		public string TransitionDistort
		{
			get;
			set;
		}

		[DataMember(Name = "transition.fill")]
		public string TransitionFill
		{
			get;
			set;
		}

		[DataMember(Name = "transition.keyed")]
		public string TransitionKeyed
		{
			get;
			set;
		}

		[DataMember(Name = "transition.fix_rotate_x")]
		public string RotateX
		{
			get;
			set;
		}

		[DataMember(Name = "transition.fix_rotate_y")]
		public string RotateY
		{
			get;
			set;
		}

		[DataMember(Name = "transition.fix_rotate_z")]
		public string RotateZ
		{
			get;
			set;
		}

		public RotateModel()
		{
			Background = "colour:0";
			MltService = "affine";
			TransitionDistort = "0";
			TransitionFill = "1";
			TransitionKeyed = "0";
			RotateX = "0";
			RotateY = "0";
			RotateZ = "0";
		}
	}
}
namespace MovieMaker.Models.OperationFlow
{
	/// <summary>
	/// Callbacks for an export run: completion with a success flag, elapsed-time text, error text
	/// and percentage. ExportTakeTimeAction is a public field, while the others are properties.
	/// </summary>
	public class ExportEventEntity
	{
		public Action<bool> ExportComplete
		{
			get;
			set;
		}

		public Action<string> ExportTakeTimeAction;

		public Action<string> ExportErrorAction
		{
			get;
			set;
		}

		public Action<double> ExportPercentageAction
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Settings for one export: target path, platform and codec choices, size, duration and aspect
	/// ratio. Port is untyped object, so its content depends on the caller.
	/// </summary>
	public class ExportConfigEntity
	{
		public string SavePath
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.Export.ExportConfigPlatformType PlatformType
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.Export.TypeItem PlatFormTypeItem
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.Export.ExportConfigAudioDecoder AudioDecoder
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.Export.ExportConfigDecoderItem VideoDecoderItem
		{
			get;
			set;
		}

		public double ExportSize
		{
			get;
			set;
		}

		public string ExportDuration
		{
			get;
			set;
		}

		public bool IsTemplateExport
		{
			get;
			set;
		}

		public bool IsVideo
		{
			get;
			set;
		}

		public object Port
		{
			get;
			set;
		}

		public MovieMaker.Models.Model.RatioModel.AspectRatioModel RatioModel
		{
			get;
			set;
		}

		public bool IsTrimAudio
		{
			get;
			set;
		}
	}
	public class ExportCanTrimAudioResponse
	{
		public bool CanTrim
		{
			get;
			set;
		}

		public int MaxTime
		{
			get;
			set;
		}
	}
	public class MaterialSortConfig
	{
		public string SortField
		{
			get;
			set;
		}

		public string SortWay
		{
			get;
			set;
		}
	}
	public class MaterialDeleteEntity
	{
		public List<MaterialModel> Materials
		{
			get;
			set;
		}
	}
	public class MaterialSearchEntity
	{
		public MaterialCategoryType Type
		{
			get;
			set;
		}

		public string SearchContent
		{
			get;
			set;
		}

		public string CategoryPath
		{
			get;
			set;
		}

		public string SortField
		{
			get;
			set;
		}

		public string SortWay
		{
			get;
			set;
		}
	}
	public class MaterialSortEntity
	{
		public MaterialCategoryType Type
		{
			get;
			set;
		}

		public string SortField
		{
			get;
			set;
		}

		public string SortWay
		{
			get;
			set;
		}
	}
	public class FilterImportMaterialEntity
	{
		public List<MaterialModel> ImportMaterials
		{
			get;
			set;
		}

		public List<MaterialModel> ProjectMaterials
		{
			get;
			set;
		}

		/// <summary>
		/// Both lists start empty, so they are non-null unless a caller replaces them.
		/// </summary>
		public FilterImportMaterialEntity()
		{
			ImportMaterials = new List<MaterialModel>();
			ProjectMaterials = new List<MaterialModel>();
		}
	}
	public class SetMaterialEventEntity
	{
		public Action<MaterialEventEntity> MaterialEvent
		{
			get;
			set;
		}
	}
	public class MaterialEventEntity
	{
		public MaterialCategoryType Type
		{
			get;
			set;
		}

		public MaterialEventType Status
		{
			get;
			set;
		}

		public MaterialModel Material
		{
			get;
			set;
		}

		public List<Interfaces.ICategory> Categories
		{
			get;
			set;
		}

		public string CategoryName
		{
			get;
			set;
		}

		public List<MaterialModel> Materials
		{
			get;
			set;
		}
	}
	public class MaterialDownloadEntity
	{
		public MovieMaker.Models.Model.ResourceUpdateModels.ResourceTypes Type
		{
			get;
			set;
		}

		public List<CustomerListBoxModel.MaterialModelProxy> DnldItems
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Material list to fetch, together with progress and completion callbacks and a token that
	/// callers can pass on for cancellation.
	/// </summary>
	public class LostOnlineMaterialDownloadEntity
	{
		public List<MaterialModel> LostOnlineMaterials
		{
			get;
			set;
		}

		public Action<string, bool, int, int> DownloadEventHandle
		{
			get;
			set;
		}

		public Action DownloadQueueCompletionHandle
		{
			get;
			set;
		}

		public Action ConfigDownloadCompletionHandle
		{
			get;
			set;
		}

		public System.Threading.CancellationToken Token
		{
			get;
			set;
		}
	}
	public class DownLoadProgressUpdateSetingEntity
	{
		public MovieMaker.Models.Model.ResourceUpdateModels.ResourceTypes Type
		{
			get;
			set;
		}

		public Action<Model.DownloadEventHandleModel> DownLoadProgressUpdate;
	}
	public class LoadCategoryEntity
	{
		public MaterialCategoryType Type
		{
			get;
			set;
		}
	}
	public class LoadCategoryItemsEntity
	{
		public MaterialCategoryType Type
		{
			get;
			set;
		}

		public string CategoryName
		{
			get;
			set;
		}

		public string SortField
		{
			get;
			set;
		}

		public string SortWay
		{
			get;
			set;
		}
	}
	public class ModulesStatusEntity
	{
		public ModulesStatus Status
		{
			get;
			set;
		}

		public List<Interfaces.ITimeLineItem> SelectedContent
		{
			get;
			set;
		}

		public List<Interfaces.ITimeLineItem> SelectionElementList
		{
			get;
			set;
		}

		public object Tag
		{
			get;
			set;
		}
	}
	public class AddStatusEventEntity
	{
		public string Modules
		{
			get;
			set;
		}

		public Action<ModulesStatusEntity> ModulesEvent
		{
			get;
			set;
		}
	}
	public class RemoveStatusEventEntity
	{
		public string Modules
		{
			get;
			set;
		}
	}
	public class SelectedClipContentEntity
	{
		public int CurrentPoint
		{
			get;
			set;
		}

		public List<Interfaces.ITimeLineItem> SelectionElementList
		{
			get;
			set;
		}

		public List<Interfaces.ITimeLineItem> EditElementList
		{
			get;
			set;
		}

		public bool UpdateProperties
		{
			get;
			set;
		}
	}
	public class SelectedPreviewEntity
	{
		public Interfaces.ITimeLineItem SelectItem
		{
			get;
			set;
		}
	}
	public class UpdatePreviewEditEntity
	{
		public int CurrentPoint
		{
			get;
			set;
		}

		public List<Interfaces.ITimeLineItem> SelectionElementList
		{
			get;
			set;
		}

		public List<Interfaces.ITimeLineItem> EditElementList
		{
			get;
			set;
		}

		public bool UpdateProperties
		{
			get;
			set;
		}
	}
	public class PauseRequestEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		/// <summary>
		/// Defaults to true, so a pause request notifies about the status unless a caller turns
		/// this off.
		/// </summary>
		public bool NotifyStatus { 
			get;
			set;
		} = true;

		public Action ExecFinish
		{
			get;
			set;
		}
	}
	public class StopRequestEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		public Action ExecFinish
		{
			get;
			set;
		}
	}
	public class PreResetRequestEntity
	{
		public string PlayerId
		{
			get;
			set;
		}
	}
	public class UpFrameRequestEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		public Action ExecFinish
		{
			get;
			set;
		}
	}
	public class NextFrameRequestEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		public Action ExecFinish
		{
			get;
			set;
		}
	}
	public class SetAspectRatioEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		public int Width
		{
			get;
			set;
		}

		public int Height
		{
			get;
			set;
		}

		public int RatioX
		{
			get;
			set;
		}

		public int RatioY
		{
			get;
			set;
		}
	}
	public class PreviewOpenMovieRequestEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		public int WndHanle
		{
			get;
			set;
		}

		public Size ViewSize
		{
			get;
			set;
		}

		public Size FullScreenBound
		{
			get;
			set;
		}

		public string Profile
		{
			get;
			set;
		}
	}
	/// <summary>
	/// Parameters for resetting a player's project: the audio track flag, the count of attached
	/// tracks, the alignment text and whether to replay.
	/// </summary>
	public class ClearProjectEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		public bool AudioTrack
		{
			get;
			set;
		}

		public int AttachTrackCount
		{
			get;
			set;
		}

		public string Halign
		{
			get;
			set;
		}

		public string Valign
		{
			get;
			set;
		}

		public bool Replay
		{
			get;
			set;
		}
	}
	public class PrePlayEntity
	{
		public string PlayerId
		{
			get;
			set;
		}

		public int Width
		{
			get;
			set;
		}

		public int Height
		{
			get;
			set;
		}

		public int Position
		{
			get;
			set;
		}

		public bool AutoPlay
		{
			get;
			set;
		}
	}
}
