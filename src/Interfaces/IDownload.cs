/*
 * Exposes a download progress value that implementers can read and set.
 */
namespace MovieMaker.Models.Interfaces
{
    public interface IDownload
    {
        double DnldProgress { get; set; }
    }
}
