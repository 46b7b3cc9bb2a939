/*
 * Copies the six organisation report fields between OrganizationReport and
 * OrganizationReportEntity in both directions.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.ModelEntities
{
    /// <summary>
    /// Unlike the other converters it does not derive from AuthorConverter, since reports carry
    /// FullName and ShortName instead of authors.
    /// </summary>
    public class OrganizationEntityModelConverter : EntityModalConverter
    {
        /// <summary>
        /// A direct cast, so a wrongly typed argument throws InvalidCastException and null fails
        /// when FullName is read.
        /// </summary>
        public object ConvertToEntity(object modal)
        {
            OrganizationReport report = (OrganizationReport)modal;

            return new OrganizationReportEntity()
            {
                FullName = report.FullName,
                ShortName = report.ShortName,
                City = report.City,
                Publisher = report.Publisher,
                Title = report.Title,
                Year = report.Year
            };
        }

        /// <summary>
        /// The exact mirror of ConvertToEntity. A change to one field list needs the same change in
        /// the other.
        /// </summary>
        public object ConvertToModal(object entity)
        {
            OrganizationReportEntity report = (OrganizationReportEntity)entity;

            return new OrganizationReport()
            {
                FullName = report.FullName,
                ShortName = report.ShortName,
                City = report.City,
                Publisher = report.Publisher,
                Title = report.Title,
                Year = report.Year
            };
        }
    }
}
