/*
 * Adds a subtitle, city, publisher, URL and country. ThesisReferenceConverter prints the URL only
 * for English references.
 */
namespace EvtaZa.Entities
{
    /// <summary>
    /// Thesis, Graduation Project
    /// </summary>
    public class ThesisSourceEntity : BaseEntity
    {
        public string Subtitle { get; set; }
        public string City { get; set; }
        public string Publisher { get; set; }
        public string URL { get; set; }
        public string Country { get; set; }
    }
}
