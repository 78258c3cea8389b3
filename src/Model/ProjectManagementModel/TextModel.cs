/*
 * Text material entry that adds nothing to the shared material fields.
 */
namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class TextModel : MaterialBase
    {
    }
}
