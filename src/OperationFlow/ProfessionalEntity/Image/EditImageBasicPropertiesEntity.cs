namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Image
{
    /// <summary>
    /// Image Edit Entity
    /// </summary>
    public class EditImageBasicPropertiesEntity 
        : MovieMaker.Models.OperationFlow.ProfessionalEntity.Common.EditPropertiesBaseEntity<MovieMaker.Models.JsonModels.AddClipContent, MovieMaker.Models.Model.PropertyEditModel.Image.ImageBasicPropertiesModel>
    {
    }
}
