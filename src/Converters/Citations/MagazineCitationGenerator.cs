/*
 * Builds magazine or newspaper citations in a single StringBuilder, appending in order: separator,
 * name, optional day and month, year, separator.
 */
using EvtaZa.Entities;
using System.Linq;
using System.Text;

namespace EvtaZa.Converters.Citations
{
    public class MagazineCitationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            MagazineNewsSourceEntity entity = fileEntity.Data as MagazineNewsSourceEntity;

            StringBuilder builder = new StringBuilder();
            builder.Append(startSeparator);

            // No null check is needed first, because getAuthorNames returns an empty string for
            // null or empty Authors. That empty label then falls back to the Title.
            string citationTitle = getAuthorNames(entity.Authors);
            if (string.IsNullOrWhiteSpace(citationTitle))
            {
                citationTitle = entity.Title;
            }

            builder.Append(citationTitle + ", ");

            // Day and Month are each added only when not blank, each with a trailing space. Day
            // "12", Month "May", Year "2015" give "name, 12 May 2015". Year alone gives "name,
            // 2015".
            if (!string.IsNullOrWhiteSpace(entity.Day))
            {
                builder.Append(entity.Day + " ");
            }

            if (!string.IsNullOrWhiteSpace(entity.Month))
            {
                builder.Append(entity.Month + " ");
            }

            builder.Append(entity.Year);

            builder.Append(endSeparator);

            return builder.ToString();
        }
    }
}
