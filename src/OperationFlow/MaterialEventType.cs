namespace MovieMaker.Models.OperationFlow
{
    /// <summary>
    /// 素材选中数量变化的事件类型
    /// </summary>
    public enum MaterialEventType
    {
        /// <summary>
        /// 增加素材选中数量
        /// </summary>
        AddMaterialCounter,
        /// <summary>
        /// 减少素材选中数量
        /// </summary>
        ReduceMaterialCounter,
        /// <summary>
        /// 素材选中数量清零
        /// </summary>
        ClearMaterialSelectCounter,
        /// <summary>
        /// 更新素材分类
        /// </summary>
        RefreshCategory,
        /// <summary>
        /// 更新素材分类项目
        /// </summary>
        RefreshCategoryItems
    }
}
