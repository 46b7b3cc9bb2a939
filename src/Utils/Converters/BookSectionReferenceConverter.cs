/*
 * Formats a BookSectionEntity entry as: authors, then "(YearId)", then the section title in
 * parentheses, the book title and the pages in parentheses, and finally "Publisher: City". Each of
 * these groups ends with the Commons separator chosen by getFullStop(true), whatever the script.
 */
using System;
using System.Text;
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public class BookSectionReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            BookSectionEntity bookSectionEntity = (BookSectionEntity)fileEntity.Data;
            StringBuilder builder = new StringBuilder();
            var authorStr = ReferenceUtils.getAuthorsName(bookSectionEntity.Authors);
            builder.Append(authorStr);
            // Year and Id are joined with nothing between them: Year "2018" with Id "a" gives "
            // (2018a)".
            builder.Append(" (" + bookSectionEntity.Year + fileEntity.Id + ")");
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));

            // The section title is wrapped in parentheses and followed by ") , " before the book
            // title.
            builder.Append("(");
            builder.Append(bookSectionEntity.Title);
            builder.Append(") ");
            builder.Append(", ");
            builder.Append(bookSectionEntity.BookTitle);
            builder.Append(", ");
            builder.Append("(");
            // The Pages text is emitted inside parentheses exactly as stored.
            builder.Append(bookSectionEntity.Pages);
            builder.Append(")");
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));

            builder.Append(bookSectionEntity.Publisher);
            builder.Append(": ");
            builder.Append(bookSectionEntity.City);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            return builder.ToString();
        }
    }
}
