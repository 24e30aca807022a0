namespace EvveLin
{
    public partial class FormCIMPLUSParameters
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCIMPLUSParameters
            // 
            this.Name = "FormCIMPLUSParameters";
            this.ResumeLayout(false);
        }
    }
}
