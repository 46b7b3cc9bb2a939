/*
 * Shared base for citation generators: subclasses write generateCitation and reuse getAuthorNames
 * to build the name part of an in-text citation from an entity's Authors list.
 */
using EvtaZa.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EvtaZa.Converters.Citations
{
    public abstract class BaseCitationGenerator : InlineCitationGenerator
    {
        public abstract string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator);

        /// <summary>
        /// Returns an empty string for a null or empty list. Otherwise it uses the first author's
        /// LastName, or FirstName when LastName is blank. Exactly two authors add the Bengali
        /// connector and the second name. Three or more add only the Bengali suffix. Example: X and
        /// Y give "X ও Y".
        /// </summary>
        public string getAuthorNames(List<Author> authors)
        {
            if (authors == null || authors.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(authors[0].LastName))
            {
                builder.Append(authors[0].LastName);
            }
            else
            {
                builder.Append(authors[0].FirstName);
            }

            if (authors.Count == 2)
            {
                builder.Append(" ও ");

                if (!string.IsNullOrWhiteSpace(authors[1].LastName))
                {
                    builder.Append(authors[1].LastName);
                }
                else
                {
                    builder.Append(authors[1].FirstName);
                }
            }
            else if (authors.Count > 2)
            {
                builder.Append(" ও অন্যান্য");
            }

            return builder.ToString();
        }
    }
}
