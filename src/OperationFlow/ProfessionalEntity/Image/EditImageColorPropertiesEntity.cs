namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Image
{
    /// <summary>
    /// Image Color Edit Entity
    /// </summary>
    public class EditImageColorPropertiesEntity 
        : MovieMaker.Models.OperationFlow.ProfessionalEntity.Common.EditPropertiesBaseEntity<MovieMaker.Models.JsonModels.AddClipContent, MovieMaker.Models.Model.PropertyEditModel.Image.ImageColorPropertiesModel>
    {
    }
}
