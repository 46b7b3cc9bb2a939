/*
 * Cites quotations by author label, year and location, reading Data as a QuotationEntity.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.Citations
{
    public class InlineQuotationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            QuotationEntity entity = fileEntity.Data as QuotationEntity;

            // Without authors the result is an empty string, with no title fallback.
            if (entity.Authors == null || entity.Authors.Count == 0)
            {
                return "";
            }
            string citationTitle = getAuthorNames(entity.Authors);

            // Location is Page when not blank, else Chapter: year 2010, page 45 give "name, 2010:
            // 45".
            return startSeparator + citationTitle + ", " + entity.Year + ": " + (!string.IsNullOrWhiteSpace(entity.Page) ? entity.Page : entity.Chapter) + endSeparator;
        }
    }
}
