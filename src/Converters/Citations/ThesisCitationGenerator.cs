/*
 * Cites a thesis by author label and year only. With no authors, just the comma and year remain
 * between the separators.
 */
using EvtaZa.Entities;

namespace EvtaZa.Converters.Citations
{
    public class ThesisCitationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            ThesisSourceEntity entity = fileEntity.Data as ThesisSourceEntity;

            return startSeparator + getAuthorNames(entity.Authors) + ", " + entity.Year + endSeparator;
        }
    }
}
