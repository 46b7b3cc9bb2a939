/*
 * Rebuilds typed entity objects from JSON: FileOperations.readFileData hands each entry's raw JSON
 * and its SourceType to GetSourceModel. GetSourceModel picks a target class through GetEntityType,
 * and Json.NET's ToObject then fills that class from the token.
 */
using EvtaZa.Entities;
using EvtaZa.Utils.Converters;
using Newtonsoft.Json.Linq;
using System;

namespace EvtaZa.Factories
{
    public class SourceFactory
    {
        public SourceFactory()
        {
        }

        /// <summary>
        /// Turns the JSON object read back for an entry into the entity class of its type. Books,
        /// reports and any type without an entity class of its own become a BookSourceEntity.
        /// </summary>
        public static object GetSourceModel(SourceType type, object data)
        {
            // data must already be a JToken, as Json.NET leaves it in an object-typed property.
            // Any other object makes this cast throw InvalidCastException.
            return ((JToken) data).ToObject(GetEntityType(type));
        }

        /// <summary>
        /// The tests run in order and the first match wins. Each listed SourceType gets its own
        /// entity class, and everything else falls through to the last line.
        /// </summary>
        private static Type GetEntityType(SourceType type)
        {
            if (type == SourceType.BOOK_SECTION)
                return typeof(BookSectionEntity);
            if (type == SourceType.JOURNAL_ARTICLE)
                return typeof(JournalArticleEntity);
            if (type == SourceType.ARTICLE_IN_A_PERIODICAL)
                return typeof(ArticlePeriodicalEntity);
            if (type == SourceType.CONFERENCE_PROCEEDINGS)
                return typeof(ConferenceProceedingEntity);
            if (type == SourceType.QUOTATION)
                return typeof(QuotationEntity);
            if (type == SourceType.ORGANIZATION_REPORT)
                return typeof(OrganizationReportEntity);
            if (type == SourceType.ONLINE_INTERNET)
                return typeof(OnlineSourceEntity);
            if (type == SourceType.BOOKLET)
                return typeof(BookletSourceEntity);
            if (type == SourceType.DICTIONARY)
                return typeof(DictionarySourceEntity);
            if (type == SourceType.VIDEO)
                return typeof(VideoSourceEntity);
            if (type == SourceType.MAGAZINE)
                return typeof(MagazineNewsSourceEntity);
            if (type == SourceType.THESIS)
                return typeof(ThesisSourceEntity);
            if (type == SourceType.PERSONAL_INTERVIEW)
                return typeof(PersonalInterviewEntity);

            return typeof(BookSourceEntity);
        }
    }
}
