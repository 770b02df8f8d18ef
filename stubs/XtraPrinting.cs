// Stand-in for DevExpress.XtraPrinting, which no registry serves here: only the members the report tool's classes call.
namespace DevExpress.XtraPrinting
{
    public class ProgressReflector
    {
    }

    public class PrintingSystemBase
    {
        public ProgressReflector ProgressReflector { get; set; } = new ProgressReflector();

        public void ResetProgressReflector()
        {
            this.ProgressReflector = new ProgressReflector();
        }
    }
}
