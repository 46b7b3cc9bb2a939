/*
 * Maps a journal-article form into a JournalArticleEntity. It copies the title, year, journal
 * name, volume, issue and pages, and splits the author text on ';' into Author objects.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using System;

namespace EvtaZa.Utils
{
    public class JournalArticleSourceEntityModalConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            JournalArticleEntity journalArticleEntity = new JournalArticleEntity();
            // The form object must be a JournalArticle, or this cast throws InvalidCastException.
            JournalArticle journalArticle = (JournalArticle) modal;
            journalArticleEntity.Title = journalArticle.Title;
            journalArticleEntity.Year = journalArticle.Year;
            journalArticleEntity.JournalName = journalArticle.JournalName;
            journalArticleEntity.Volume = journalArticle.Volume;
            journalArticleEntity.Issue = journalArticle.Issue;
            journalArticleEntity.Pages = journalArticle.Pages;
            journalArticleEntity.Authors = convertToAuthorList(journalArticle.Author);
            return journalArticleEntity;
        }

        public object ConvertToModal(object entity)
        {
            throw new NotSupportedException();
        }
    }
}
