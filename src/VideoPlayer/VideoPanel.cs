using System.Windows.Forms;

namespace VideoPlayer
{
    /// <summary>
    /// The surface the video is drawn on; both players are given its window handle.
    /// </summary>
    public class VideoPanel : Panel
    {
    }
}
