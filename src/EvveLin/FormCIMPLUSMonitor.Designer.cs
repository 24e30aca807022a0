namespace EvveLin
{
    public partial class FormCIMPLUSMonitor
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCIMPLUSMonitor
            // 
            this.Name = "FormCIMPLUSMonitor";
            this.ResumeLayout( false );
        }
    }
}
