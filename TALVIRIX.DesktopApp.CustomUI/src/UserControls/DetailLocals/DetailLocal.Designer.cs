namespace TALVIRIX.DesktopApp.CustomUI.UserControls.DetailLocals
{
    partial class DetailLocal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DetailLocal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "DetailLocal";
            this.Size = new System.Drawing.Size(907, 621);
            this.ResumeLayout(false);
        }
    }
}
