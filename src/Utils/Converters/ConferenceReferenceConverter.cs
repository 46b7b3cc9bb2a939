/*
 * Formats a ConferenceProceedingEntity entry as authors, "(YearId)", title, publication name and
 * city. The first four are each followed by the Commons separator from getFullStop(true).
 */
using System;
using System.Text;
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public class ConferenceReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            // Throws InvalidCastException when Data holds another entity class.
            ConferenceProceedingEntity conferenceProceedingEntity = (ConferenceProceedingEntity)fileEntity.Data;
            StringBuilder builder = new StringBuilder();
            var authorStr = ReferenceUtils.getAuthorsName(conferenceProceedingEntity.Authors);
            builder.Append(authorStr);
            builder.Append(" (" + conferenceProceedingEntity.Year + fileEntity.Id + ")");
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(conferenceProceedingEntity.Title);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(conferenceProceedingEntity.ConferencePublicationName);
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), " "));
            builder.Append(conferenceProceedingEntity.City);
            // The last separator ends in a newline instead of a space.
            // ReferenceUtils.buildReferences then adds its own '\n' after the entry.
            builder.Append(Commons.buildFullStop(" ", Commons.getFullStop(true), "\n"));
            return builder.ToString();
        }
    }
}
