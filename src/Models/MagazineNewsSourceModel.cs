/*
 * Holds a magazine or news source as strings, with year, month and day as separate fields, plus a
 * chapter and pages.
 */
namespace EvtaZa.Models
{
    public class MagazineNewsSourceModel
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string Month { get; set; }

        public string Day { get; set; }

        public string Publisher { get; set; }

        public string Chapter { get; set; }

        public string Pages { get; set; }
    }
}
