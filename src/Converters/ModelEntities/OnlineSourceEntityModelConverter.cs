/*
 * Maps online sources between OnlineInternetSource and OnlineSourceEntity, copying author, title,
 * date parts, Page, VisitDate and URL in both directions.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.ModelEntities
{
    public class OnlineSourceEntityModelConverter : AuthorConverter, EntityModalConverter
    {
        /// <summary>
        /// A null argument returns null here instead of failing, unlike most converters alongside
        /// it. Any other type still throws on the cast.
        /// </summary>
        public object ConvertToEntity(object modal)
        {
            if (modal == null)
            {
                return null;
            }

            // The model's Author value becomes the Authors list through the inherited
            // convertToAuthorList, and the rest are copied under identical names.
            OnlineInternetSource sourceModel = (OnlineInternetSource)modal;

            return new OnlineSourceEntity()
            {
                Authors = convertToAuthorList(sourceModel.Author),
                Title = sourceModel.Title,
                Subtitle = sourceModel.Subtitle,
                Year = sourceModel.Year,
                Month = sourceModel.Month,
                Day = sourceModel.Day,
                Page = sourceModel.Page,
                VisitDate = sourceModel.VisitDate,
                URL = sourceModel.URL
            };
        }

        /// <summary>
        /// Also passes null through as null. The Authors list is joined with ";" by
        /// convertToAuthorStr, and every other field is copied unchanged.
        /// </summary>
        public object ConvertToModal(object entity)
        {
            if(entity == null)
            {
                return null;
            }

            OnlineSourceEntity sourceEntity = (OnlineSourceEntity)entity;

            return new OnlineInternetSource()
            {
                Author = convertToAuthorStr(sourceEntity.Authors, ";"),
                Title = sourceEntity.Title,
                Subtitle = sourceEntity.Subtitle,
                Year = sourceEntity.Year,
                Month = sourceEntity.Month,
                Day = sourceEntity.Day,
                Page = sourceEntity.Page,
                VisitDate = sourceEntity.VisitDate,
                URL = sourceEntity.URL
            };
        }
    }
}
