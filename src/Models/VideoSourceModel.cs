/*
 * Holds a video source as strings, with director, producer and URL, plus a VIDEO_SOURCE value from
 * EvtaZa.Utils.
 */
using EvtaZa.Utils;

namespace EvtaZa.Models
{
    public class VideoSourceModel
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string Director { get; set; }

        public string Producer { get; set; }

        public string URL { get; set; }

        public VIDEO_SOURCE VideoSource { get; set; }
    }
}
