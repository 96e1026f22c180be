// Stand-in for the libVLC .NET wrapper (contracts part): only the members VideoPlayerDisplay
// calls. It renders nothing; see Implementation.cs for what it does instead.
using System;

namespace Declarations
{
    /// <summary>
    /// Creates players and media.
    /// </summary>
    public interface IMediaPlayerFactory
    {
        T CreatePlayer<T>() where T : Players.IVideoPlayer;

        T CreateMedia<T>(string mrl, params string[] options) where T : Media.IMedia;

        /// <summary>
        /// The last error a player met, or null when none.
        /// </summary>
        string LastErrorMsg { get; }
    }
}

namespace Declarations.Players
{
    /// <summary>
    /// A player drawing into a window.
    /// </summary>
    public interface IVideoPlayer
    {
        IntPtr WindowHandle { get; set; }

        void Open(Media.IMedia media);

        void Play();

        void Stop();

        bool IsPlaying { get; }

        bool Mute { get; set; }
    }

    /// <summary>
    /// A player for files.
    /// </summary>
    public interface IDiskPlayer : IVideoPlayer
    {
    }
}

namespace Declarations.Media
{
    /// <summary>
    /// A media source given by its MRL and options.
    /// </summary>
    public interface IMedia : IDisposable
    {
        void Parse(bool sync);
    }

    /// <summary>
    /// A media source that is a file.
    /// </summary>
    public interface IMediaFromFile : IMedia
    {
    }
}
