using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Template
{
    /// <summary>
    /// Categories starts as an empty list, so a type with no categories serializes as empty rather
    /// than null.
    /// </summary>
    public class MaterialRootEntity
    {
        /// <summary>
        /// Material type
        /// </summary>
        public MaterialCategoryType Type { get; set; }
        
        /// <summary>
        /// Material category
        /// </summary>
        public List<MaterialCategoryEntity> Categories { get; set; } =
            new List<MaterialCategoryEntity>();
    }

    /// <summary>
    /// Materials starts empty, so a category with no materials can still be enumerated.
    /// </summary>
    public class MaterialCategoryItemEntity
    {
        /// <summary>
        /// Material type
        /// </summary>
        public MaterialCategoryType Type { get; set; }
        
        /// <summary>
        /// Category name
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// Materials
        /// </summary>
        public List<MaterialModel> Materials { get; set; } = new List<MaterialModel>();
    }

    public class MaterialCategoryEntity
    {
        /// <summary>
        /// Title
        /// </summary>
        public string Title { get; set; }
        
        /// <summary>
        /// Count
        /// </summary>
        public int Count { get; set; }
    }
}
