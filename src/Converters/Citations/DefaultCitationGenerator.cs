/*
 * Fallback generator that cites any BaseEntity by its author label and year.
 */
using EvtaZa.Entities;

namespace EvtaZa.Converters.Citations
{
    public class DefaultCitationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            BaseEntity entity = fileEntity.Data as BaseEntity;

            // There is no title fallback here: an entity without authors yields an empty string,
            // and the separators are left out too.
            if(entity.Authors == null || entity.Authors.Count == 0)
            {
                return "";
            }

            string citationTitle = getAuthorNames(entity.Authors);

            return startSeparator + citationTitle + ", " + entity.Year + fileEntity.Id + endSeparator;
        }
    }
}
