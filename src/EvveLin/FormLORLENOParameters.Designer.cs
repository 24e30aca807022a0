namespace EvveLin
{
    public partial class FormLORLENOParameters
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormLORLENOParameters
            // 
            this.Name = "FormLORLENOParameters";
            this.ResumeLayout(false);
        }
    }
}
