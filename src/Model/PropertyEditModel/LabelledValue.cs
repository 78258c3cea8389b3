using System;

namespace MovieMaker.Models.Model.PropertyEditModel
{
    /// <summary>
    /// 带显示名的值
    /// </summary>
    [Serializable]
    public class LabelledValue<T>
    {
        public string Label { get; }

        public T Value { get; }

        public LabelledValue(string label, T value)
        {
            Label = label;
            Value = value;
        }
    }
}
