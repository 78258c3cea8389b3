/*
 * Abstracts selectable data: a selection flag plus an UpdateSelectedReleation method.
 */
namespace MovieMaker.Models.Interfaces
{
    /// <summary>
    /// 可以被选中的数据抽象
    /// </summary>
    public interface ISelectable
    {
        bool IsSelected { get; set; }

        void UpdateSelectedReleation();
    }
}
