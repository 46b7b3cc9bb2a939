/*
 * Cites video sources by the first non-blank of the author label, Directors and Producers,
 * followed by the year.
 */
using EvtaZa.Entities;

namespace EvtaZa.Converters.Citations
{
    public class VideoSourceCitationGenerator : BaseCitationGenerator
    {
        public override string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            VideoSourceEntity entity = fileEntity.Data as VideoSourceEntity;
            
            string citationTitle = getAuthorNames(entity.Authors);
            // Directors and Producers are used as stored strings and are not shortened through
            // getAuthorNames the way the authors are.
            if (string.IsNullOrWhiteSpace(citationTitle))
            {
                citationTitle = entity.Directors;
            }
            if (string.IsNullOrWhiteSpace(citationTitle))
            {
                citationTitle = entity.Producers;
            }

            return startSeparator + citationTitle + ", " + entity.Year + endSeparator;
        }
    }
}
