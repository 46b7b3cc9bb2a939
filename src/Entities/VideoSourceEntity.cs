using EvtaZa.Utils;

namespace EvtaZa.Entities
{
    /// <summary>
    /// Adds city, country, URL, producers, directors and the platform enum.
    /// VideoSourceReferenceConverter prints the URL only for YOUTUBE.
    /// </summary>
    public class VideoSourceEntity : BaseEntity
    {
        public string City { get; set; }
        public string Producers { get; set; }
        public string Directors { get; set; }
        public string Country { get; set; }
        public string URL { get; set; }
        public VIDEO_SOURCE VideoSource { get; set; }
    }
}
