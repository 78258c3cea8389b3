using System;

namespace MovieMaker.Models.Model
{
    [Serializable]
    public class MyPoint
    {
    }
}
