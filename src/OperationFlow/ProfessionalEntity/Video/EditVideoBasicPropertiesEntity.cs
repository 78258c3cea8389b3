namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Video
{
    /// <summary>
    /// Video BasicInfo edit Entity
    /// </summary>
    public class EditVideoBasicPropertiesEntity 
        : MovieMaker.Models.OperationFlow.ProfessionalEntity.Common.EditPropertiesBaseEntity<MovieMaker.Models.JsonModels.AddClipContent, MovieMaker.Models.Model.PropertyEditModel.Video.VideoBasicPropertiesModel>
    {
    }
}
