/*
 * Holds an online source as strings: a publication date in three parts, a page, the visit date and
 * the URL, none of them format-checked here.
 */
namespace EvtaZa.Models
{
    public class OnlineInternetSource
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public string Year { get; set; }

        public string Month { get; set; }

        public string Day { get; set; }

        public string Page { get; set; }

        public string VisitDate { get; set; }

        public string URL { get; set; }
    }
}
