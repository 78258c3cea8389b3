using System;

namespace MovieMaker.Translation
{
    /// <summary>
    /// Marks a translated property; with a key, TranslationViewModel fills the property with the
    /// key's text when it is constructed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TranslationAttribute : Attribute
    {
        public string Key { get; }

        public TranslationAttribute()
        {
        }

        public TranslationAttribute(string key)
        {
            Key = key;
        }
    }
}
