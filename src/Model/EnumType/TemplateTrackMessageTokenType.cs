/*
 * Holds a single template track event token at value zero.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum TemplateTrackMessageTokenType
    {
        TemplateTrackEvent = 0
    }
}
