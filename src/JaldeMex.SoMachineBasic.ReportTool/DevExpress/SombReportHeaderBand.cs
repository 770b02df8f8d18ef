/*
 * Releases a report header band with its child controls: Dispose() calls Dispose(true), which
 * unlinks each child's bookmark parent, disposes the child, empties Controls and finally runs the
 * base band's Dispose.
 */
using System;
using DevExpress.XtraReports.UI;

namespace JaldeMex.Automation.SoMachineBasic.ReportTool
{
    public class SombReportHeaderBand : ReportHeaderBand
    {
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected override void Dispose(bool disposing)
        {
            if( this.IsDisposed )
                return;
            // When disposing is false, only the base cleanup runs.
            if( disposing )
            {
                for( Int32 iCounter = 0; iCounter < this.Controls.Count; iCounter++ )
                {
                    Controls[iCounter].BookmarkParent = null;
                    Controls[iCounter].Dispose();
                }
                this.Controls.Clear();
            }
            base.Dispose( disposing );
        }
    }
}
