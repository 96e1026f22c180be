/*
 * Defines the handler signature that receives a sender object and VideoModuleMouseClickEventArgs.
 */
namespace VideoModule
{
    public delegate void VideoModuleMouseClickEventHandler(object sender, VideoModuleMouseClickEventArgs e);
}
