/*
 * Holds a book source's author, title, year, city and publisher as strings.
 */
namespace EvtaZa.Models
{
    public class BookSource
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string Publisher { get; set; }
    }
}
