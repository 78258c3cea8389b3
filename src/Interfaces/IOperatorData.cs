/*
 * Exposes an operation log object through a read-only property.
 */
using MovieMaker.Models.Model.ProjectManagementModel;

namespace MovieMaker.Models.Interfaces
{
    public interface IOperatorData
    {
        OperationLog Logs { get; }
    }
}
