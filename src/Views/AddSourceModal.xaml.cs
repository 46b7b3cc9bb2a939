/*
 * Runs a WPF dialog where the user picks a citation source type, fills in the fields for that
 * type, and gets a filled model object handed to a ButtonActions callback. Changing the selection
 * in comboSourceList hides every field group, then shows only the labels and text boxes for the
 * chosen type and resizes the window. Many controls, such as the author, title, year and city
 * boxes, are shared by several types, so the Display methods toggle overlapping sets of controls.
 * On OK, getFormData picks the builder for the selected SourceType, and the result goes to
 * buttonActions before the window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using EvtaZa.Factories;
using EvtaZa.Logging;
using EvtaZa.ViewModels;
using EvtaZa.Utils;
using EvtaZa.Models;

namespace EvtaZa.Views
{

    /// <summary>
    /// Interaction logic for AddSourceModal.xaml
    /// </summary>
    public partial class AddSourceModal : Window
    {
        /// <summary>
        /// Callback supplied by the opener. ButtonOK_Click passes it the built model and its
        /// SourceType. It is not called on Cancel or when index 0 is selected.
        /// </summary>
        ButtonActions buttonActions;
        public AddSourceModal(ButtonActions buttonActions)
        {
            // InitializeComponent runs first so that the named controls exist before
            // InitializeFields sets their visibility.
            InitializeComponent();
            InitializeFields();
            this.buttonActions = buttonActions;
            // Setting the index raises comboSourceList_SelectionChanged when it changes the
            // selection, and that handler lays the form out again for the item at index 1. The 308
            // height and book fields from InitializeFields therefore stay only if that item falls
            // into the handler's book branch or is not an enum.
            comboSourceList.SelectedIndex = 1;
        }
        /// <summary>
        /// Resets the form to the default book layout. Everything is hidden first so that no
        /// control left visible by another type remains, then the window gets the 308 height and
        /// the book fields are shown.
        /// </summary>
        public void InitializeFields()
        {
            this.HideAllFields();
            this.Height = 308;
            this.DisplayBookFields(Visibility.Visible);
        }

        /// <summary>
        /// Hides the two sub-type combo boxes and every field group. Because groups share controls,
        /// the form is cleared by hiding all of them before one group is shown. Calling a single
        /// Display method with Hidden after showing another group would also hide that group's
        /// shared author, title or year controls.
        /// </summary>
        public void HideAllFields()
        {
            // visbiility for combo boxes

            this.labelDictionaryType.Visibility = Visibility.Hidden;
            this.comboDictionaryTypeList.Visibility = Visibility.Hidden;

            this.labelVideoSourceType.Visibility = Visibility.Hidden;
            this.comboVideoSourceTypeList.Visibility = Visibility.Hidden;

            this.DisplayBookFields(Visibility.Hidden);
            this.DisplayBookSectionFields(Visibility.Hidden);
            this.DisplayJournalArticleFields(Visibility.Hidden);
            this.DisplayArticlePeriodicalFields(Visibility.Hidden);
            this.DisplayConferenceProceedingFields(Visibility.Hidden);
            this.DisplayQuotationFields(Visibility.Hidden);
            this.DisplayOrganizationReportFields(Visibility.Hidden);
            this.DisplayOnlineSourceFields(Visibility.Hidden);
            this.DisplayBookletSourceFields(Visibility.Hidden);
            this.DisplayDictionaryOnlineSource(Visibility.Hidden);
            this.DisplayDictionarySourceFields(Visibility.Hidden);
            DisplayVideoSourceFields(Visibility.Hidden);
            DisplayMagazineSourceFields(Visibility.Hidden);
            DisplayThesisSourceFields(Visibility.Hidden);
            this.DisplayPersonalInterviewSourceFields(Visibility.Hidden);
        }

        /// <summary>
        /// Personal interview group. It reuses textboxAuthor under labelPersonalName and reuses
        /// textboxYear, and adds its own month box. PersonalInterviewSourceFormData reads exactly
        /// these three boxes.
        /// </summary>
        private void DisplayPersonalInterviewSourceFields(Visibility status)
        {
            labelPersonalName.Visibility = status;
            labelPersonalInterviewMonth.Visibility = status;
            labelYear.Visibility = status;
            
            textboxAuthor.Visibility = status;
            textboxPersonalInterviewMonth.Visibility = status;
            textboxYear.Visibility = status;
        }

        /// <summary>
        /// Thesis group. It shares the author, title, year, city and country controls with other
        /// types and adds its own subtitle, publisher and URL boxes. ThesisSourceFormData reads
        /// those boxes rather than the general textboxPublisher.
        /// </summary>
        private void DisplayThesisSourceFields(Visibility status)
        {
            labelAuthor.Visibility = status;
            labelTitle.Visibility = status;
            labelYear.Visibility = status;
            labelThesisSubtitle.Visibility = status;
            labelCity.Visibility = status;
            labelCountry.Visibility = status;
            labelThesisPublisher.Visibility = status;
            labelThesisURL.Visibility = status;

            textboxAuthor.Visibility = status;
            textboxTitle.Visibility = status;
            textboxYear.Visibility = status;
            textboxThesisSubtitle.Visibility = status;
            textboxCity.Visibility = status;
            textboxCountry.Visibility = status;
            textboxThesisPublisher.Visibility = status;
            textboxThesisURL.Visibility = status;
        }

        /// <summary>
        /// Magazine group. Besides the shared author, title, year, month, day and pages controls,
        /// it shows labelQuotationChapter and textboxQuotationChapter, the same controls the
        /// quotation group uses. Text typed in that box under one of these types is still there
        /// after switching to the other.
        /// </summary>
        private void DisplayMagazineSourceFields(Visibility status)
        {
            labelAuthor.Visibility = status;
            labelTitle.Visibility = status;
            labelYear.Visibility = status;

            labelMonth.Visibility = status;
            labelDay.Visibility = status;
            labelMagazinePublisher.Visibility = status;
            labelQuotationChapter.Visibility = status;
            labelPages.Visibility = status;

            textboxAuthor.Visibility = status;
            textboxTitle.Visibility = status;
            textboxYear.Visibility = status;
            
            textboxMonth.Visibility = status;
            textboxDay.Visibility = status;
            textboxMagazinePublisher.Visibility = status;
            textboxQuotationChapter.Visibility = status;
            
            textboxPages.Visibility = status;

        }

        /// <summary>
        /// Video group: the shared author, title, year, city and country controls plus director,
        /// producer and URL boxes. The video-type combo box is not toggled here; HideAllFields
        /// hides it and the VIDEO branch of the selection handler shows it.
        /// </summary>
        private void DisplayVideoSourceFields(Visibility status)
        {
            labelAuthor.Visibility = status;
            labelTitle.Visibility = status;
            labelYear.Visibility = status;
            labelCity.Visibility = status;
            labelCountry.Visibility = status;
            labelDirector.Visibility = status;
            labelProducer.Visibility = status;
            labelVideoURL.Visibility = status;

            textboxAuthor.Visibility = status;
            textboxTitle.Visibility = status;
            textboxYear.Visibility = status;
            textboxCity.Visibility = status;
            textboxCountry.Visibility = status;
            textboxDirector.Visibility = status;
            textboxProducer.Visibility = status;
            textboxVideoURL.Visibility = status;
        }
        
        /// <summary>
        /// Book group, used as the default layout: author, title, year, city and publisher. The
        /// BOOK_SECTION branch also calls this, so the city and publisher boxes read by
        /// getBookSectionSourceFormData are visible alongside the section fields.
        /// </summary>
        public void DisplayBookFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelCity.Visibility = status;
            this.labelPublisher.Visibility = status;
            this.textboxCity.Visibility = status;
            this.textboxPublisher.Visibility = status;
        }

        /// <summary>
        /// Book section extras: the shared author, title and year controls plus book title and
        /// pages. On its own it does not show city or publisher, so the selection handler pairs it
        /// with DisplayBookFields.
        /// </summary>
        public void DisplayBookSectionFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelBookTitle.Visibility = status;
            this.labelPages.Visibility = status;
            this.textboxPages.Visibility = status;
            textboxBookTitle.Visibility = status;
        }
        
        /// <summary>
        /// Journal article group: the shared author, title, year and pages controls plus journal
        /// name, volume and issue. These are the boxes getJournalArticleSourceFormData reads.
        /// </summary>
        public void DisplayJournalArticleFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelJournalName.Visibility = status;
            this.labelVolume.Visibility = status;
            this.labelIssue.Visibility = status;
            this.labelPages.Visibility = status;

            this.textboxPages.Visibility = status;
            this.textboxJournalName.Visibility = status;
            this.textboxVolume.Visibility = status;
            this.textboxIssue.Visibility = status;
        }
        
        /// <summary>
        /// Article in a periodical: the shared author, title, year, month, day and pages controls
        /// plus the periodical title box.
        /// </summary>
        public void DisplayArticlePeriodicalFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelPeriodicalTitle.Visibility = status;
            this.labelMonth.Visibility = status;
            this.labelDay.Visibility = status;
            this.labelPages.Visibility = status;

            this.textboxPages.Visibility = status;
            this.textboxPeriodicalTitle.Visibility = status;
            this.textboxMonth.Visibility = status;
            this.textboxDay.Visibility = status;
        }
        
        /// <summary>
        /// Conference proceedings: the shared author, title, year and city controls plus the
        /// conference publication name box.
        /// </summary>
        public void DisplayConferenceProceedingFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelConferencePublicationName.Visibility = status;
            this.labelCity.Visibility = status;

            this.textboxConferencePublicationName.Visibility = status;
            this.textboxCity.Visibility = status;
        }
        
        /// <summary>
        /// Quotation group. It toggles textboxTitle but not labelTitle, and it shows labelQuotation
        /// with no paired box. Its chapter and pages boxes are separate from textboxPages, and
        /// getQuotationFormData reads textboxQuotationPages for Page.
        /// </summary>
        public void DisplayQuotationFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelQuotationChapter.Visibility = status;
            this.textboxQuotationChapter.Visibility = status;
            this.labelQuotationPages.Visibility = status;
            this.textboxQuotationPages.Visibility = status;
            this.labelQuotation.Visibility = status;
        }
        
        /// <summary>
        /// Organization report group. It uses the organization full-name and short-name boxes in
        /// place of author, together with the shared title, year, city and publisher controls.
        /// </summary>
        public void DisplayOrganizationReportFields(Visibility status)
        {
            this.labelOrganizationFullName.Visibility = status;
            this.textboxOrganizationName.Visibility = status;
            this.labelOrganizationShortName.Visibility = status;
            this.textboxOrganizationShortName.Visibility = status;

            this.labelTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelCity.Visibility = status;
            this.textboxCity.Visibility = status;
            this.labelPublisher.Visibility = status;
            this.textboxPublisher.Visibility = status;
        }
        
        /// <summary>
        /// Online source group. Here textboxTitle is labelled by labelOnlineWebTitle, and the
        /// shared pages box is shown; it is also what supplies the Page value. Subtitle, month,
        /// day, visit date and URL boxes complete the group.
        /// </summary>
        public void DisplayOnlineSourceFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelOnlineWebTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelOnlineSubTitle.Visibility = status;
            this.textboxOnlineSubtitle.Visibility = status;

            this.labelMonth.Visibility = status;
            this.textboxMonth.Visibility = status;

            this.labelDay.Visibility = status;
            this.textboxDay.Visibility = status;

            this.labelPages.Visibility = status;
            this.textboxPages.Visibility = status;

            this.labelOnlineVisitedDate.Visibility = status;
            this.textboxOnlineVisitedDate.Visibility = status;

            this.labelOnlineURL.Visibility = status;
            this.textboxOnlineURL.Visibility = status;
        }
        
        /// <summary>
        /// Booklet group: the shared author, title, year and city controls plus brochure name,
        /// organization name and proposal date boxes.
        /// </summary>
        public void DisplayBookletSourceFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelTitle.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelCity.Visibility = status;
            this.textboxCity.Visibility = status;
            this.labelBookletBrochureName.Visibility = status;
            this.textboxBookletBrochureName.Visibility = status;

            this.labelBookletOrganizationName.Visibility = status;
            this.textboxBookletOrganizationName.Visibility = status;
            this.labelBookletProposalDate.Visibility = status;
            this.textboxBookletProposalDate.Visibility = status;
        }

        /// <summary>
        /// Print dictionary group. Here textboxTitle is labelled by labelDictionaryFullName, so
        /// labelTitle is set to Hidden whatever status is passed. The group also shows the shared
        /// author, year, city and publisher controls plus short-name and print-version boxes.
        /// </summary>
        public void DisplayDictionarySourceFields(Visibility status)
        {
            this.labelAuthor.Visibility = status;
            this.textboxAuthor.Visibility = status;
            this.labelDictionaryFullName.Visibility = status;
            this.textboxTitle.Visibility = status;
            this.labelYear.Visibility = status;
            this.textboxYear.Visibility = status;

            this.labelCity.Visibility = status;
            this.labelPublisher.Visibility = status;
            this.textboxCity.Visibility = status;
            this.textboxPublisher.Visibility = status;

            this.labelDictionaryShortName.Visibility = status;
            this.labelDictionaryPrintVersion.Visibility = status;
            this.textboxDictionaryShortName.Visibility = status;
            this.textboxDictionaryPrintVersion.Visibility = status;
            this.labelTitle.Visibility = System.Windows.Visibility.Hidden;

        }
        /// <summary>
        /// If index 0 is selected, the dialog stays open and nothing is called. For any other
        /// index, SelectedValue is cast to SourceType, the same assumption the selection handler
        /// makes when it compares values against SourceType members.
        /// </summary>
        private void ButtonOK_Click(object sender, RoutedEventArgs e)
        {
            // get the current selected source type and create an object that is meant to match in the source factory.
            if (comboSourceList.SelectedIndex == 0)
            {
                return;
            }
            var sourceType = (SourceType) comboSourceList.SelectedValue;
            // The model is built from what the text boxes hold at click time. Only the boxes the
            // matching builder reads reach the object, whatever was typed into boxes of other
            // types. The callback runs before Close, while the window still exists.
            buttonActions.buttonClick(this.getFormData(sourceType), sourceType);
            this.Close();
        }

        /// <summary>
        /// Closes without calling buttonActions, so nothing typed is passed on.
        /// </summary>
        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps the source type to its builder through a chain of equality checks. Any value not
        /// listed, including the book type, falls through to getBookSourceFormData. The return type
        /// is Object, so the SourceType passed alongside it is what identifies the model class the
        /// callback receives.
        /// </summary>
        private Object getFormData(SourceType type)
        {
            if (type == SourceType.BOOK_SECTION) 
                return this.getBookSectionSourceFormData();
            if (type == SourceType.JOURNAL_ARTICLE)
                return this.getJournalArticleSourceFormData();
            if (type == SourceType.ARTICLE_IN_A_PERIODICAL)
                return this.getArticlePeriodicalSourceFormData();
            if (type == SourceType.CONFERENCE_PROCEEDINGS)
                return this.getConferenceSourceFormData();
            if (type == SourceType.QUOTATION)
                return this.getQuotationFormData();
            if (type == SourceType.ORGANIZATION_REPORT)
                return this.getOrganizationReportFormData();
            if (type == SourceType.ONLINE_INTERNET)
                return this.OnlineSourceFormData();
            if (type == SourceType.BOOKLET)
                return this.BookletSourceFormData();
            if (type == SourceType.DICTIONARY)
                return this.DictionarySourceFormData();
            if (type == SourceType.VIDEO)
                return this.VideoSourceFormData();
            if (type == SourceType.MAGAZINE)
                return this.MagazineSourceFormData();
            if (type == SourceType.THESIS)
                return this.ThesisSourceFormData();
            if (type == SourceType.PERSONAL_INTERVIEW)
                return this.PersonalInterviewSourceFormData();

            return this.getBookSourceFormData();
        }

        /// <summary>
        /// Only author, year and interview month are read.
        /// </summary>
        private Object PersonalInterviewSourceFormData()
        {
            return new PersonalInterviewModel()
            {
                Author = this.textboxAuthor.Text,
                Year = this.textboxYear.Text,
                Month = this.textboxPersonalInterviewMonth.Text
            };            
        }

        /// <summary>
        /// Publisher comes from the thesis-specific box, not from textboxPublisher.
        /// </summary>
        private Object ThesisSourceFormData()
        {
            return new ThesisSourceModel()
            {
                Author = this.textboxAuthor.Text,
                City = this.textboxCity.Text,
                Publisher = this.textboxThesisPublisher.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                Subtitle = this.textboxThesisSubtitle.Text,
                URL = this.textboxThesisURL.Text,
                Country = this.textboxCountry.Text
            };
        }

        /// <summary>
        /// Chapter is read from the quotation chapter box, which the magazine group shares with the
        /// quotation group.
        /// </summary>
        private Object MagazineSourceFormData()
        {
            return new MagazineNewsSourceModel()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                Pages = this.textboxPages.Text,
                Day = this.textboxDay.Text,
                Chapter = this.textboxQuotationChapter.Text,
                Month = this.textboxMonth.Text,
                Publisher = this.textboxMagazinePublisher.Text
            };
        }

        /// <summary>
        /// VideoSource is YOUTUBE only when the video-type combo is at index 0. Any other index,
        /// including -1 when nothing is selected, gives DVD.
        /// </summary>
        private Object VideoSourceFormData()
        {
            return new VideoSourceModel()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                City = this.textboxCity.Text,
                Country = this.textboxCountry.Text,
                Director = this.textboxDirector.Text,
                Producer = this.textboxProducer.Text,
                URL = this.textboxVideoURL.Text,
                VideoSource = comboVideoSourceTypeList.SelectedIndex == 0 ? VIDEO_SOURCE.YOUTUBE : VIDEO_SOURCE.DVD
            };
        }

        /// <summary>
        /// DictionaryMode follows the same rule: index 0 gives BOOK_DICTIONARY and every other
        /// index gives ONLINE. All dictionary boxes are read in both modes. For an online
        /// dictionary, values such as publisher and short name are still copied from their hidden
        /// boxes.
        /// </summary>
        private Object DictionarySourceFormData()
        {
            return new DictionarySourceModel()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                Publisher = this.textboxPublisher.Text,
                City = this.textboxCity.Text,
                ShortName = this.textboxDictionaryShortName.Text,
                PrintVersion = this.textboxDictionaryPrintVersion.Text,
                DictionaryMode = comboDictionaryTypeList.SelectedIndex == 0 ? DICTIONARY_MODE.BOOK_DICTIONARY : DICTIONARY_MODE.ONLINE,
                URL = this.textboxDictionaryURL.Text
            };
        }

        /// <summary>
        /// Reads the shared author, title, year and city boxes plus the three booklet-specific
        /// ones.
        /// </summary>
        private Object BookletSourceFormData()
        {
            return new BookletSourceModel()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                City = this.textboxCity.Text,
                BrochureName = this.textboxBookletBrochureName.Text,
                OrganizationName = this.textboxBookletOrganizationName.Text,
                ProposalDate = this.textboxBookletProposalDate.Text
            };
        }
        /// <summary>
        /// Default builder, also used for any source type that getFormData does not list.
        /// </summary>
        private BookSource getBookSourceFormData()
        {
            return new BookSource()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                City = this.textboxCity.Text,
                Publisher = this.textboxPublisher.Text
            };
        }
        
        /// <summary>
        /// Page comes from textboxQuotationPages, not from the shared textboxPages.
        /// </summary>
        private Quotation getQuotationFormData()
        {
            return new Quotation()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                Chapter = this.textboxQuotationChapter.Text,
                Page = this.textboxQuotationPages.Text
            };
        }
        
        private JournalArticle getJournalArticleSourceFormData()
        {
            return new JournalArticle()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                JournalName = this.textboxJournalName.Text,
                Volume = this.textboxVolume.Text,
                Issue = this.textboxIssue.Text,
                Pages = this.textboxPages.Text
            };
        }
        
        /// <summary>
        /// Reads the same five boxes that DisplayConferenceProceedingFields shows.
        /// </summary>
        private ConferenceProceedings getConferenceSourceFormData()
        {
            return new ConferenceProceedings()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                City = this.textboxCity.Text,
                ConferencePublicationName = this.textboxConferencePublicationName.Text
            };
        }
        
        /// <summary>
        /// Reads city and publisher as well as the section fields. These are the book-group boxes
        /// that the BOOK_SECTION layout also shows.
        /// </summary>
        private BookSectionSource getBookSectionSourceFormData()
        {
            return new BookSectionSource()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                City = this.textboxCity.Text,
                Publisher = this.textboxPublisher.Text,
                BookTitle = this.textboxBookTitle.Text,
                Pages = this.textboxPages.Text
            };
        }
        
        private ArticlePeriodical getArticlePeriodicalSourceFormData()
        {
            return new ArticlePeriodical()
            {
                Author = this.textboxAuthor.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                PeriodicalTitle = this.textboxPeriodicalTitle.Text,
                Month = this.textboxMonth.Text,
                Day = this.textboxDay.Text,
                Pages = this.textboxPages.Text
            };
        }
        
        /// <summary>
        /// No author is read; the organization full-name box fills FullName.
        /// </summary>
        private OrganizationReport getOrganizationReportFormData()
        {
            return new OrganizationReport()
            {
                FullName = this.textboxOrganizationName.Text,
                ShortName = this.textboxOrganizationShortName.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                City = this.textboxCity.Text,
                Publisher = this.textboxPublisher.Text
            };
        }

        /// <summary>
        /// Page is taken from the shared textboxPages, the same box several other types use for
        /// Pages.
        /// </summary>
        private OnlineInternetSource OnlineSourceFormData()
        {
            return new OnlineInternetSource()
            {
                Author = this.textboxAuthor.Text,
                Subtitle = this.textboxOnlineSubtitle.Text,
                Title = this.textboxTitle.Text,
                Year = this.textboxYear.Text,
                Month = this.textboxMonth.Text,
                Day = this.textboxDay.Text,
                VisitDate = this.textboxOnlineVisitedDate.Text,
                URL = this.textboxOnlineURL.Text,
                Page = this.textboxPages.Text
            };
        }


        /// <summary>
        /// Lays the form out again whenever the main source type changes. A selected value that is
        /// not an enum, such as null, leaves the current layout untouched. Otherwise everything is
        /// hidden first, then exactly one branch sets the window height and shows its group. For
        /// example, ONLINE_INTERNET gives height 410 and the online group, and any enum not listed
        /// gets the 308 book layout.
        /// </summary>
        private void comboSourceList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = (ComboBox) sender;
            if (comboBox.SelectedValue is System.Enum)
            {
                this.HideAllFields();
                if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.BOOK_SECTION))
                {
                    // Both groups are shown so that the union of the book and section fields is
                    // visible. The shared author, title and year controls are set Visible twice
                    // and stay visible.
                    this.Height = 360;
                    this.DisplayBookFields(Visibility.Visible);
                    this.DisplayBookSectionFields(Visibility.Visible);
                }
                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.JOURNAL_ARTICLE))
                {
                    this.Height = 360;
                    this.DisplayJournalArticleFields(Visibility.Visible);
                }
                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.ARTICLE_IN_A_PERIODICAL))
                {
                    this.Height = 360;
                    this.DisplayArticlePeriodicalFields(Visibility.Visible);
                }
                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.CONFERENCE_PROCEEDINGS))
                {
                    this.Height = 308;
                    this.DisplayConferenceProceedingFields(Visibility.Visible);
                }
                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.QUOTATION))
                {
                    this.Height = 308;
                    this.DisplayQuotationFields(Visibility.Visible);
                }
                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.ORGANIZATION_REPORT))
                {
                    this.Height = 330;
                    this.DisplayOrganizationReportFields(Visibility.Visible);
                }

                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.ONLINE_INTERNET))
                {
                    this.Height = 410;
                    this.DisplayOnlineSourceFields(Visibility.Visible);
                }
                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.BOOKLET))
                {
                    this.Height = 360;
                    this.DisplayBookletSourceFields(Visibility.Visible);
                }

                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.DICTIONARY))
                {
                    // Shows the dictionary-type combo and the print dictionary fields at 360.
                    // Switching to the online dictionary layout is done by
                    // comboDictionaryTypeList_SelectionChanged.
                    this.Height = 360;
                    this.labelDictionaryType.Visibility = Visibility.Visible;
                    this.comboDictionaryTypeList.Visibility = Visibility.Visible;
                    DisplayDictionarySourceFields(Visibility.Visible);
                }

                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.VIDEO))
                {
                    // The video-type combo is shown only in this branch; HideAllFields hides it
                    // again on the next change of type.
                    this.Height = 400;
                    this.labelVideoSourceType.Visibility = Visibility.Visible;
                    this.comboVideoSourceTypeList.Visibility = Visibility.Visible;
                    DisplayVideoSourceFields(Visibility.Visible);
                }

                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.MAGAZINE))
                {
                    this.Height = 400;
                    this.DisplayMagazineSourceFields(Visibility.Visible);
                }

                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.THESIS))
                {
                    this.Height = 400;
                    this.DisplayThesisSourceFields(Visibility.Visible);
                }

                else if (((System.Enum)comboBox.SelectedValue).Equals(SourceType.PERSONAL_INTERVIEW))
                {
                    this.Height = 308;
                    this.DisplayPersonalInterviewSourceFields(Visibility.Visible);
                }
                else
                {
                    // Fallback for enums not matched above: the same 308 book layout that
                    // InitializeFields sets.
                    this.Height = 308;
                    this.DisplayBookFields(Visibility.Visible);
                }
            }
        }

        /// <summary>
        /// The null check returns early while labelAuthor is still unassigned, which happens if
        /// this event fires before InitializeComponent has connected the named controls. Index 0
        /// selects the print layout at height 360; any other index selects the online layout at
        /// height 280.
        /// </summary>
        private void comboDictionaryTypeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (labelAuthor == null) return;
            if (((ComboBox) sender).SelectedIndex == 0)
            {
                this.Height = 360;
                // Hiding comes before showing because both dictionary groups share labelYear,
                // textboxYear, textboxTitle and labelDictionaryFullName. With the calls reversed,
                // those shared controls would end up hidden. For example, in the online branch,
                // hiding the print fields after showing the online ones would leave only the URL
                // label and box visible.
                DisplayDictionaryOnlineSource(Visibility.Hidden); 
                DisplayDictionarySourceFields(Visibility.Visible);
            }
            else
            {
                this.Height = 280;
                DisplayDictionarySourceFields(Visibility.Hidden);
                DisplayDictionaryOnlineSource(Visibility.Visible);
            }
        }

        /// <summary>
        /// Online dictionary group: the URL label and box, plus the full name shown through
        /// textboxTitle and the year. Author, city and publisher are not part of it, although
        /// DictionarySourceFormData still reads them.
        /// </summary>
        private void DisplayDictionaryOnlineSource(Visibility visibility)
        {
            labelDictionaryURL.Visibility = visibility;
            labelDictionaryFullName.Visibility = visibility;
            labelYear.Visibility = visibility;

            textboxDictionaryURL.Visibility = visibility;
            textboxYear.Visibility = visibility;
            textboxTitle.Visibility = visibility;
        }
    }
}
