/*
 * Cites a personal interview as the person's label, a fixed Bengali phrase, Month and Year. There
 * is no fallback, so empty Authors leave the name part blank.
 */
using EvtaZa.Entities;

namespace EvtaZa.Converters.Citations
{
    public class PersonalInterviewCitationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            PersonalInterviewEntity entity = fileEntity.Data as PersonalInterviewEntity;

            return startSeparator + getAuthorNames(entity.Authors) + " এর সাথে ব্যক্তিগত আলোচনা, " + entity.Month + ", " + entity.Year + endSeparator;
        }
    }
}
