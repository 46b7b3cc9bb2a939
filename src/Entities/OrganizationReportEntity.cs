/*
 * An organization report stands apart from BaseEntity, with no author list. convertToLabel builds
 * its display label from full name, short name, title and year. Equality and hashing combine that
 * label with the full name, city and publisher.
 */
using EvtaZa.Converters;

namespace EvtaZa.Entities
{
    public class OrganizationReportEntity : LabelConverter
    {
        public string FullName { get; set; }
        public string ShortName { get; set; }
        public string Title { get; set; }
        public string Year { get; set; }
        public string City { get; set; }
        public string Publisher { get; set; }

        /// <summary>
        /// Full name "Ministry of Health", short name "MoH", title "Annual Report" and year "2020"
        /// give: Ministry of Health, [MoH], "Annual Report", (2020). Null parts become empty text.
        /// </summary>
        public string convertToLabel()
        {
            return FullName + ", [" + ShortName + "], \"" + Title + "\", (" + Year + ")";
        }
        /// <summary>
        /// FullName, City and Publisher are compared by calling Equals on this instance's values,
        /// so those three must be non-null on the left-hand object.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            OrganizationReportEntity source = (OrganizationReportEntity)obj;
            return this.convertToLabel().Equals(source.convertToLabel())
                && this.FullName.Equals(source.FullName)
                && this.City.Equals(source.City)
                && this.Publisher.Equals(source.Publisher);
        }

        /// <summary>
        /// Hashes the same four inputs that Equals compares. A null field contributes 0, so equal
        /// reports give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return (((17 * 23 + this.convertToLabel().GetHashCode()) * 23 + (this.FullName != null ? this.FullName.GetHashCode() : 0))
                * 23 + (this.City != null ? this.City.GetHashCode() : 0)) * 23 + (this.Publisher != null ? this.Publisher.GetHashCode() : 0);
        }
    }
}
