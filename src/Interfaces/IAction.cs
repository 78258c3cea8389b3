/*
 * Describes one action as a command string paired with an untyped content object.
 */
using MovieMaker.Models.Model.EnumType;

namespace MovieMaker.Models.Interfaces
{
    public interface IAction
    {
        string Command
        {
            get; set;
        }

        object Content
        {
            get; set;
        }
    }
}
