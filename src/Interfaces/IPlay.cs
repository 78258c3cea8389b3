using MovieMaker.Models.Model;
using MovieMaker.Models.Model.EnumType;
using System;
using System.Linq;

namespace MovieMaker.Models.Interfaces
{
    /// <summary>
    /// Whole movie playing Interface
    /// Whole Movie playing should be inherited from IPlay interface
    /// </summary>
    public interface IPlay
    {
        /// <summary>
        /// Play Handle is parent form handle, such as .NET's PictureBox
        /// </summary>
        int PlayHandle { set; get; }
        /// <summary>
        /// Size of the render area. ResizeWin and RePlay also take a new width and height.
        /// </summary>
        int PlayWidth { set; get; } 
        int PlayHeight { set; get; }
        string TotalTimeStr { get; }//Total Time, in string format.
        int TotalFrameNo { get; }  //Total frames for whole movie  
        int CurrentFrameNo { get; }
        string CurrentTimeStr { get; }//Current Time, string format 
        int ExportCurrentPos { get; }
        int ExportTotalFrame { get; }
        PlayStatus Status { set; get; }

        /// <summary>
        /// play status change event handler
        /// </summary>
        event EventHandler<PlayStatus> OnPlayStatusChanged;
        /// <summary>
        /// EventHandler with a type argument that is not an EventArgs needs .NET Framework 4.5 or
        /// later.
        /// </summary>
        event EventHandler<PlayProgressInfo> OnPlayProgressChanged;
        /// <summary>
        /// Takes the new size, a start index and whether to start playing immediately.
        /// </summary>
        bool RePlay(int width, int height, int playIndex, bool autoPlay);
        /// <summary>
        /// The default playIndex of 0 comes from this declaration at the call site. Calls made
        /// through IPlay use 0, whatever default an implementation declares.
        /// </summary>
        bool Play(int playIndex = 0);
        bool Stop();
        bool Pause();
        bool Next();
        bool Back();

        /// <summary>
        /// Seek to particular position.
        /// </summary>
        /// <param name="position">position value</param>
        bool Seek(int position, MovieCommand cmd); 
        bool ResizeWin(int newWidth, int newHeight);

        /// <summary>
        /// Set volume
        /// </summary>
        bool SetVolume(double volume);

    }
}
