namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.keyFrame
{
    /// <summary>
    /// Edit custom key frame animation entity
    /// </summary>
    public class EditCustomAnimationKeyFrameEntity
        : MovieMaker.Models.OperationFlow.ProfessionalEntity.Common.EditPropertiesBaseEntity<MovieMaker.Models.JsonModels.AddClipContent, MovieMaker.Models.Model.PropertyEditModel.KeyFrameModel.ClipCustomAnimationKeyFramePropertyModel>
    {
    }
}
