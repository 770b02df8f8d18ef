/*
 * Checks that the Somb preview model turns off open, save, search panel and document map, although
 * the stub base model's Can methods all return true.
 */
using Xunit;

namespace JaldeMex.Automation.SoMachineBasic.ReportTool.Tests
{
    public class PreviewModelTests
    {
        [Fact]
        public void PreviewTurnsOffOpenSaveSearchPanelAndDocumentMap()
        {
            SombReportPreviewModel model = new SombReportPreviewModel( new SombReport() );

            Assert.False( model.OpenCommand.CanExecute( null ) );
            Assert.False( model.SaveCommand.CanExecute( null ) );
            Assert.False( model.ShowSearchPanelCommand.CanExecute( null ) );
            Assert.False( model.ShowDocumentMapCommand.CanExecute( null ) );
        }
    }
}
