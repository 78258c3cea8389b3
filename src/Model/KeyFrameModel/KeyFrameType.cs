namespace MovieMaker.Models.Model.KeyFrameModel
{
    /// <summary>
    /// 关键帧的动画类型
    /// </summary>
    public enum KeyFrameType
    {
        //自定义动画
        CustomAnimation = 0,
    }
}
