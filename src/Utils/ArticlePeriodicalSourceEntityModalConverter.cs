/*
 * Maps an article-in-a-periodical form into an ArticlePeriodicalEntity. Title, year, periodical
 * title, day, month and pages are copied unchanged.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using System;

namespace EvtaZa.Utils
{
    public class ArticlePeriodicalSourceEntityModalConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            ArticlePeriodicalEntity articlePeriodicalEntity = new ArticlePeriodicalEntity();
            // The cast fails unless the form object is an ArticlePeriodical.
            ArticlePeriodical articlePeriodical = (ArticlePeriodical) modal;
            // The author text is split on ';' into Author objects by the inherited
            // AuthorConverter.
            articlePeriodicalEntity.Authors = convertToAuthorList(articlePeriodical.Author);
            articlePeriodicalEntity.Title = articlePeriodical.Title;
            articlePeriodicalEntity.Year = articlePeriodical.Year;
            articlePeriodicalEntity.PeriodicalTitle = articlePeriodical.PeriodicalTitle;
            articlePeriodicalEntity.Day = articlePeriodical.Day;
            articlePeriodicalEntity.Month = articlePeriodical.Month;
            articlePeriodicalEntity.Pages = articlePeriodical.Pages;
            return articlePeriodicalEntity;
        }

        public object ConvertToModal(object entity)
        {
            throw new NotSupportedException();
        }
    }
}
