/*
 * Maps a book-section form into a BookSectionEntity for storage. It copies the title, year, city,
 * publisher, book title and pages, and splits the author text on ';' into an author list.
 */
using EvtaZa.Models;
using EvtaZa.Entities;
using System;

namespace EvtaZa.Utils
{
    public class BookSectionSourceEntityModalConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            BookSectionEntity bookSourceEntity = new BookSectionEntity();
            // The modal must be a BookSectionSource. Any other type makes this cast throw
            // InvalidCastException.
            BookSectionSource bookSectionSource = (BookSectionSource) modal;
            bookSourceEntity.Title = bookSectionSource.Title;
            bookSourceEntity.Year = bookSectionSource.Year;
            bookSourceEntity.City = bookSectionSource.City;
            bookSourceEntity.Publisher = bookSectionSource.Publisher;
            bookSourceEntity.Authors = convertToAuthorList(bookSectionSource.Author);
            bookSourceEntity.BookTitle = bookSectionSource.BookTitle;
            bookSourceEntity.Pages = bookSectionSource.Pages;
            return bookSourceEntity;
        }

        public object ConvertToModal(object entity)
        {
            throw new NotSupportedException();
        }
    }
}
