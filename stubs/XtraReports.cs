// Stand-in for DevExpress.XtraReports.UI, which no registry serves here: only the members the report tool's classes call.
// Its Dispose marks a control disposed and does not dispose children: that is the Somb classes' work.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();

        public XRControl BookmarkParent { get; set; }

        public bool IsDisposed { get; private set; }

        protected override void Dispose(bool disposing)
        {
            this.IsDisposed = true;
            base.Dispose( disposing );
        }
    }

    public class Band : XRControl
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class XtraReportBase : Band
    {
        public List<Band> Bands { get; } = new List<Band>();
    }

    public class DetailReportBand : XtraReportBase
    {
    }

    public class XtraReport : XtraReportBase
    {
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }
}
