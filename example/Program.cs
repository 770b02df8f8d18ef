/*
 * Builds a report whose header band holds a title control and whose detail band holds a subreport
 * over a second report. It prints the counts and disposed flags of each part before and after
 * disposing the root. It then prints whether the four commands of a preview model over a new
 * report can execute.
 */
using System;
using DevExpress.XtraReports.UI;

namespace JaldeMex.Automation.SoMachineBasic.ReportTool.Example
{
    public static class Program
    {
        public static void Main()
        {
            SombReport report = new SombReport();
            SombReportHeaderBand header = new SombReportHeaderBand();
            // The title's bookmark parent is the report itself, though the control sits in the
            // header's Controls list.
            XRControl title = new XRControl { BookmarkParent = report };
            header.Controls.Add( title );
            SombDetailBand detail = new SombDetailBand();
            SombReport source = new SombReport();
            SombSubReport subReport = new SombSubReport { ReportSource = source };
            detail.Controls.Add( subReport );
            report.Bands.Add( header );
            report.Bands.Add( detail );

            Console.WriteLine( "Report holds " + report.Bands.Count + " bands; header " + header.Controls.Count + " control, detail a subreport of a " + subReport.ReportSource.GetType().Name );
            report.Dispose();
            // ReportSource is compared with null here instead of read through GetType as above, so
            // this line still prints if disposal cleared the source.
            Console.WriteLine( "Disposed: report holds " + report.Bands.Count + " bands, header " + header.Controls.Count + " controls, subreport source " + ( subReport.ReportSource == null ? "none" : "kept" ) );
            Console.WriteLine( "Report disposed " + report.IsDisposed + ", header " + header.IsDisposed + ", title " + title.IsDisposed + ", detail " + detail.IsDisposed + ", subreport " + subReport.IsDisposed + ", its source " + source.IsDisposed );

            // A new report is passed here because the first one is already disposed.
            SombReportPreviewModel preview = new SombReportPreviewModel( new SombReport() );
            Console.WriteLine( "Preview can open " + preview.OpenCommand.CanExecute( null ) + ", save " + preview.SaveCommand.CanExecute( null )
                + ", show search panel " + preview.ShowSearchPanelCommand.CanExecute( null ) + ", show document map " + preview.ShowDocumentMapCommand.CanExecute( null ) );
        }
    }
}
