using System.Reflection;
using MovieMaker.Common.Base;

namespace MovieMaker.Translation
{
    /// <summary>
    /// 可翻译的视图模型：构造时把带键的 [Translation("key")] 属性设为该键的文本
    /// </summary>
    public abstract class TranslationViewModel : ViewModelBase
    {
        protected TranslationViewModel()
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                TranslationAttribute attribute = property.GetCustomAttribute<TranslationAttribute>();
                MethodInfo setter = property.GetSetMethod(true);
                if (attribute?.Key != null && setter != null)
                {
                    setter.Invoke(this, new object[] { attribute.Key._T() });
                }
            }
        }
    }
}
