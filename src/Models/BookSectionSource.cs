/*
 * Extends BookSource with two string fields, BookTitle and Pages.
 */
namespace EvtaZa.Models
{
    public class BookSectionSource : BookSource
    {
        public string BookTitle { get; set; }
        public string Pages { get; set; }
    }
}
