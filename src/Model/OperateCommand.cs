/*
 * The zero default is Add, not a neutral value.
 */
namespace MovieMaker.Models.Model
{
    /// <summary>
    /// 操作(3个，增|删|导)
    /// </summary>
    public enum OperateCommand
    {
        Add,
        Del,
        Import
    }
}
