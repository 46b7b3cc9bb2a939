/*
 * Formats a BookSourceEntity entry as a reference line whose punctuation and ordering depend on
 * the text's script. isEnglishDetected checks the authors, title, city, publisher and year. If
 * none of them holds a non-ASCII character, the entry counts as English. English entries put City
 * before Publisher. All others put Publisher before City and pass the opposite flag to
 * Commons.getFullStop.
 */
using System;
using System.Text;
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public class BookReferenceConvertercs : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            BookSourceEntity bookSourceEntity = (BookSourceEntity)fileEntity.Data;
            StringBuilder builder = new StringBuilder();
            var authorStr = ReferenceUtils.getAuthorsName(bookSourceEntity.Authors);
            bool isEnglish = isEnglishDetected(bookSourceEntity);
            builder.Append(authorStr);
            // The Id is glued straight onto the year, so Year "2019" with Id "b" gives " (2019b)
            // ".
            builder.Append(" (" + bookSourceEntity.Year + fileEntity.Id + ") ");
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            builder.Append(bookSourceEntity.Title);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            // English order is "City: Publisher". Otherwise it is "Publisher: City".
            if (isEnglish)
            {
                builder.Append(bookSourceEntity.City);
                builder.Append(": ");
                builder.Append(bookSourceEntity.Publisher);
            }
            else
            {
                builder.Append(bookSourceEntity.Publisher);
                builder.Append(": ");
                builder.Append(bookSourceEntity.City);
            }
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            return builder.ToString();
        }

        /// <summary>
        /// A single non-ASCII character in any of the five fields makes the whole entry
        /// non-English.
        /// </summary>
        private bool isEnglishDetected(BookSourceEntity bookSourceEntity)
        {
            return !ReferenceUtils.isBengaliName(ReferenceUtils.getAuthorsName(bookSourceEntity.Authors)) 
                    && !ReferenceUtils.isBengaliName(bookSourceEntity.Title)
                    && !ReferenceUtils.isBengaliName(bookSourceEntity.City)
                    && !ReferenceUtils.isBengaliName(bookSourceEntity.Publisher)
                    && !ReferenceUtils.isBengaliName(bookSourceEntity.Year);
        }
    }
}
