/*
 * Holds a conference proceedings source: author, title, year, city and the conference publication
 * name, all strings.
 */
namespace EvtaZa.Models
{
    public class ConferenceProceedings
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string ConferencePublicationName { get; set; }
    }
}
