/*
 * Formats a QuotationEntity entry as authors, "(YearId)", an optional title, then "Chapter: Page".
 * The line is closed by a separator that ends in a newline.
 */
using System;
using System.Text;
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public class QuotationReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            QuotationEntity quotationEntity = (QuotationEntity)fileEntity.Data;
            StringBuilder builder = new StringBuilder();
            var authorStr = ReferenceUtils.getAuthorsName(quotationEntity.Authors);
            builder.Append(authorStr);
            builder.Append(" (" + quotationEntity.Year + fileEntity.Id + ")");
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            // A null or empty title drops the title and the separator after it, so the chapter
            // follows the year group directly.
            if (!string.IsNullOrEmpty(quotationEntity.Title))
            {
                builder.Append(quotationEntity.Title);
                builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            }

            builder.Append(quotationEntity.Chapter);
            builder.Append(": ");
            builder.Append(quotationEntity.Page);
            // The final separator ends with "\n" rather than a space.
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), "\n"));
            return builder.ToString();
        }
    }
}
