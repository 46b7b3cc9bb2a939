/*
 * The add-in's start: logging, the Bengali letter groups, then for each source type the parts that
 * the jobs look up in the factories: its form converter, its in-text citation generator, the UI
 * builder that types the citation, and its reference converter. It also keeps a document's lists
 * with it, in the folder JALBEVIO/<document name> beside the document.
 */
using EvtaZa.Converters.Citations;
using EvtaZa.Converters.ModelEntities;
using EvtaZa.Converters.References;
using EvtaZa.Factories;
using EvtaZa.Logging;
using EvtaZa.UIBuilders.CitationUIs;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using Microsoft.Office.Interop.Word;
using System.IO;

namespace EvtaZa
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Runs once, when FinishInitialization calls InternalStartup and then OnStartup; every
        /// factory is filled here before the add-in handles any document.
        /// </summary>
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            // Configured first, so anything the later steps log through Serilog's static Log
            // reaches the file.
            LogConfigurator.configure();
            Constants.setBengaliLetters();

            // These two instances are shared by every type that takes the default, so any state
            // either one holds is shared across those types.
            var defaultGenerator = new DefaultCitationGenerator();
            var defaultUiBuilder = new DefaulCitationUIBuilder();
            addSourceParts(SourceType.BOOK, new BookSourceEntityModalConverter(), defaultGenerator, defaultUiBuilder, new BookReferenceConvertercs());
            addSourceParts(SourceType.BOOK_SECTION, new BookSectionSourceEntityModalConverter(), defaultGenerator, defaultUiBuilder, new BookSectionReferenceConverter());
            addSourceParts(SourceType.JOURNAL_ARTICLE, new JournalArticleSourceEntityModalConverter(), defaultGenerator, defaultUiBuilder, new JournalArticleReferenceConverter());
            addSourceParts(SourceType.ARTICLE_IN_A_PERIODICAL, new ArticlePeriodicalSourceEntityModalConverter(), defaultGenerator, defaultUiBuilder, new ArticlePeriodicalReferenceConverter());
            addSourceParts(SourceType.CONFERENCE_PROCEEDINGS, new ConferenceProceedingSourceEntityModalConverter(), defaultGenerator, defaultUiBuilder, new ConferenceReferenceConverter());
            // Report registers only a reference converter; no entity converter, citation generator
            // or UI builder is added for it.
            ReferenceConverterFactory.AddConverter(SourceType.REPORT, new ReportReferenceConverter());
            // Quotation is the one type with its own UI builder; every other type passed to
            // addSourceParts uses the shared default.
            addSourceParts(SourceType.QUOTATION, new QuotationEntityModelConverter(), new InlineQuotationGenerator(), new QuotationUiBuilder(), new QuotationReferenceConverter());
            addSourceParts(SourceType.ORGANIZATION_REPORT, new OrganizationEntityModelConverter(), new OrganizationReportCitationGenerator(), defaultUiBuilder, new OrganizationReportReferenceConverter());
            addSourceParts(SourceType.ONLINE_INTERNET, new OnlineSourceEntityModelConverter(), new OnlineSourceCitationGenerator(), defaultUiBuilder, new OnlineSourceReferenceConverter());
            addSourceParts(SourceType.BOOKLET, new BookletSourceEntityModelConverter(), new BookletSourceCitationGenerator(), defaultUiBuilder, new BookletSourceReferenceConverter());
            addSourceParts(SourceType.DICTIONARY, new DictionarySourceEntityModelConverter(), new DictionarySourceCitationGenerator(), defaultUiBuilder, new DictionarySourceReferenceConverter());
            addSourceParts(SourceType.VIDEO, new VideoSourceEntityConverter(), new VideoSourceCitationGenerator(), defaultUiBuilder, new VideoSourceReferenceConverter());
            addSourceParts(SourceType.MAGAZINE, new MagazineSourceEntityModelConverter(), new MagazineCitationGenerator(), defaultUiBuilder, new MagazineReferenceConverter());
            addSourceParts(SourceType.THESIS, new ThesisSourceEntityModelConverter(), new ThesisCitationGenerator(), defaultUiBuilder, new ThesisReferenceConverter());
            addSourceParts(SourceType.PERSONAL_INTERVIEW, new PersonalInterviewEntityModelConverter(), new PersonalInterviewCitationGenerator(), defaultUiBuilder, new PersonalInterviewReferenceConverter());

            // Subscribed last, so no document event reaches these handlers before the
            // registrations above are done.
            this.Application.DocumentOpen += new ApplicationEvents4_DocumentOpenEventHandler(Application_DocumentOpen);
            this.Application.DocumentBeforeSave += new ApplicationEvents4_DocumentBeforeSaveEventHandler(Application_DocumentBeforeSave);
            this.Application.DocumentBeforeClose += new ApplicationEvents4_DocumentBeforeCloseEventHandler(Application_DocumentBeforeClose);
        }

        /// <summary>
        /// Example: essay.docx in folder D:\work gives
        /// D:\work\&lt;ProjectRootDirectory&gt;\essay.docx, a folder named after the file,
        /// extension included.
        /// </summary>
        private string getKeptDirectory(Document document)
        {
            return Path.Combine(document.Path, Constants.ProjectRootDirectory, document.Name);
        }

        private void Application_DocumentOpen(Document Doc)
        {
            var fileOperations = FileOperations.getIntstance();
            // Cleared on every open, before a working folder is made for the document just opened.
            Constants.CurrentFileRootDirectory = "";
            string documentDirectory = fileOperations.CreateDocumentRootDirectory();
            string keptDirectory = getKeptDirectory(Doc);
            // Only a document saved earlier with this add-in has a kept folder; otherwise the
            // working folder stays as CreateDocumentRootDirectory leaves it.
            if (Directory.Exists(keptDirectory))
            {
                fileOperations.copyFiles(keptDirectory, documentDirectory);
            }
            // Reloaded after the copy step, so any files just brought over are already in place.
            JalbevioMenu.menuUI.loadDropdown();
            JalbevioMenu.menuUI.loadAddedCitations();
        }

        /// <summary>
        /// Cancel and SaveAsUI are left unchanged, so Word's save goes ahead.
        /// </summary>
        private void Application_DocumentBeforeSave(Document Doc, ref bool SaveAsUI, ref bool Cancel)
        {
            var fileOperations = FileOperations.getIntstance();
            string documentDirectory = fileOperations.GetDocumentRootDirectory();
            // Runs before the copy, so anything it writes to the working folder is carried into
            // the kept folder.
            JalbevioMenu.menuUI.saveAddedCitations();
            // The path returned by CreateFileDirectory is the copy target for the working folder's
            // files.
            fileOperations.copyFiles(documentDirectory, fileOperations.CreateFileDirectory(getKeptDirectory(Doc)));
        }

        /// <summary>
        /// Cancel is left unchanged; the working folder is deleted and the current-folder value
        /// cleared so the next open begins anew.
        /// </summary>
        private void Application_DocumentBeforeClose(Document Doc, ref bool Cancel)
        {
            FileOperations.getIntstance().DeleteDocumentRootDirectory(Constants.CurrentFileRootDirectory);
            Constants.CurrentFileRootDirectory = "";
        }

        /// <summary>
        /// Registers one source type's four parts under the same SourceType key, one part in each
        /// factory.
        /// </summary>
        private void addSourceParts(SourceType type, EntityModalConverter entityConverter, InlineCitationGenerator citationGenerator,
            CitationUiBuilder uiBuilder, ReferenceConverter referenceConverter)
        {
            EntityFactory.AddConverter(type, entityConverter);
            CitationGeneratorFactory.AddGenerator(type, citationGenerator);
            CitationUiBuilderFactory.AddUiBuilder(type, uiBuilder);
            ReferenceConverterFactory.AddConverter(type, referenceConverter);
        }

        #region VSTO generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            // FinishInitialization calls this just before OnStartup raises Startup, so
            // ThisAddIn_Startup runs right after being attached.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }

        #endregion
    }
}
