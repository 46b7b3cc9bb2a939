/*
 * Cites organisation reports: the first call on an instance writes FullName with ShortName, and
 * later calls write only ShortName and Year.
 */
using EvtaZa.Entities;

namespace EvtaZa.Converters.Citations
{
    public class OrganizationReportCitationGenerator : InlineCitationGenerator
    {
        /// <summary>
        /// Once set it stays set, so the long form appears once per generator instance.
        /// </summary>
        private bool _IsAddedAlready;
        public OrganizationReportCitationGenerator() : base()
        {
            _IsAddedAlready = false;
        }

        public string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            OrganizationReportEntity report = fileEntity.Data as OrganizationReportEntity;
            if (!_IsAddedAlready)
            {
                _IsAddedAlready = true;
                // The long form ignores the separators and supplies its own parentheses and
                // surrounding spaces.
                return " (" + report.FullName + " [" + report.ShortName + ", " + report.Year + "]) ";
            }

            return startSeparator + report.ShortName + ", " + report.Year + endSeparator;

        }
    }
}
