/*
 * Declares only a selection flag, separate from the top-level ISelectable contract.
 */
namespace MovieMaker.Models.Interfaces.ProfessionalTrack
{
    public interface ISelectable
    {
        bool IsSelected { get; set; }
    }
}
