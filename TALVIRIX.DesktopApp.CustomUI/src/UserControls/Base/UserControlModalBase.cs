/*
 * User control that shows one child control at a time as a modal box centred over itself. The box
 * is a white, bordered, padded panel. It is created lazily the first time ShowModal or HideModal
 * reads it, then added to this control's Controls and kept hidden. ShowModal sizes and centres the
 * panel around the given control, swaps it in and brings it to the front. HideModal empties and
 * hides the panel. Dispose runs the OnDisponse hook before disposing the designer components.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Base
{
    public class UserControlModalBase : UserControlBase
    {
        public UserControlModalBase()
        {
            this.InitializeComponent();
            // The panel factory runs at most once. Later calls to Value return the same panel, so
            // all modals share it.
            this.LazyPanelModal = new System.Lazy<Panel>(() =>
            {
                var panel = new Panel()
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Padding = new Padding(5),
                    BackColor = Color.White,
                    Visible = false
                };
                this.Controls.Add(panel);
                return panel;
            });
        }
        private System.Lazy<Panel> LazyPanelModal;
        /// <summary>
        /// Sizes the panel as the child size plus padding on both sides plus 2 for the border. A
        /// 300x200 child with padding 5 gives 312x212. On a 1021x675 host that is placed at
        /// ((1021-312)/2, (675-212)/2) = (354, 231), using integer division.
        /// </summary>
        public void ShowModal(Control modalControl, Action<Panel> customModal = null)
        {
            var panel = this.LazyPanelModal.Value;
            panel.Size = new Size(modalControl.Size.Width + (panel.Padding.Left * 2) + 2, modalControl.Size.Height + (panel.Padding.Top * 2) + 2);
            panel.Location = new Point((this.Size.Width - panel.Width) / 2, (this.Size.Height - panel.Height) / 2);

            // Clearing first removes any earlier modal, so only one child is shown at a time.
            panel.Controls.Clear();
            panel.Controls.Add(modalControl);
            // The optional callback can restyle or resize the panel before it becomes visible.
            customModal?.Invoke(panel);
            panel.Show();
            panel.Focus();
            panel.BringToFront();
        }
        public void HideModal()
        {
            // Called before any ShowModal, this still creates the hidden panel, because reading
            // Value runs the factory.
            this.LazyPanelModal.Value.Controls.Clear();
            this.LazyPanelModal.Value.Hide();
        }
        protected override void Dispose(bool disposing)
        {
            // The hook runs on both the disposing and the finalizer path, and before the
            // components are released.
            this.OnDisponse();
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
            // UserControlModalBase
            // 
            this.Name = "UserControlModalBase";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
