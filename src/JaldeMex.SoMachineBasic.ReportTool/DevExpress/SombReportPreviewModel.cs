/*
 * Preview model for a report that turns off four commands: each Can override returns false
 * whatever the parameter, so open, save, search panel and document map are reported as
 * unavailable.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.Printing;

namespace JaldeMex.Automation.SoMachineBasic.ReportTool
{
    public class SombReportPreviewModel : XtraReportPreviewModel
    {
        /// <summary>
        /// Passes the report straight to the base model; nothing else is set up here.
        /// </summary>
        public SombReportPreviewModel(XtraReport xtraReport): base(xtraReport)
        {
        }

        protected override bool CanOpen(object parameter)
        {
            return false;
        }

        protected override bool CanSave(object parameter)
        {
            return false;
        }

        protected override bool CanShowSearchPanel(object parameter)
        {
            return false;
        }

        protected override bool CanShowDocumentMap(object parameter)
        {
            return false;
        }
    }
}
