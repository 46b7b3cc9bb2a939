/*
 * Formats a report entry using BookSourceEntity fields: authors, "(YearId)", title, then
 * "Publisher: City". Unlike the book converter it never checks the script, so every separator uses
 * getFullStop(true).
 */
using System;
using System.Text;
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public class ReportReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            // Only entries whose Data is a BookSourceEntity or a subclass pass this cast. Anything
            // else throws InvalidCastException.
            BookSourceEntity bookSourceEntity = (BookSourceEntity)fileEntity.Data;
            StringBuilder builder = new StringBuilder();
            var authorStr = ReferenceUtils.getAuthorsName(bookSourceEntity.Authors);
            builder.Append(authorStr);
            builder.Append(" (" + bookSourceEntity.Year + fileEntity.Id + ")");
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(bookSourceEntity.Title);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(bookSourceEntity.Publisher);
            builder.Append(": ");
            builder.Append(bookSourceEntity.City);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            return builder.ToString();
        }
    }
}
