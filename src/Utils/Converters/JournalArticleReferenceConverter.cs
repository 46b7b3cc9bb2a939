/*
 * Formats a JournalArticleEntity entry: authors, "(YearId)", title, then journal name, volume,
 * issue and pages joined by ", ". The Commons separator from getFullStop(true) follows the year
 * group and the title.
 */
using System;
using System.Text;
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public class JournalArticleReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            JournalArticleEntity journalArticleEntity = (JournalArticleEntity)fileEntity.Data;
            StringBuilder builder = new StringBuilder();
            var authorStr = ReferenceUtils.getAuthorsName(journalArticleEntity.Authors);
            builder.Append(authorStr);
            // With Year "2021" and Id "" this appends " (2021)". With Id "c" it appends "
            // (2021c)".
            builder.Append(" (" + journalArticleEntity.Year + fileEntity.Id + ")");
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(journalArticleEntity.Title);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(journalArticleEntity.JournalName);
            builder.Append(", ");
            builder.Append(journalArticleEntity.Volume);
            builder.Append(", ");
            builder.Append(journalArticleEntity.Issue);
            builder.Append(", ");
            // The line ends right after the pages, with no closing separator, unlike the book and
            // report formats.
            builder.Append(journalArticleEntity.Pages);
            return builder.ToString();
        }
    }
}
