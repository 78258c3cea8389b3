namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class OperationLog
    {
    }
}
