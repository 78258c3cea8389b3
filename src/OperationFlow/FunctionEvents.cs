/*
 * Defines plain payload classes that carry requests and notifications between the editor's views
 * and its operation handlers. They cover player preview and screenshot requests, timeline edits
 * such as trim, move, split, speed, crop and mute, single and batched material additions, licence
 * registration, and project operation notices. Nearly every member is an auto-property, so each
 * class only fixes the shape of one message. Where a reply is needed, the request carries Action
 * or Func delegates that the handler invokes, so control returns to the sender through callbacks
 * rather than a return value. Only PropertyEditEntity, SelectedOperEntity and SelectionEneity
 * contain statements; elsewhere behaviour is limited to default values.
 */
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model;
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.Model.PropertyEditModel;
using MovieMaker.Models.Model.RatioModel;
using MovieMaker.Models.Ext;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using MovieMaker.Models.Model.Crop;

namespace MovieMaker.Models.OperationFlow
{
    /// <summary>
    /// Pairs a PlayerId with a FileName; nothing here validates either, so a null or empty name
    /// reaches the handler unchanged.
    /// </summary>
    public class LoadCppProjectEntity
    {
        public String PlayerId { get; set; }
        public String FileName { get; set; }
    }

    /// <summary>
    /// Has the same fields as LoadCppProjectEntity; keeping it a separate type lets a save request
    /// be told apart from a load by type alone.
    /// </summary>
    public class SaveCppProjectEntity
    {
        public String PlayerId { get; set; }
        public String FileName { get; set; }
    }

    /// <summary>
    /// Width and Height are plain ints with no range check, so zero or negative sizes pass straight
    /// to the resize handler; ForcRefresh defaults to false.
    /// </summary>
    public class PreviewResizeRequestEntity
    {
        public String PlayerId { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Boolean ForcRefresh { get; set; }
    }

    public class FullScreenBoundEntity
    {
        public String PlayerId { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    /// <summary>
    /// Complete stays null unless the sender sets it, and invoking a null delegate throws
    /// NullReferenceException, so the handler has to check it before calling.
    /// </summary>
    public class PreviewSeekRequestEntity
    {
        public String PlayerId { get; set; }

        public String Source { get; set; }
        public int Frame { get; set; }

        public Boolean ForcRefresh { get; set; }

        public Action Complete { get; set; }
    }

    /// <summary>
    /// Bundles WndHanle with Width, Height and Frame as ints; none of them is range checked here.
    /// </summary>
    public class PreviewFullScreenRequestEntity
    {
        public String PlayerId { get; set; }
        public int WndHanle { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Frame { get; set; }
    }

    /// <summary>
    /// Volume is an unclamped double, so any bounds are left to the receiver.
    /// </summary>
    public class PreviewVolumeRequestEntity
    {
        public String PlayerId { get; set; }
        public double Volume { get; set; }
    }

    /// <summary>
    /// StatusChange receives PlayStatus values, ProgressChanged receives PlayProgressInfo and
    /// CommandCompleted takes no argument. Any of the three may be left null, so the code raising
    /// them should test each one before invoking it.
    /// </summary>
    public class AddPreviewEvent
    {
        public String PlayerId { get; set; }
        public String Source { get; set; }

        public Action<PlayStatus> StatusChange { get; set; }
        public Action<PlayProgressInfo> ProgressChanged { get; set; }

        public Action CommandCompleted { get; set; }
    }

    /// <summary>
    /// Carries the same PlayerId and Source pair as AddPreviewEvent, but no callbacks.
    /// </summary>
    public class RemovePreviewEvent
    {
        public String PlayerId { get; set; }
        public String Source { get; set; }
    }

    public class PreviewMaterialEntity
    {
        public String PlayerId { get; set; }
        public MaterialModel Material { get; set; }
    }


    public class PreviewUpdateTotalFrameEntity
    {
        public String PlayerId { get; set; }

        public int SeekFrame { get; set; }
    }

    public class ProducersScreenshotEntity
    {
        public String PlayerId { get; set; }

        public ProducersScreenshot Info { get; set; }
    }

    public class PreviewScreenshotEntity
    {
        public String PlayerId { get; set; }

        public PalyerViewScreenshot Info { get; set; }
    }

    /// <summary>
    /// EventData is typed object, so a receiver casts it according to EventType; a direct cast to
    /// the wrong type throws InvalidCastException at run time.
    /// </summary>
    public class ProfessionalTrackEventEntity
    {
        public ProfessionalTrackEventType EventType { get; set; }
        public object EventData { get; set; }
    }

    /// <summary>
    /// OnTrackEvent returns a Task, which lets the code that raises it await each handler's
    /// asynchronous work instead of firing and forgetting.
    /// </summary>
    public class RegisterProfessionalTrackEventEntity
    {
        public Func<ProfessionalTrackEventEntity, Task> OnTrackEvent { get; set; }
    }

    public class MaterialSelectCounterEntity
    {
        public MaterialModel MaterialModel { get; set; }

        public Boolean IsAdd { get; set; }
    }

    /// <summary>
    /// Tag is an untyped object that the receiver has to cast; SeekTime is an int and ForcRefresh
    /// defaults to false.
    /// </summary>
    public class PreviewSeekEntity
    {
        public int SeekTime { get; set; }
        public Boolean ForcRefresh { get; set; }

        public object Tag { get; set; }
    }

    /// <summary>
    /// The constructor needs a non-null content because it reads content.RawModel at once. Element
    /// and ElementType have private setters, so they stay the pair chosen at construction, while
    /// TextDataModel and DoubClick remain freely settable.
    /// </summary>
    public class PropertyEditEntity
    {
        public PropertyEditEntity(ContentBase content)
        {
            Element = content;
            // ElementType is computed once here through the ToTimeLineItemType extension; if
            // RawModel._Type changes later, this value is not refreshed.
            ElementType = content.RawModel._Type.ToTimeLineItemType();
        }

        public TimeLineItemType ElementType { get; private set; }

        public ContentBase Element { get; private set; }

        public JObject TextDataModel { get; set; }

        public Boolean DoubClick { get; set; }
    }

    /// <summary>
    /// Refers to the element only by its Id string, and its ElementType is freely settable, so the
    /// sender alone keeps the type and id consistent.
    /// </summary>
    public class NotifyPropertyEditEntity
    {
        public TimeLineItemType ElementType { get; set; }
        public String Id { get; set; }
        public Boolean DoubClick { get; set; }
    }

    /// <summary>
    /// EditItems and SelectionItemList start as empty lists, so receivers can iterate them without
    /// null checks unless a sender assigns null. ReloadEdit is a public field rather than a
    /// property and is the only flag here defaulting to true; Frame, Screenshot and ShowEditView
    /// start at 0 and false.
    /// </summary>
    public class PreviewEditEntity
    {
        public int Frame { get; set; }

        public Boolean Screenshot { get; set; }

        /// <summary>
        /// 是否显示预览编辑框
        /// </summary>
        public bool ShowEditView { get; set; }

        /// <summary>
        /// 表示是否需要重新加载Edit画布 涉及到性能 当选中框的内容产生Undo Redo的时候 在刷新编辑匡的时候可以避免相关的问题
        /// </summary>
        public Boolean ReloadEdit = true;

        /// <summary>
        /// 编辑列表
        /// </summary>
        public List<PreviewEditItemEntity> EditItems { get; set; } = new List<PreviewEditItemEntity>();

        /// <summary>
        /// 选区列表
        /// </summary>
        public List<PreviewEditItemEntity> SelectionItemList { get; set; } = new List<PreviewEditItemEntity>();
    }

    /// <summary>
    /// Unlike PropertyEditEntity, ElementType and Element are set independently here, so the sender
    /// must keep them in step.
    /// </summary>
    public class PreviewEditItemEntity
    {
        public TimeLineItemType ElementType { get; set; }

        public Boolean IsLocked { get; set; }

        public ContentBase Element { get; set; }
    }

    public class TransitionChangeEntity
    {
        public TransitionContent TransitionContent { get; set; }

        public String ThumbImage { get; set; }

    }

    public class AfterAudioSpeedEntity
    {
        public AddClipContent ClipContent { get; set; }

        public int SeekTime { get; set; }
    }

    public class TextAddEntity
    {
        public AddClipContent ClipContent { get; set; }
        public String HtmlFile { get; set; }
    }

    /// <summary>
    /// EditItems starts empty. ReloadEdit here is a property defaulting to false, unlike the field
    /// of the same name on PreviewEditEntity, which defaults to true.
    /// </summary>
    public class RefreshPropertyEditEntity
    {
        public List<PropertyEditEntity> EditItems { get; set; } = new List<PropertyEditEntity>();
        public Boolean ReloadEdit { get; set; }
    }

    /// <summary>
    /// Carries the resize properties before and after the change side by side, together with the
    /// clip they belong to.
    /// </summary>
    public class MedisLocationScaleEntity
    {
        public AddClipContent ClipContent { get; set; }
        public ResizeEditPropertiesModel SrcPropertiesModel { get; set; }
        public ResizeEditPropertiesModel ChangePropertiesModel { get; set; }
    }

    /// <summary>
    /// All eight slots default to null, so a handler must test each slot it reads; DragAdd defaults
    /// to false.
    /// </summary>
    public class MaterialsAddEntity
    {
        public MaterialAddEntity Media { get; set; }
        public MaterialAddEntity Audio { get; set; }
        public MaterialAddEntity Animation { get; set; }
        public MaterialAddEntity Text { get; set; }
        public TransMaterialAddEntity Trans { get; set; }
        public EffectMaterialAddEntity Filter { get; set; }
        public EffectMaterialAddEntity Motion { get; set; }
        public EffectMaterialAddEntity Effect { get; set; }
        public Boolean DragAdd { get; set; }
    }

    /// <summary>
    /// Targets one clip by ClipID and TrackId at BeginTime. SelectedTrackItemsIds is an array that
    /// stays null unless set.
    /// </summary>
    public class EffectMaterialAddEntity
    {
        public String ClipID { get; set; }
        public Int32 BeginTime { get; set; }
        public String TrackId { get; set; }

        public MaterialModel Material { get; set; }
        public String[] SelectedTrackItemsIds { get; set; }
    }

    /// <summary>
    /// Takes a list of materials, in contrast to the single Material of the effect and transition
    /// variants; the list is null until assigned.
    /// </summary>
    public class MaterialAddEntity
    {
        public List<MaterialModel> Materials { get; set; }
        public String TrackId { get; set; }
        public Int32 BeginTime { get; set; }
        public String[] SelectedTrackItemsIds { get; set; }
    }

    /// <summary>
    /// ClipIds is a list of clip identifiers, paired with one Material and a TransitionType.
    /// </summary>
    public class TransMaterialAddEntity
    {
        public MaterialModel Material { get; set; }
        public TransitionType TransitionType { get; set; }
        public List<String> ClipIds { get; set; }
        public String TrackId { get; set; }
        public String[] SelectedTrackItemsIds { get; set; }
    }

    /// <summary>
    /// Element is typed Object, so a receiver casts it according to ElementType; nothing here ties
    /// the two together.
    /// </summary>
    public class UpdateBeginEndTimeEntity
    {
        public Object Element { get; set; }
        public TimeLineItemType ElementType { get; set; }
    }

    /// <summary>
    /// Derives ElementType from content.RawModel._Type exactly as PropertyEditEntity does, so
    /// content must be non-null, and both members are fixed after construction.
    /// </summary>
    public class SelectedOperEntity
    {
        public SelectedOperEntity(ContentBase content)
        {
            Element = content;
            ElementType = content.RawModel._Type.ToTimeLineItemType();
        }
        public ContentBase Element { get; private set; }
        public TimeLineItemType ElementType { get; private set; }
    }

    /// <summary>
    /// TrimLeft and TrimRight are ints whose sign and size are not checked here.
    /// </summary>
    public class ClipTrimEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public int TrimLeft { get; set; }
        public int TrimRight { get; set; }
    }

    /// <summary>
    /// Names the clip by ID within TrackId, plus DesTrackId and an int Time; none of these is
    /// validated here.
    /// </summary>
    public class ClipMoveEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public String DesTrackId { get; set; }
        public int Time { get; set; }
    }

    /// <summary>
    /// One SplitTime applies to every entry in Clips. Clips is null until assigned, unlike the
    /// pre-filled lists on PreviewEditEntity.
    /// </summary>
    public class BatchSplitClipEntity
    {
        public int SplitTime { get; set; }
        public List<SplitClipEntity> Clips { get; set; }
    }

    public class SplitClipEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public TimeLineItemType ElementType { get; set; }
    }

    public class DeleteClipEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public TimeLineItemType ElementType { get; set; }
    }

    /// <summary>
    /// Combines the Speed of ClipSpeedEditEntity with the Reverse flag of ClipReverseEditEntity in
    /// one request. Speed is an unchecked double, so 0 or a negative value passes through.
    /// </summary>
    public class ClipSpeedReverseEditEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public Double Speed { get; set; }
        public Boolean Reverse { get; set; }
    }

    public class ClipSpeedEditEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public Double Speed { get; set; }
    }

    public class ClipReverseEditEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
    }

    /// <summary>
    /// Has the same fields as ClipSpeedEditEntity but is a separate type, so handlers can dispatch
    /// on it independently.
    /// </summary>
    public class CanSpeedEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public Double Speed { get; set; }
    }

    /// <summary>
    /// The four edges and RatioMode are held as strings, so the handler must parse them and deal
    /// with null or malformed text.
    /// </summary>
    public class CropEditEntity
    {

        public String ID { get; set; }
        public String TrackId { get; set; }
        public String RatioMode { get; set; }

        public String Left { get; set; }

        public String Top { get; set; }

        public String Right { get; set; }

        public String Bottom { get; set; }
    }

    /// <summary>
    /// Addresses a transition by its own ID and by the ClipAID and ClipBID pair, with DesTrackId
    /// given alongside TrackId.
    /// </summary>
    public class MoveTransitionEntity
    {
       public String ID { get; set; }
        public String TrackId { get; set; }
        public String ClipAID { get; set; }
        public String ClipBID { get; set; }
        public String DesTrackId { get; set; }
    }

    public class ClipMuteEntity
    {
        public String ID { get; set; }
        public String TrackId { get; set; }
        public Boolean Mute { get; set; }
    }

    /// <summary>
    /// Carries the clip content object itself rather than ID strings, with the resulting Mute flag.
    /// </summary>
    public class AfterSetMediaMuteEntity
    {
        public AddClipContent ClipContent { get; set; }
        public Boolean Mute { get; set; }
    }

    /// <summary>
    /// Holds the audio properties before and after the edit, next to the clip they apply to.
    /// </summary>
    public class ClipAudioEditEntity
    {
        public AddClipContent ClipContent { get; set; }
        public AudioEditPropertiesModel SrcPropertiesModel { get; set; }
        public AudioEditPropertiesModel ChangePropertiesModel { get; set; }
    }

    /// <summary>
    /// The three Func members let the receiver pull the current preview position, handle and area
    /// size on demand, while the two Action members push a new size or AspectRatioModel back to the
    /// sender.
    /// </summary>
    public class PreviewRatioEventEntity
    {
        public Func<int> GetPreviewPosition { get; set; }
        public Func<int> GetPreviewHandleFunc { get; set; }
        public Func<Size> GetPreviewAreaSizeFunc { get; set; }

        public Action<Size> UpdatePreviewSizeAction { get; set; }

        public Action<AspectRatioModel> UpdateRatioAction { get; set; }
    }

    /// <summary>
    /// Both members are System.Drawing.Size structs, which default to 0 by 0 when not set.
    /// </summary>
    public class RatioResolutionRequestEntity
    {
        public Size SrcSize { get; set; }
        public Size RatioSize { get; set; }
    }

    /// <summary>
    /// The date fields are plain strings rather than DateTime, so any comparison needs parsing by
    /// the consumer; LicenseType is a raw int.
    /// </summary>
    public class RegisterResponseEntity
    {
        public Boolean IsRegister { get; set; }
        public String LicenseCode { get; set; }
        public int LicenseType { get; set; }

        public string CurretnDate { get; set; }
        public string UsableDate { get; set; }
        public string ProductName { get; set; }

        public string VersionInfo { get; set; }

        public string ProductVersion { get; set; }

        public Boolean IsUltimate { get; set; }

    }

    /// <summary>
    /// The outcome comes back through callbacks: DialogMessageAction gets two strings, while
    /// RegisterSuccessAction and NewworkAction take no arguments; any left null must be checked
    /// before it is invoked.
    /// </summary>
    public class OnlineRegisterRequestEntity
    {
        public String LicenseCode { get; set; }
        public Action<String, String> DialogMessageAction { get; set; }
        public Action RegisterSuccessAction { get; set; }
        public Action NewworkAction { get; set; }
    }

    /// <summary>
    /// Like the online request, but adds ActivationCode and has no NewworkAction.
    /// </summary>
    public class OfflineRegisterRequestEntity
    {
        public String LicenseCode { get; set; }
        public String ActivationCode { get; set; }
        public Action<String, String> DialogMessageAction { get; set; }
        public Action RegisterSuccessAction { get; set; }
    }

    /// <summary>
    /// MachineCodeAction receives a single string result, and DialogMessageAction carries two
    /// strings.
    /// </summary>
    public class OfflineMachineRequestEntity
    {
        public String LicenseCode { get; set; }
        public Action<String, String> DialogMessageAction { get; set; }
        public Action<String> MachineCodeAction { get; set; }
    }

    /// <summary>
    /// MailAction reports back with a Boolean and a string.
    /// </summary>
    public class MailRequestEntity
    {
        public Action<Boolean, String> MailAction { get; set; }
    }

    public class LimitEventRequestEntity
    {
        public Action ShowExportAction { get; set; }
        public Action<LimitUpgradeAction> ShowTimeLimitAction { get; set; }
    }

    /// <summary>
    /// TotalTime is a long; the answer arrives through CalBackAction as a Boolean rather than as a
    /// return value.
    /// </summary>
    public class CheckingExportRequestEntity
    {
        public long TotalTime { get; set; }
        public Action<Boolean> CalBackAction { get; set; }
    }

    /// <summary>
    /// TotalFrame is a long, paired with the LimitUpgradeAction value carried in UpgradeAction.
    /// </summary>
    public class CheckingOperateRequestEntity
    {
        public long TotalFrame { get; set; }
        public LimitUpgradeAction UpgradeAction { get; set; }
    }

    /// <summary>
    /// Each batch slot is null unless filled, so a handler processes only the slots that are
    /// present.
    /// </summary>
    public class BatchMaterialAddEntity
    {
        public BatchMediaAddEntity Media { get; set; }
        public BatchAudioAddEntity Audio { get; set; }
        public BatchBatchEffectAddEntity Effect { get; set; }
        public BatchMotionAddEntity Motion { get; set; }
        public BatchAnimationAddEntity Animation { get; set; }
        public BatchTextAddEntity Text { get; set; }
        public BatchTransAddEntity Trans { get; set; }
    }

    /// <summary>
    /// Materials is a list, with two int positions, Index and TitleIndex, none checked here.
    /// </summary>
    public class BatchMediaAddEntity
    {
        public List<MaterialModel> Materials { get; set; }
        public int Index { get; set; }
        public int TitleIndex { get; set; }
    }

    /// <summary>
    /// Adds StartTime to the materials list and Index.
    /// </summary>
    public class BatchAudioAddEntity
    {

        public List<MaterialModel> Materials { get; set; }
        public int Index { get; set; }

        public int StartTime { get; set; }
    }

    public class BatchBatchEffectAddEntity
    {
        public MaterialModel Material { get; set; }
        public int Index { get; set; }
    }

    public class BatchMotionAddEntity
    {
        public MaterialModel Material { get; set; }
        public int Index { get; set; }
    }

    /// <summary>
    /// Placement is given by StartTime, TrackLevel and Duration as ints rather than by Index.
    /// </summary>
    public class BatchAnimationAddEntity
    {
        public MaterialModel Material { get; set; }
        public int StartTime { get; set; }
        /// <summary>
        /// 轨道层级
        /// </summary>
        public int TrackLevel { get; set; }
        public int Duration { get; set; }
    }

    /// <summary>
    /// Same placement fields as BatchAnimationAddEntity, for a single text material.
    /// </summary>
    public class BatchTextAddEntity
    {
        public MaterialModel Material { get; set; }
        public int StartTime { get; set; }
        /// <summary>
        /// 轨道层级
        /// </summary>
        public int TrackLevel { get; set; }
        public int Duration { get; set; }
    }

    public class BatchTransAddEntity
    {
        public MaterialModel Material { get; set; }
        public int Index { get; set; }
    }

    /// <summary>
    /// Groups content objects by kind; audio entries use AudioClipContent and transitions
    /// AddTransitionContent, and every list stays null until assigned.
    /// </summary>
    public class MaterialBatchDeleteEntity
    {
        public List<AddClipContent> Medias { get; set; }
        public List<AddClipContent> Texts { get; set; }
        public List<AddClipContent> Animations { get; set; }
        public List<AudioClipContent> Audios { get; set; }
        public List<AddTransitionContent> Transitions { get; set; }
    }

    #region Project 历程

    /// <summary>
    /// Status is paired with whichever content, selection or ratio members apply; members not
    /// relevant to that status stay null.
    /// </summary>
    public class ProjectOperEntity
    {
        public ProjectOperStatus Status { get; set; }
        public AddClipContent ClipContent { get; set; }
        public AddTrackContent TrackContent { get; set; }
        public AddTransitionContent TransitionContent { get; set; }
        public AudioClipContent AudioClipContent { get; set; }
        public Object Tag { get; set; }
        public SelectionEneity Selection { get; set; }
        public RefreshUIProperty RefreshProperty { get; set; }
        public AspectRatioModel AspectRatio { get; set; }

        /// <summary>
        /// Defaults to -1 rather than 0, unlike every other int in this file, so a consumer can
        /// tell an unset value from 0.
        /// </summary>
        public int SeekTime { get; set; } = -1;

        /// <summary>
        /// Nullable, so null means not supplied, which is distinct from a total of 0.
        /// </summary>
        public Int32? TotalTime { get; set; }

        public Boolean ForcRefresh { get; set; }
    }

    /// <summary>
    /// The constructor creates all four lists, so a fresh instance never exposes a null list.
    /// </summary>
    public class SelectionEneity
    {
        public SelectionEneity()
        {
            AddClips = new List<AddClipContent>();
            TextAnimationClips = new List<AddClipContent>();
            AddTransitions = new List<AddTransitionContent>();
            AudioClips = new List<AudioClipContent>();

        }
        public List<AddClipContent> AddClips { get; set; }

        public List<AddClipContent> TextAnimationClips { get; set; }

        public List<AddTransitionContent> AddTransitions { get; set; }

        public List<AudioClipContent> AudioClips { get; set; }

        /// <summary>
        /// 是否更新选区的编辑信息，当选择时间轴以后需要计算选区的信息后能渲染出编辑的画布
        /// </summary>
        public Boolean UpdateSelectionEdit { get; set; } = true;

        /// <summary>
        /// Empties the four lists in place, so code holding a reference to any of them sees it
        /// become empty. UpdateSelectionEdit is left as it is. A list replaced with null through
        /// its public setter would make this throw NullReferenceException.
        /// </summary>
        public void Clear()
        {

            AddClips.Clear();
            TextAnimationClips.Clear();
            AddTransitions.Clear();
            AudioClips.Clear();
        }
    }

    #endregion

    #region Project 历程事件

    /// <summary>
    /// Holds one Action, so assigning OnProjectOperEvent replaces any earlier handler instead of
    /// adding to it.
    /// </summary>
    public class ProjectOperEventEntity
    {
        public Action<ProjectOperEntity> OnProjectOperEvent { get; set; }

    }

    #endregion

    #region 媒体二级文件操作

    /// <summary>
    /// Carries both speed property models along with flattened Speed and Reverse values for the
    /// same clip.
    /// </summary>
    public class MedisSpeedReverseEntity
    {
        public AddClipContent ClipContent { get; set; }
        public SpeedEditPropertiesModel SrcModel { get; set; }
        public SpeedEditPropertiesModel DestModel { get; set; }

        public Double Speed { get; set; }
        public Boolean Reverse { get; set; }

    }

    public class MedisBscEffectEntity
    {
        public AddClipContent ClipContent { get; set; }
        public MedisBasicEditPropertiesModel SrcPropertiesModel { get; set; }
        public MedisBasicEditPropertiesModel ChangePropertiesModel { get; set; }

    }

    public class MediaPicRotationEntity
    {
        public AddClipContent ClipContent { get; set; }
        public MedisRotationEditPropertiesModel SrcPropertiesModel { get; set; }
        public MedisRotationEditPropertiesModel ChangePropertiesModel { get; set; }
    }

    public class MedisBscAudioEntity
    {
        public AddClipContent ClipContent { get; set; }
        public AudioEditPropertiesModel SrcPropertiesModel { get; set; }
        public AudioEditPropertiesModel ChangePropertiesModel { get; set; }

    }

    /// <summary>
    /// In and Out are ints passed through without ordering or range checks.
    /// </summary>
    public class MediaFullTrimEntity
    {
        public AddClipContent ClipContent { get; set; }
        public int In { get; set; }
        public int Out { get; set; }
    }

    public class MedisTrimEntity
    {
        public AddClipContent ClipContent { get; set; }
        public int TrimLeft { get; set; }
        public int TrimRight { get; set; }
    }

    public class MedisMuteEntity
    {
        public AddClipContent ClipContent { get; set; }
        public bool Mute { get; set; }
    }

    public class MedisCropEditEntity
    {
        public AddClipContent ClipContent { get; set; }
        public CropEditModel SrcEditProperties { get; set; }
        public CropEditModel DesEditProperties { get; set; }
    }

    /// <summary>
    /// Each SplitTimes entry holds two ints and two strings, read by position as Item1 to Item4.
    /// </summary>
    public class MediaFullSplitEntity
    {
        public AddClipContent ClipContent { get; set; }
        public List<Tuple<int, int, String, String>> SplitTimes { get; set; }
    }

    /// <summary>
    /// Unlike BatchSplitClipEntity, holds content objects grouped by kind rather than ID strings,
    /// all split at one SplitTime.
    /// </summary>
    public class BatchSplitEntity
    {
        public List<AddClipContent> Medias { get; set; }
        public List<AddClipContent> Texts { get; set; }
        public List<AddClipContent> Animations { get; set; }
        public List<AudioClipContent> Audios { get; set; }
        public int SplitTime { get; set; }
    }

    /// <summary>
    /// LeftChanged and RightChanged are int amounts for each edge, not checked here.
    /// </summary>
    public class AnimationTextTrimEntity
    {
        public AddClipContent ClipContent { get; set; }
        public int LeftChanged { get; set; }
        public int RightChanged { get; set; }
    }

    /// <summary>
    /// Moves the clip to DestTime and DesTrackId.
    /// </summary>
    public class AnimationTextMoveEntity
    {
        public AddClipContent ClipContent { get; set; }
        public int DestTime { get; set; }
        public String DesTrackId { get; set; }
    }

    public class AudioTrimEntity
    {
        public AudioClipContent AudioClipContent { get; set; }
        public int LeftChanged { get; set; }
        public int RightChanged { get; set; }
    }

    /// <summary>
    /// ToIndex is an int position and is not bounds checked here.
    /// </summary>
    public class MediaMoveEntity
    {
        public AddClipContent ClipContent { get; set; }
        public int ToIndex { get; set; }
    }

    public class TransitionMoveEntity
    {
        public AddTransitionContent TransitionContent { get; set; }
        public int ToIndex { get; set; }
    }

    /// <summary>
    /// Audio moves use BeginTime, while media and transition moves use ToIndex.
    /// </summary>
    public class AudioMoveEntity
    {
        public AudioClipContent AudioClipContent { get; set; }

        public int BeginTime { get; set; }
    }

    /// <summary>
    /// Applies one Material across the listed Medias; a null list is not guarded here.
    /// </summary>
    public class TransitionApplyAllEntity
    {
        public MaterialModel Material { get; set; }
        public List<AddClipContent> Medias { get; set; }
    }

    public class MediaEffectApplyAllEntity
    {
        public MaterialModel Material { get; set; }
        public List<AddClipContent> Medias { get; set; }
    }

    public class MedisEffectDeleteEntity
    {
        public AddClipContent ClipContent { get; set; }
    }

    public class MedisMotionDeleteEntity
    {
        public AddClipContent ClipContent { get; set; }
    }

    /// <summary>
    /// Holds the resize properties before and after the edit for one clip.
    /// </summary>
    public class AnimationEditEntity
    {
        public AddClipContent ClipContent { get; set; }
        public ResizeEditPropertiesModel SrcEditProperties { get; set; }
        public ResizeEditPropertiesModel DesEditProperties { get; set; }
    }

    public class TextEditEntity
    {
        public AddClipContent ClipContent { get; set; }
        public TextEditPropertiesModel SrcEditProperties { get; set; }
        public TextEditPropertiesModel DesEditProperties { get; set; }
    }

    /// <summary>
    /// The property named ClipContent holds an AddTransitionContent, not an AddClipContent.
    /// </summary>
    public class TransitionEditEntity
    {
        public AddTransitionContent ClipContent { get; set; }
        public TransitionPropertiesModel SrcEditProperties { get; set; }
        public TransitionPropertiesModel DesEditProperties { get; set; }
    }
    #endregion

    #region 音频文件操作

    /// <summary>
    /// A single Material placed by StartTime and Index.
    /// </summary>
    public class AudioAddEntity
    {
        public MaterialModel Material { get; set; }
        public int StartTime { get; set; }
        public int Index { get; set; }
    }

    /// <summary>
    /// Keeps the audio properties before and after the edit on an AudioClipContent.
    /// </summary>
    public class AudioEditEntity
    {
        public AudioClipContent ClipContent { get; set; }
        public AudioEditPropertiesModel SrcEditProperties { get; set; }
        public AudioEditPropertiesModel DesEditProperties { get; set; }
    }

    #endregion
}
