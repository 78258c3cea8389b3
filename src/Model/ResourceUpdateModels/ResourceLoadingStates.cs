/*
 * Loading states in order, with UnLoaded as the zero default.
 */
namespace MovieMaker.Models.Model.ResourceUpdateModels
{
    /// <summary>
    /// 资源加载状态
    /// </summary>
    public enum ResourceLoadingStates
    {
        UnLoaded,
        Loading,
        Loaded
    }
}
