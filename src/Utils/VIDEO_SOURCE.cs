/*
 * Where a video source comes from, carried as VideoSource between the video model and entity.
 */
namespace EvtaZa.Utils
{
    public enum VIDEO_SOURCE
    {
        DVD,
        YOUTUBE
    }
}
