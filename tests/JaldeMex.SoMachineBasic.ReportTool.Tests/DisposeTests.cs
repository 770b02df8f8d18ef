/*
 * Checks that disposing each Somb class tears down what lies below it and nothing above. xUnit
 * builds a new instance for each test, so each test gets a fresh shared tree: report, header,
 * detail report with a nested band, and a subreport whose source report has a group header band.
 * Each test disposes one node and checks it and its descendants through AssertDisposed.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Xunit;

namespace JaldeMex.Automation.SoMachineBasic.ReportTool.Tests
{
    public class DisposeTests
    {
        /// <summary>
        /// Band types with no nested bands or subreport, fed to the theories that need a standalone
        /// band.
        /// </summary>
        public static readonly TheoryData<Type> PlainBands = new TheoryData<Type>
        {
            typeof( SombTopMarginBand ), typeof( SombBottomMarginBand ), typeof( SombReportHeaderBand ),
            typeof( SombReportFooterBand ), typeof( SombGroupHeaderBand ), typeof( SombDetailBand ),
        };

        /// <summary>
        /// Maps each parent to the child control AddControl gave it; a second call on the same
        /// parent overwrites the entry.
        /// </summary>
        private readonly Dictionary<XRControl, XRControl> controlOf = new Dictionary<XRControl, XRControl>();
        private readonly SombReport report = new SombReport();
        /// <summary>
        /// Set into the report's printing system so a test can check that disposal leaves a
        /// different reflector in place.
        /// </summary>
        private readonly ProgressReflector reflector = new ProgressReflector();
        private readonly SombReportHeaderBand header = new SombReportHeaderBand();
        private readonly SombDetailReportBand detailReport = new SombDetailReportBand();
        private readonly SombDetailBand nested = new SombDetailBand();
        private readonly SombSubReport subReport = new SombSubReport();
        private readonly SombReport source = new SombReport();
        private readonly SombGroupHeaderBand sourceBand = new SombGroupHeaderBand();

        public DisposeTests()
        {
            this.report.PrintingSystem.ProgressReflector = this.reflector;
            this.report.Bands.Add( this.header );
            this.report.Bands.Add( this.detailReport );
            this.detailReport.Bands.Add( this.nested );
            this.header.Controls.Add( this.subReport );
            this.subReport.ReportSource = this.source;
            this.source.Bands.Add( this.sourceBand );
            // The source report is left out, so AssertDisposed would throw a KeyNotFoundException
            // for it; tests check only its IsDisposed flag.
            foreach( XRControl parent in new XRControl[] { this.report, this.header, this.detailReport, this.nested, this.subReport, this.sourceBand } )
                this.AddControl( parent );
        }

        private XRControl AddControl(XRControl parent)
        {
            XRControl control = new XRControl { BookmarkParent = parent };
            parent.Controls.Add( control );
            this.controlOf[parent] = control;
            return control;
        }

        /// <summary>
        /// A part counts as torn down when it is disposed, its Controls and any Bands are empty,
        /// and its recorded child is disposed with BookmarkParent cleared.
        /// </summary>
        private void AssertDisposed(params XRControl[] parts)
        {
            foreach( XRControl part in parts )
            {
                Assert.True( part.IsDisposed );
                Assert.Empty( part.Controls );
                if( part is XtraReportBase owner )
                    Assert.Empty( owner.Bands );
                Assert.True( this.controlOf[part].IsDisposed );
                Assert.Null( this.controlOf[part].BookmarkParent );
            }
        }

        [Fact]
        public void ReportDisposesItsWholeTree()
        {
            this.report.Dispose();

            Assert.NotSame( this.reflector, this.report.PrintingSystem.ProgressReflector );
            Assert.Null( this.subReport.ReportSource );
            this.AssertDisposed( this.report, this.header, this.detailReport, this.nested, this.subReport, this.sourceBand );
            Assert.True( this.source.IsDisposed );
        }

        [Theory]
        [MemberData( nameof( PlainBands ) )]
        public void PlainBandDisposesItsControls(Type bandType)
        {
            Band band = (Band)Activator.CreateInstance( bandType );
            this.AddControl( band );

            band.Dispose();

            this.AssertDisposed( band );
        }

        [Fact]
        public void DetailReportBandDisposesNestedBandsThenControls()
        {
            this.detailReport.Dispose();

            this.AssertDisposed( this.detailReport, this.nested );
            // Disposing a child band must not reach up to the report that holds it.
            Assert.False( this.report.IsDisposed );
        }

        [Fact]
        public void SubReportDisposesItsSourceReportTree()
        {
            this.subReport.Dispose();

            Assert.Null( this.subReport.ReportSource );
            this.AssertDisposed( this.subReport, this.sourceBand );
            Assert.True( this.source.IsDisposed );
        }

        [Fact]
        public void SubReportWithoutSourceDisposesJustItsControls()
        {
            // With the source detached first, the source report must survive the subreport's
            // disposal.
            this.subReport.ReportSource = null;

            this.subReport.Dispose();

            this.AssertDisposed( this.subReport );
            Assert.False( this.source.IsDisposed );
        }

        [Theory]
        [MemberData( nameof( PlainBands ) )]
        [InlineData( typeof( SombReport ) )]
        [InlineData( typeof( SombDetailReportBand ) )]
        [InlineData( typeof( SombSubReport ) )]
        public void SecondDisposeLeavesLaterControlsAlone(Type type)
        {
            XRControl disposed = (XRControl)Activator.CreateInstance( type );
            disposed.Dispose();
            // The control is added after the first Dispose, so the second call must leave this
            // newcomer undisposed with its BookmarkParent intact.
            XRControl later = this.AddControl( disposed );

            disposed.Dispose();

            Assert.False( later.IsDisposed );
            Assert.Same( disposed, later.BookmarkParent );
        }
    }
}
