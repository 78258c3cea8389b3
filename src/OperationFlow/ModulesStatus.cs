/*
 * Names which module is shown: preview player, preview edit or edit properties.
 */
namespace MovieMaker.Models.OperationFlow
{
    public enum ModulesStatus
    {
        ShowPreviewPlayer,
        ShowPreviewEdit,
        ShowEditProperties,
    }
}
