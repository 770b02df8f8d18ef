/*
 * Releases a detail report band and everything nested in it: Dispose(true) first disposes each
 * child band and clears Bands, then unlinks and disposes each child control and clears Controls,
 * and finally lets the base band clean up.
 */
using System;
using DevExpress.XtraReports.UI;

namespace JaldeMex.Automation.SoMachineBasic.ReportTool
{
    public class SombDetailReportBand : DetailReportBand
    {
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    
        protected override void Dispose(bool disposing)
        {
            // Returns at once if this band is already disposed, so a repeated call does not touch
            // the child bands again.
            if( this.IsDisposed )
                return;

            if( disposing )
            {
                for( Int32 iCounter = 0; iCounter < this.Bands.Count; iCounter++ )
                {
                    Bands[iCounter].Dispose();
                }
                this.Bands.Clear();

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
