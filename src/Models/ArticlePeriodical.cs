/*
 * Holds what is entered for an article in a periodical, every field a string, with month and day
 * kept apart from the year.
 */
namespace EvtaZa.Models
{
    public class ArticlePeriodical
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string PeriodicalTitle { get; set; }

        public string Month { get; set; }

        public string Day { get; set; }

        public string Pages { get; set; }
    }
}
