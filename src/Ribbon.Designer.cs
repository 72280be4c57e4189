namespace Translation_Tools
{
    partial class Ribbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Ribbon()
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
            this.translationToolsTab = this.Factory.CreateRibbonTab();
            this.groupIndexes = this.Factory.CreateRibbonGroup();
            this.boxTab = this.Factory.CreateRibbonBox();
            this.buttonReplace = this.Factory.CreateRibbonButton();
            this.buttonSort = this.Factory.CreateRibbonButton();
            this.buttonRestore = this.Factory.CreateRibbonButton();
            this.buttonReplacePageNumbers = this.Factory.CreateRibbonButton();
            this.groupAbout = this.Factory.CreateRibbonGroup();
            this.labelAboutName = this.Factory.CreateRibbonLabel();
            this.labelAboutCopyright = this.Factory.CreateRibbonLabel();
            this.labelAboutLicense = this.Factory.CreateRibbonLabel();
            this.translationToolsTab.SuspendLayout();
            this.groupIndexes.SuspendLayout();
            this.boxTab.SuspendLayout();
            this.groupAbout.SuspendLayout();
            // 
            // translationToolsTab
            // 
            this.translationToolsTab.Groups.Add(this.groupIndexes);
            this.translationToolsTab.Groups.Add(this.groupAbout);
            this.translationToolsTab.Label = "Translation Tools";
            this.translationToolsTab.Name = "translationToolsTab";
            // 
            // groupIndexes
            // 
            this.groupIndexes.Items.Add(this.boxTab);
            this.groupIndexes.Items.Add(this.buttonReplacePageNumbers);
            this.groupIndexes.Label = "Indexes";
            this.groupIndexes.Name = "groupIndexes";
            // 
            // boxTab
            // 
            this.boxTab.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.boxTab.Items.Add(this.buttonReplace);
            this.boxTab.Items.Add(this.buttonSort);
            this.boxTab.Items.Add(this.buttonRestore);
            this.boxTab.Name = "boxTab";
            // 
            // buttonReplace
            // 
            this.buttonReplace.Label = "Replace Tabs";
            this.buttonReplace.Name = "buttonReplace";
            this.buttonReplace.OfficeImageId = "TableOfContentsRemove";
            this.buttonReplace.ShowImage = true;
            this.buttonReplace.SuperTip = "Replaces leading tabs for each sentence with the text in some previous sentence w" +
                "hich has one leading tab less. Use this to be able to sort a tab-leaded index.";
            this.buttonReplace.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonReplace_Click);
            // 
            // buttonSort
            // 
            this.buttonSort.Label = "Sort";
            this.buttonSort.Name = "buttonSort";
            this.buttonSort.OfficeImageId = "SortDialogClassic";
            this.buttonSort.ShowImage = true;
            this.buttonSort.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSort_Click);
            // 
            // buttonRestore
            // 
            this.buttonRestore.Label = "Restore Tabs";
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.OfficeImageId = "TableOfContentsDialog";
            this.buttonRestore.ShowImage = true;
            this.buttonRestore.SuperTip = "Replaces the leading text on each sentence with a tab, when the text also appear" +
                "s on some previous line. Use this to restore the tabs after sorting the index.";
            this.buttonRestore.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonRestore_Click);
            // 
            // buttonReplacePageNumbers
            // 
            this.buttonReplacePageNumbers.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonReplacePageNumbers.Label = "Replace Page Numbers";
            this.buttonReplacePageNumbers.Name = "buttonReplacePageNumbers";
            this.buttonReplacePageNumbers.OfficeImageId = "PageNumberFieldInsertGallery";
            this.buttonReplacePageNumbers.ShowImage = true;
            this.buttonReplacePageNumbers.SuperTip = "Replaces page numbers with the associated titles from another file.";
            this.buttonReplacePageNumbers.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonReplacePageNumbers_Click);
            // 
            // groupAbout
            // 
            this.groupAbout.Items.Add(this.labelAboutName);
            this.groupAbout.Items.Add(this.labelAboutCopyright);
            this.groupAbout.Items.Add(this.labelAboutLicense);
            this.groupAbout.Label = "About";
            this.groupAbout.Name = "groupAbout";
            // 
            // labelAboutName
            // 
            this.labelAboutName.Label = "<name>";
            this.labelAboutName.Name = "labelAboutName";
            // 
            // labelAboutCopyright
            // 
            this.labelAboutCopyright.Label = "<copyright>";
            this.labelAboutCopyright.Name = "labelAboutCopyright";
            // 
            // labelAboutLicense
            // 
            this.labelAboutLicense.Label = "<license>";
            this.labelAboutLicense.Name = "labelAboutLicense";
            // 
            // Ribbon
            // 
            this.Name = "Ribbon";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.translationToolsTab);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon_Load);
            this.translationToolsTab.ResumeLayout(false);
            this.translationToolsTab.PerformLayout();
            this.groupIndexes.ResumeLayout(false);
            this.groupIndexes.PerformLayout();
            this.boxTab.ResumeLayout(false);
            this.boxTab.PerformLayout();
            this.groupAbout.ResumeLayout(false);
            this.groupAbout.PerformLayout();

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab translationToolsTab;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupIndexes;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxTab;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonReplace;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonSort;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonRestore;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonReplacePageNumbers;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupAbout;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelAboutName;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelAboutCopyright;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelAboutLicense;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon Ribbon
        {
            get { return this.GetRibbon<Ribbon>(); }
        }
    }
}
