/*
 * Lists batch operation kinds backed by uint: delete, add and alter for transitions, clips and
 * filters, plus full screen, track and text-video variants.
 */
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 批量类型
    /// </summary>
    public enum BatchCommandType : uint
    {
        /// <summary>
        /// Default is zero, so an unset value reads as Default.
        /// </summary>
        Default = 0,
        Delete_Transition = 1,
        Delete_Clip = 2,
        Delete_Filter = 3,
        Add_Transition = 4,
        Add_Clip = 5,
        Add_Filter = 6,
        Alter_Transition = 7,
        Alter_Clip = 8,
        Alter_Filter = 9,
        Full_Screen = 10,
        Add_Track = 11,
        Delete_Track = 12,
        Add_TextVideo_Clip  = 13,
        Delete_TextVideo_Clip = 14,
        Add_TextVideo_Filter  = 15,
        Alter_TextVideo_Filter  = 16,
        Delete_TextVideo_Filter = 17
    }
}
