/*
 * Builds the in-text citation for booklet sources, reading the file's Data as a BaseEntity.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;

namespace EvtaZa.Converters.Citations
{
    public class BookletSourceCitationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            BaseEntity entity = fileEntity.Data as BaseEntity;

            string citationTitle = string.Empty;
            // Authors are tried first. When they give no label or only a blank one, the entity's
            // Title stands in, so a booklet without authors is cited by its title.
            if (entity.Authors != null && entity.Authors.Count > 0)
            {
                citationTitle = getAuthorNames(entity.Authors);
            }

            if (string.IsNullOrWhiteSpace(citationTitle))
            {
                citationTitle = entity.Title;
            }

            return startSeparator + citationTitle + ", " + entity.Year + fileEntity.Id + endSeparator;
        }
    }
}
