/*
 * Maps video sources between VideoSourceModel and VideoSourceEntity in both directions, including
 * the VIDEO_SOURCE value. Author text goes through AuthorConverter, and the other fields are
 * copied.
 */
using EvtaZa.Factories;
using EvtaZa.Models;
using EvtaZa.Utils;
using EvtaZa.Entities;

namespace EvtaZa.Converters.ModelEntities
{
    public class VideoSourceEntityConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            // The "as" cast yields null for a wrong type as well as for null, so either case fails
            // with NullReferenceException when Author is read, not with InvalidCastException.
            VideoSourceModel sourceModel = modal as VideoSourceModel;
            return new VideoSourceEntity
            {
                Authors = convertToAuthorList(sourceModel.Author),
                Title = sourceModel.Title,
                City = sourceModel.City,
                Country = sourceModel.Country,
                Year = sourceModel.Year,
                Directors = sourceModel.Director,
                Producers = sourceModel.Producer,
                URL = sourceModel.URL,
                VideoSource = sourceModel.VideoSource
            };
        }

        public object ConvertToModal(object entity)
        {
            // Again an "as" cast, so a wrongly typed or null entity fails when Authors is read.
            // The Authors list is joined with ";".
            VideoSourceEntity sourceEntity = entity as VideoSourceEntity;

            return new VideoSourceModel()
            {
                Author = convertToAuthorStr(sourceEntity.Authors, ";"),
                Title = sourceEntity.Title,
                City = sourceEntity.City,
                Country = sourceEntity.Country,
                Year = sourceEntity.Year,
                Director = sourceEntity.Directors,
                Producer = sourceEntity.Producers,
                URL = sourceEntity.URL,
                VideoSource = sourceEntity.VideoSource
            };
        }
    }
}
