// Stand-in for DevExpress.Xpf.Printing's WPF report preview, which no registry serves here and WPF does not run:
// a plain class whose commands ask the Can methods. Executing a command does nothing, as there is no window.
using System;
using System.Windows.Input;
using DevExpress.XtraReports.UI;

namespace DevExpress.Xpf.Printing
{
    public class XtraReportPreviewModel
    {
        public XtraReportPreviewModel(XtraReport report)
        {
            this.Report = report;
            this.OpenCommand = new PreviewCommand( this.CanOpen );
            this.SaveCommand = new PreviewCommand( this.CanSave );
            this.ShowSearchPanelCommand = new PreviewCommand( this.CanShowSearchPanel );
            this.ShowDocumentMapCommand = new PreviewCommand( this.CanShowDocumentMap );
        }

        public XtraReport Report { get; }

        public ICommand OpenCommand { get; }

        public ICommand SaveCommand { get; }

        public ICommand ShowSearchPanelCommand { get; }

        public ICommand ShowDocumentMapCommand { get; }

        protected virtual bool CanOpen(object parameter)
        {
            return true;
        }

        protected virtual bool CanSave(object parameter)
        {
            return true;
        }

        protected virtual bool CanShowSearchPanel(object parameter)
        {
            return true;
        }

        protected virtual bool CanShowDocumentMap(object parameter)
        {
            return true;
        }

        private class PreviewCommand : ICommand
        {
            private readonly Func<object, bool> canExecute;

            public PreviewCommand(Func<object, bool> canExecute)
            {
                this.canExecute = canExecute;
            }

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter)
            {
                return this.canExecute( parameter );
            }

            public void Execute(object parameter)
            {
            }
        }
    }
}
