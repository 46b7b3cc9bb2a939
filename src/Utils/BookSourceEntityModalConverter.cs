/*
 * Converts book data in both directions. Form data becomes a BookSourceEntity for storage, and
 * stored entities become BookSource forms again, one at a time or as a list.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using System.Collections.Generic;

namespace EvtaZa.Utils
{
    public class BookSourceEntityModalConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            BookSourceEntity bookSourceEntity = new BookSourceEntity();
            BookSource bookSource = (BookSource) modal;
            bookSourceEntity.Title = bookSource.Title;
            bookSourceEntity.Year = bookSource.Year;
            bookSourceEntity.City = bookSource.City;
            bookSourceEntity.Publisher = bookSource.Publisher;
            bookSourceEntity.Authors = convertToAuthorList(bookSource.Author);
            return bookSourceEntity;
        }
        /// <summary>
        /// Accepts either a List&lt;BookSourceEntity&gt;, converting each item, or a single
        /// BookSourceEntity. Any other type fails the cast.
        /// </summary>
        public object ConvertToModal(object entity)
        {
            if(entity is List<BookSourceEntity>)
            {
                List<BookSource> bookList = new List<BookSource>();
                foreach(BookSourceEntity currentBookEntity in (List<BookSourceEntity>)entity)
                {
                    // The loop variable is typed as BookSourceEntity, so overload resolution picks
                    // ConvertToModal(BookSourceEntity) and this call does not recurse into the
                    // object version.
                    bookList.Add(ConvertToModal(currentBookEntity));
                }
                return bookList;
            }
            return ConvertToModal((BookSourceEntity) entity);
        }

        /// <summary>
        /// Authors are joined back with ", " after each name is trimmed. A null or empty list gives
        /// an empty Author string.
        /// </summary>
        public BookSource ConvertToModal(BookSourceEntity bookSource)
        {
            return new BookSource()
            {
                Title = bookSource.Title,
                Year = bookSource.Year,
                City = bookSource.City,
                Publisher = bookSource.Publisher,
                Author = convertToAuthorStr(bookSource.Authors, ", "),
            };
        }
    }
}
