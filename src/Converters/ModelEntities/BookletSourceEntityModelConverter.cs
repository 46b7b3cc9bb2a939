/*
 * Converts a booklet between its model form and its entity form, in both directions. Title, year,
 * city, brochure name, organization name and proposal date are copied unchanged. Only the authors
 * change shape: the model's single Author string is split into the entity's Authors list by
 * convertToAuthorList, and convertToModal joins that list back into one string with ";" through
 * convertToAuthorStr.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.ModelEntities
{
    public class BookletSourceEntityModelConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            // This is a direct cast, so an argument of any other type throws InvalidCastException
            // before any field is read.
            BookletSourceModel source = (BookletSourceModel)modal;
            return new BookletSourceEntity()
            {
                Authors = convertToAuthorList(source.Author),
                Title = source.Title,
                Year = source.Year,
                City = source.City,
                BrochureName = source.BrochureName,
                OrganizationName = source.OrganizationName,
                ProposalDate = source.ProposalDate
            };
        }

        public object ConvertToModal(object entity)
        {
            BookletSourceEntity source = (BookletSourceEntity)entity;
            return new BookletSourceModel()
            {
                Author =convertToAuthorStr(source.Authors, ";"),
                Title = source.Title,
                Year = source.Year,
                City = source.City,
                BrochureName = source.BrochureName,
                OrganizationName = source.OrganizationName,
                ProposalDate = source.ProposalDate
            };
        }
    }
}
