namespace MovieMaker.Models.Model.ResourceUpdateModels
{
    /// <summary>
    /// 下载状态
    /// </summary> 
    public enum DownloadStates
    {
        ToDownload,
        DownloadOk,
        DownloadException,
    }
}
