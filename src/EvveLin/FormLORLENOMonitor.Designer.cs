namespace EvveLin
{
    public partial class FormLORLENOMonitor
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLORLENOMonitor
            // 
            this.Name = "FormLORLENOMonitor";
            this.ResumeLayout( false );
        }
    }
}
