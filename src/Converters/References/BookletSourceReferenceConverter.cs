/*
 * Builds the printed reference for a booklet from FileEntity.Data, which must hold a
 * BookletSourceEntity. The first line has the title, the year in parentheses, an optional tagged
 * brochure name, then organization and city joined by a colon. Proposer names and the proposal
 * date follow on their own lines, and only when they are not blank.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using System.Text;

namespace EvtaZa.Converters.References
{
    public class BookletSourceReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            BookletSourceEntity source = fileEntity.Data as BookletSourceEntity;
            StringBuilder reference = new StringBuilder();
            reference.Append(source.Title);
            reference.Append(" (" + source.Year + ")");
            // The separator is requested with the literal true. Unlike the other reference
            // converters, this one runs no language detection.
            reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            if (!string.IsNullOrWhiteSpace(source.BrochureName))
            {
                reference.Append((source.BrochureName + " [ব্রোশিউর]"));
                reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            }
            reference.Append(source.OrganizationName);
            reference.Append(":");
            // AppendLine ends the first line here, which is why the proposer and date entries
            // begin on new lines.
            reference.AppendLine(source.City);
            // In a booklet the authors are printed as the proposer, after the organization line
            // rather than first. A blank name string drops the whole bracketed entry.
            string author = ReferenceUtils.getAuthorsName(source.Authors);
            if (!string.IsNullOrWhiteSpace(author))
            {
                reference.AppendLine("[প্রস্তাবকারী: " + author + "]");
            }
            if (!string.IsNullOrWhiteSpace(source.ProposalDate))
            {
                reference.AppendLine("তারিখ: " + source.ProposalDate);
            }
            return reference.ToString();
        }
    }
}
