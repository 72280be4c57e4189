/*
 * Links each ribbon button to one static IndexTabs operation on the active document, and fills the
 * About labels when the ribbon loads. The intended sequence is Replace Tabs, Sort, then Restore
 * Tabs, so sorting sees flattened, comma-prefixed entries.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;


namespace Translation_Tools
{
    public partial class Ribbon
    {
        private void Ribbon_Load(object sender, RibbonUIEventArgs e)
        {
            // The version shown is read from the add-in assembly at load time.
            labelAboutName.Label = "Translation Tools " + this.GetType().Assembly.GetName().Version.ToString();
            labelAboutCopyright.Label = "Copyright (C) 2009-2012 sampleforge.example";
            labelAboutLicense.Label = "Licensed under the GPL";
        }

        private void buttonReplace_Click(object sender, RibbonControlEventArgs e)
        {
            IndexTabs.RemoveTabs();
        }

        private void buttonSort_Click(object sender, RibbonControlEventArgs e)
        {
            IndexTabs.Sort();
        }

        private void buttonRestore_Click(object sender, RibbonControlEventArgs e)
        {
            IndexTabs.InsertTabs();
        }

        private void buttonReplacePageNumbers_Click(object sender, RibbonControlEventArgs e)
        {
            IndexTabs.ReplacePageNumbers();
        }
    }
}
