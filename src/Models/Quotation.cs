/*
 * Holds a quotation's source as strings: author, title, year, chapter and page.
 */
namespace EvtaZa.Models
{
    public class Quotation
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string Chapter { get; set; }

        public string Page { get; set; }
    }
}
