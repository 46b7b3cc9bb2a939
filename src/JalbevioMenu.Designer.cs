namespace EvtaZa
{
    partial class JalbevioMenu : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public JalbevioMenu()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.jalbevio = this.Factory.CreateRibbonTab();
            this.menugroup = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.existingCitations = this.Factory.CreateRibbonDropDown();
            this.referenceButton = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.jalbevio.SuspendLayout();
            this.menugroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Name = "group1";
            // 
            // jalbevio
            // 
            this.jalbevio.Groups.Add(this.menugroup);
            this.jalbevio.Label = "IRSbangla";
            this.jalbevio.Name = "jalbevio";
            // 
            // menugroup
            // 
            this.menugroup.Items.Add(this.button1);
            this.menugroup.Items.Add(this.existingCitations);
            this.menugroup.Items.Add(this.referenceButton);
            this.menugroup.Name = "menugroup";
            // 
            // button1
            // 
            this.button1.Label = "Add New Source";
            this.button1.Name = "button1";
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.onClickAddNewSource);
            // 
            // existingCitations
            // 
            this.existingCitations.Label = "List";
            this.existingCitations.Name = "existingCitations";
            this.existingCitations.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.existingCitations_SelectionChanged);
            // 
            // referenceButton
            // 
            this.referenceButton.Label = "References";
            this.referenceButton.Name = "referenceButton";
            this.referenceButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.addReferenceSection);
            // 
            // JalbevioMenu
            // 
            this.Name = "JalbevioMenu";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.tab1);
            this.Tabs.Add(this.jalbevio);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.JalbevioMenu_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.jalbevio.ResumeLayout(false);
            this.jalbevio.PerformLayout();
            this.menugroup.ResumeLayout(false);
            this.menugroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        private Microsoft.Office.Tools.Ribbon.RibbonTab jalbevio;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup menugroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton referenceButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown existingCitations;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
    }
}
