/*
 * Holds a journal article source as strings: author, title, year, journal, volume, issue and
 * pages.
 */
namespace EvtaZa.Models
{
    public class JournalArticle
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string JournalName { get; set; }

        public string Volume { get; set; }

        public string Issue { get; set; }

        public string Pages { get; set; }
    }
}
