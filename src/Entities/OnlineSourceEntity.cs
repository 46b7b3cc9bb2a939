/*
 * Adds publish month and day, a subtitle, the visit date, a URL and a page to the base fields.
 * OnlineSourceReferenceConverter assembles these into the reference.
 */
namespace EvtaZa.Entities
{
    /// <summary>
    /// OnlineSourceEntity contains online internet sources
    /// </summary>
    public class OnlineSourceEntity : BaseEntity
    {
        public string Month { get; set; }
        public string Day { get; set; }
        public string Subtitle { get; set; }
        public string VisitDate { get; set; }
        public string URL { get; set; }
        public string Page { get; set; }
    }
}
