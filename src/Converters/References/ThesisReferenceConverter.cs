/*
 * Builds a thesis reference from FileEntity.Data as a ThesisSourceEntity. The author names and
 * year come first, then the title, then a parenthesised group. The language from isEnglishDetected
 * reshapes that group. English puts subtitle, publisher, city and country inside the parentheses
 * and may end with a retrieval URL. Otherwise only the subtitle sits inside, and publisher, city
 * and optional country follow outside. Only the English branch ever prints the URL.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using System.Text;

namespace EvtaZa.Converters.References
{
    public class ThesisReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            ThesisSourceEntity source = fileEntity.Data as ThesisSourceEntity;
            StringBuilder reference = new StringBuilder();
            string author = ReferenceUtils.getAuthorsName(source.Authors);
            bool isEnglish = isEnglishDetected(source);
            reference.Append(author);
            reference.Append(" (" + source.Year + ")");
            // The Bengali form gets a space before each separator. The English form passes the
            // separator straight after the closing parenthesis.
            if (!isEnglish)
            {
                reference.Append(" ");
            }
            reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
            reference.Append(source.Title);
            if (!isEnglish)
            {
                reference.Append(" ");
            }
            reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
            // The parenthesis opens unconditionally. Each branch below closes it, so both must
            // keep their ")" for the output to balance.
            reference.Append("(");
            if (!string.IsNullOrWhiteSpace(source.Subtitle))
            {
                reference.Append(source.Subtitle);
            }
            // Optional parts are each prefixed with ", ". Subtitle "Master's thesis", Publisher
            // "Univ", City "Dhaka" gives "(Master's thesis, Univ, Dhaka)".
            if (isEnglish)
            {
                if (!string.IsNullOrWhiteSpace(source.Publisher))
                {
                    reference.Append(", " + source.Publisher);
                }
                if (!string.IsNullOrWhiteSpace(source.City))
                {
                    reference.Append(", " + source.City);
                }
                if (!string.IsNullOrWhiteSpace(source.Country))
                {
                    reference.Append(", " + source.Country);
                }
                reference.Append(")");
                reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
                if (!string.IsNullOrWhiteSpace(source.URL))
                {
                    reference.Append("Retrieved from " + source.URL);
                }
            }
            else
            {
                // In the Bengali form the publisher and city are appended even when blank. Only
                // the country is optional.
                reference.Append(") ");
                reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
                reference.Append(source.Publisher);
                reference.Append(", ");
                reference.Append(source.City);
                if (!string.IsNullOrWhiteSpace(source.Country))
                {
                    reference.Append(", " + source.Country);
                }
                reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            }
            return reference.ToString();
        }

        /// <summary>
        /// English is chosen only when isBengaliName flags none of the author names, title,
        /// subtitle, publisher, city, year or country.
        /// </summary>
        private bool isEnglishDetected(ThesisSourceEntity thesisSourceEntity)
        {
            return !ReferenceUtils.isBengaliName(ReferenceUtils.getAuthorsName(thesisSourceEntity.Authors))
                    && !ReferenceUtils.isBengaliName(thesisSourceEntity.Title)
                    && !ReferenceUtils.isBengaliName(thesisSourceEntity.Subtitle)
                    && !ReferenceUtils.isBengaliName(thesisSourceEntity.Publisher)
                    && !ReferenceUtils.isBengaliName(thesisSourceEntity.City)
                    && !ReferenceUtils.isBengaliName(thesisSourceEntity.Year)
                    && !ReferenceUtils.isBengaliName(thesisSourceEntity.Country);
        }
    }
}
