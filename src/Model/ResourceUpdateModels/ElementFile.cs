using System;

namespace MovieMaker.Models.Model.ResourceUpdateModels
{
    [Serializable]
    public class ElementFile
    {
    }
}
