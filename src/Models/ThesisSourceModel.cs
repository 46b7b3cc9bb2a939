/*
 * Holds a thesis source as strings, with a subtitle, city and country, publisher and URL.
 */
namespace EvtaZa.Models
{
    public class ThesisSourceModel
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string Publisher { get; set; }

        public string URL { get; set; }
    }
}
