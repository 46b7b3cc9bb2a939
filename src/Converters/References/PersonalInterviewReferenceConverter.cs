/*
 * Formats a personal interview reference as the author names, a fixed Bengali phrase, then month
 * and year, each separated by commas. It uses no language detection or separators.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;

namespace EvtaZa.Converters.References
{
    public class PersonalInterviewReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            PersonalInterviewEntity source = fileEntity.Data as PersonalInterviewEntity;
            return ReferenceUtils.getAuthorsName(source.Authors) + " এর সাথে ব্যক্তিগত আলোচনা, " + source.Month + ", " + source.Year;
        }
    }
}
