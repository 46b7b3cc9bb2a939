/*
 * A book section adds the containing book's title and page range to a book.
 */
namespace EvtaZa.Entities
{
    public class BookSectionEntity : BookSourceEntity
    {
        public string BookTitle { get; set; }
        public string Pages { get; set; }
    }
}
