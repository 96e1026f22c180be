// Stand-in for the libVLC .NET wrapper (implementation part). It renders and decodes nothing.
// A player reports IsPlaying only for a source it can reach: a file that exists (a plain path or
// a file:// MRL), or a stream whose host accepts a TCP connection on the MRL's port (554 when the
// MRL names none). A file ends by itself a few seconds after Play. Each Open, Play and Stop writes
// one console line with the MRL and options, so a run shows what would play.
using System;
using System.IO;
using System.Net.Sockets;
using Declarations;
using Declarations.Media;
using Declarations.Players;

namespace Implementation
{
    public class MediaPlayerFactory : IMediaPlayerFactory
    {
        /// <summary>
        /// Nothing is loaded, so the arguments and the two flags are not used.
        /// </summary>
        public MediaPlayerFactory(string[] args, bool findLibvlc, bool useCustomLogging)
        {
        }

        public string LastErrorMsg { get; internal set; }

        public T CreatePlayer<T>() where T : IVideoPlayer
        {
            return (T)(IVideoPlayer)new StandInPlayer(this);
        }

        public T CreateMedia<T>(string mrl, params string[] options) where T : IMedia
        {
            return (T)(IMedia)new StandInMedia(mrl, options);
        }
    }

    internal class StandInMedia : IMediaFromFile
    {
        public string Mrl { get; }

        public string[] Options { get; }

        public StandInMedia(string mrl, string[] options)
        {
            Mrl = mrl;
            Options = options ?? new string[0];
        }

        /// <summary>
        /// Nothing is decoded, so there is nothing to parse.
        /// </summary>
        public void Parse(bool sync)
        {
        }

        /// <summary>
        /// Nothing native is held, so there is nothing to free.
        /// </summary>
        public void Dispose()
        {
        }

        public override string ToString()
        {
            return Options.Length == 0 ? Mrl : Mrl + " " + string.Join(" ", Options);
        }
    }

    internal class StandInPlayer : IDiskPlayer
    {
        // How long a file "plays" after Play, as nothing decodes it.
        private static readonly TimeSpan FileLength = TimeSpan.FromSeconds(3);

        // Port tried when the MRL names none (RTSP).
        private const int DefaultPort = 554;

        private const int ConnectTimeoutMs = 1000;

        private readonly object Gate = new object();

        private readonly MediaPlayerFactory Factory;

        private StandInMedia Media;

        // True from Play until Stop or Open, so Stop writes a line only for a started source.
        private bool Started;

        private bool Playing;

        private bool IsFile;

        private DateTime FileEnd;

        public StandInPlayer(MediaPlayerFactory factory)
        {
            Factory = factory;
        }

        public IntPtr WindowHandle { get; set; }

        public bool Mute { get; set; }

        public bool IsPlaying
        {
            get
            {
                lock (Gate)
                {
                    return Playing && (!IsFile || DateTime.Now < FileEnd);
                }
            }
        }

        public void Open(IMedia media)
        {
            lock (Gate)
            {
                Media = (StandInMedia)media;
                Started = false;
                Playing = false;
            }
            Console.WriteLine("VLC stand-in Open: " + media);
        }

        public void Play()
        {
            StandInMedia media;
            lock (Gate)
            {
                media = Media;
                Started = true;
            }
            Console.WriteLine("VLC stand-in Play: " + media);

            string error = null;
            bool isFile = false;
            bool reached = false;
            string path = LocalPath(media.Mrl);
            if (path != null)
            {
                isFile = true;
                reached = File.Exists(path);
                if (!reached) error = "File not found: " + path;
            }
            else
            {
                Uri uri;
                if (Uri.TryCreate(media.Mrl, UriKind.Absolute, out uri) && uri.Host != "")
                {
                    string namedPort = uri.GetComponents(UriComponents.Port, UriFormat.UriEscaped);
                    int port = namedPort == "" ? DefaultPort : int.Parse(namedPort);
                    reached = CanConnect(uri.Host, port);
                    if (!reached) error = "Cannot connect to " + uri.Host + ":" + port;
                }
                else
                {
                    error = "Unknown source: " + media.Mrl;
                }
            }

            lock (Gate)
            {
                // A Stop or Open while connecting wins.
                if (Started && Media == media)
                {
                    IsFile = isFile;
                    Playing = reached;
                    FileEnd = DateTime.Now + FileLength;
                }
            }
            if (error != null) Factory.LastErrorMsg = error;
        }

        public void Stop()
        {
            StandInMedia media;
            lock (Gate)
            {
                if (!Started) return;
                media = Media;
                Started = false;
                Playing = false;
            }
            Console.WriteLine("VLC stand-in Stop: " + media);
        }

        /// <summary>
        /// The file path of a plain path or file:// MRL, else null.
        /// </summary>
        private static string LocalPath(string mrl)
        {
            Uri uri;
            if (Uri.TryCreate(mrl, UriKind.Absolute, out uri))
            {
                return uri.IsFile ? uri.LocalPath : null;
            }
            return mrl;
        }

        private static bool CanConnect(string host, int port)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(host, port).Wait(ConnectTimeoutMs) && client.Connected;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
