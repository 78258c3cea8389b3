/*
 * None is the zero default, and RefreshMediaParam is the only other value.
 */
namespace MovieMaker.Models.OperationFlow
{
    public enum RefreshUIProperty
    {
        None,
        RefreshMediaParam
    }
}
