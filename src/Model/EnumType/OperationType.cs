/*
 * Three operation kinds, ADD, DELETE and ALTER, numbered from zero.
 */
namespace MovieMaker.Models.Model.EnumType
{
    /// <summary>
    /// movieActionList操作类型
    /// </summary>
    public enum OperationType
    {
        ADD,
        DELETE,
        ALTER,
    }
}
