/*
 * Lists the kinds of source the program can cite. Each member carries a Bengali label in a
 * System.ComponentModel Description attribute, readable through reflection.
 */
using System.ComponentModel;

namespace EvtaZa.Factories
{
    /// <summary>
    /// Members have no explicit values, so they are numbered from 0 in declaration order. Inserting
    /// or reordering members renumbers every member after that point, which matters wherever the
    /// number is stored or compared.
    /// </summary>
    public enum SourceType
    {
        [Description("বই")]
        BOOK,
        [Description("বই সেকশন")]
        BOOK_SECTION,
        [Description("জার্নাল নিবন্ধ")]
        JOURNAL_ARTICLE,
        [Description("সাময়িকীতে নিবন্ধ")]
        ARTICLE_IN_A_PERIODICAL,
        [Description("কনফারেন্স")]
        CONFERENCE_PROCEEDINGS,
        [Description("রিপোর্ট")]
        REPORT,
        [Description("উদ্ধৃতি")]
        QUOTATION,
        [Description("প্যারাফ্রেজিং")]
        PARAPHRASING,
        [Description("লেখকহীন সংস্থার রিপোর্ট")]
        ORGANIZATION_REPORT,
        [Description("অনলাইন/ইন্টারনেট")]
        ONLINE_INTERNET,
        [Description("বুকলেট")]
        BOOKLET,
        [Description("অভিধান")]
        DICTIONARY,
        [Description("ভিডিও")]
        VIDEO,
        [Description("পত্রিকা/ম্যাগাজিন")]
        MAGAZINE,
        [Description("অপ্রকাশিত অভিসন্দর্ভ")]
        THESIS,
        [Description("ব্যক্তিগত সাক্ষাৎকার")]
        PERSONAL_INTERVIEW
    }
}
