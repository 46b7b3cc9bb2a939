/*
 * Formats an entry whose Data is an ArticlePeriodicalEntity into one reference line. The parts are
 * an optional "Id) " prefix, then authors, "(Year, Month Day)", title, periodical title and ", পৃ.
 * " with the pages. The title and the periodical title each follow a Commons separator.
 */
using System;
using System.Text;
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public class ArticlePeriodicalReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            // Throws InvalidCastException if the entry's Data is not an ArticlePeriodicalEntity.
            ArticlePeriodicalEntity articlePeriodicalEntity = (ArticlePeriodicalEntity)fileEntity.Data;
            StringBuilder builder = new StringBuilder();
            var authorStr = ReferenceUtils.getAuthorsName(articlePeriodicalEntity.Authors);

            // Unlike the other converters, the Id leads the line as a label. For example, Id "a"
            // gives "a) " followed by the authors.
            if (!string.IsNullOrWhiteSpace(fileEntity.Id))
            {
                builder.Append(fileEntity.Id + ") ");
            }
            builder.Append(authorStr);
            // With Year 2020, Month "May" and Day "3" this appends " (2020, May 3)".
            builder.Append(" (" + articlePeriodicalEntity.Year + ", " + articlePeriodicalEntity.Month + " " + articlePeriodicalEntity.Day + ")");
            // getFullStop(true) is the same flag value the book converter passes when its text is
            // not all-ASCII.
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(articlePeriodicalEntity.Title);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(articlePeriodicalEntity.PeriodicalTitle);
            builder.Append(", ");
            builder.Append("পৃ. ");
            builder.Append(articlePeriodicalEntity.Pages);
            return builder.ToString();
        }
    }
}
