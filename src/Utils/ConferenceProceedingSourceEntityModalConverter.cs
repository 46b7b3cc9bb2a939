/*
 * Maps a conference-proceedings form into a ConferenceProceedingEntity. The entity gets the title,
 * year, city and publication name, plus an author list parsed from the ';'-separated author text.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using System;

namespace EvtaZa.Utils
{
    public class ConferenceProceedingSourceEntityModalConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            ConferenceProceedingEntity conferenceProceedingEntity = new ConferenceProceedingEntity();
            // The cast requires a ConferenceProceedings form, and the entity receives only the
            // fields assigned below.
            ConferenceProceedings conferenceProceedings = (ConferenceProceedings) modal;
            conferenceProceedingEntity.Authors = convertToAuthorList(conferenceProceedings.Author);
            conferenceProceedingEntity.Title = conferenceProceedings.Title;
            conferenceProceedingEntity.Year = conferenceProceedings.Year;
            conferenceProceedingEntity.City = conferenceProceedings.City;
            conferenceProceedingEntity.ConferencePublicationName = conferenceProceedings.ConferencePublicationName;
            return conferenceProceedingEntity;
        }

        public object ConvertToModal(object entity)
        {
            throw new NotSupportedException();
        }
    }
}
