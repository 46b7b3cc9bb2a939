/*
 * One-way converter from a Quotation form model to a QuotationEntity. Authors are built with
 * convertToAuthorList, inherited from AuthorConverter. The other fields are copied unchanged.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using System;

namespace EvtaZa.Utils
{
    public class QuotationEntityModelConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            QuotationEntity quotationEntity = new QuotationEntity();
            // Any object that is not a Quotation makes this throw InvalidCastException.
            Quotation quotation = (Quotation) modal;
            quotationEntity.Authors = convertToAuthorList(quotation.Author);
            quotationEntity.Title = quotation.Title;
            quotationEntity.Year = quotation.Year;
            quotationEntity.Chapter = quotation.Chapter;
            quotationEntity.Page = quotation.Page;

            return quotationEntity;

        }

        public object ConvertToModal(object entity)
        {
            // The reverse direction is not offered, so every call throws NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
