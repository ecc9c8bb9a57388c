/*
 * Base user control that turns off automatic scaling, carries an empty disposal hook for
 * subclasses, and can export its current look as a bitmap for printing. The constructor runs the
 * designer setup, which also turns on double buffering. In the running app, every window created
 * from it gets one extra extended style bit; in the designer it does not. ExportPrintPage renders
 * the control once and returns the result as an already finished task, so overrides can add
 * asynchronous work on top of it.
 */
using TALVIRIX.DesktopApp.CustomUI.Components;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Base
{
    public class UserControlBase : UserControl, IPrintable
    {
        public UserControlBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Empty hook that subclasses can override. UserControlModalBase calls it at the start of
        /// its Dispose.
        /// </summary>
        public virtual void OnDisponse()
        {

        }

        /// <summary>
        /// Sets AutoScaleMode back to None after the base load, so whatever was set before loading
        /// is overridden.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// Creates a bitmap the size of the control, using the resolution of the control's screen
        /// graphics, and renders the client rectangle into it with DrawToBitmap. No drawing runs
        /// asynchronously; the task is already complete when returned.
        /// </summary>
        public virtual Task<Bitmap> ExportPrintPage()
        {
            Bitmap bitmap;
            using (var graphics = this.CreateGraphics())
                bitmap = new Bitmap(this.Size.Width, this.Size.Height, graphics);
            using (var g = Graphics.FromImage(bitmap))
                this.DrawToBitmap(bitmap, this.ClientRectangle);
            return Task.FromResult(bitmap);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // In design mode the parameters are returned unchanged, so the extra style bit
                // only reaches real windows.
                if (this.DesignMode)
                    return base.CreateParams;

                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControlBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "UserControlBase";
            this.Size = new System.Drawing.Size(1021, 675);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
