/*
 * Attaches empty Startup and Shutdown handlers; the generated FinishInitialization calls
 * InternalStartup before OnStartup, so they are attached before startup fires.
 */
using System;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace Translation_Tools
{
    public partial class ThisAddIn
    {
        private void ThisAddIn_Startup(object sender, System.EventArgs e) { }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e) { }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }
    }
}
