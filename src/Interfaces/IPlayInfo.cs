/*
 * Defines the state behind a playback bar: play status, which controls can be used, volume,
 * progress and time strings, and the back, next, play, pause and stop commands.
 */
using MovieMaker.Models.Model.EnumType;
using System.Windows;
using System.Windows.Input;

namespace MovieMaker.Models.Interfaces
{
    //播放条数据接口
    public interface IPlayInfo
    {
        PlayStatus PlayStatus { get; set; }

        bool CanBack { get; set; }

        bool CanNext { get; set; }

        bool CanPlay { get; set; }

        bool CanStop { get; set; }

        double SoundVolume { get; set; }

        /// <summary>
        /// Progress and total are integers, while the matching times are exposed separately as
        /// preformatted strings.
        /// </summary>
        int PlayProgress { get; set; }

        int TotalProgress { get; set; }

        string TotalTimeStr { get; set; }

        string CurrentTimeStr { get; set; }

        ICommand CmdBack { get; set; }

        ICommand CmdNext { get; set; }

        ICommand CmdPlay { get; set; }

        ICommand CmdPause { get; set; }

        ICommand CmdStop { get; set; }

        /// <summary>
        /// Play and pause each have their own visibility and enabled flags, and nothing in this
        /// interface ties them to PlayStatus.
        /// </summary>
        Visibility PlayButtonVisibility { get; set; }

        Visibility PauseButtonVisibility { get; set; }

        bool IsPlayEnable { get; set; }

        bool IsPauseEnable { get; set; }
    }
}
