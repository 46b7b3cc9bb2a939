/*
 * Cites online sources: the author label, or the Title when that label is blank, then a comma and
 * the date part built by getCitationSecondPart.
 */
using EvtaZa.Entities;
using System.Linq;
using System.Text;

namespace EvtaZa.Converters.Citations
{
    public class OnlineSourceCitationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            OnlineSourceEntity entity = fileEntity.Data as OnlineSourceEntity;

            string citationTitle = getAuthorNames(entity.Authors);
            if (string.IsNullOrWhiteSpace(citationTitle))
            {
                citationTitle = entity.Title;
            }

            return startSeparator + citationTitle + ", " + getCitationSecondPart(entity) + endSeparator;
        }

        /// <summary>
        /// A blank Year returns the fixed Bengali placeholder and discards Day and Month even when
        /// they are present.
        /// </summary>
        private string getCitationSecondPart(OnlineSourceEntity onlineSourceEntity)
        {
            if (string.IsNullOrWhiteSpace(onlineSourceEntity.Year))
            {
                return "সন/তারিখ নেই";
            }

            // Day gets a trailing space and Month a trailing comma-space, each only when not
            // blank. Day "5", Month "June", Year "2020" give "5 June, 2020". Year alone gives
            // "2020".
            StringBuilder builder = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(onlineSourceEntity.Day))
            {
                builder.Append(onlineSourceEntity.Day + " ");
            }

            if (!string.IsNullOrWhiteSpace(onlineSourceEntity.Month))
            {
                builder.Append(onlineSourceEntity.Month + ", ");
            }

            builder.Append(onlineSourceEntity.Year);

            return builder.ToString();
        }
    }
}
