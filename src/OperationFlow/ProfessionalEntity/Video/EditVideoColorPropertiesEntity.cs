namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Video
{
    /// <summary>
    /// Video Color edit Entity
    /// </summary>
    public class EditVideoColorPropertiesEntity 
        : MovieMaker.Models.OperationFlow.ProfessionalEntity.Common.EditPropertiesBaseEntity<MovieMaker.Models.JsonModels.AddClipContent, MovieMaker.Models.Model.PropertyEditModel.Video.VideoColorPropertiesModel>
    {
    }
}
