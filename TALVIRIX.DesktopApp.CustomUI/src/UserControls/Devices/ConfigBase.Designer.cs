using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
    partial class ConfigBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigBase));
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus_cancel = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_ok = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel_content = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel1
            // 
            resources.ApplyResources(this.tPanel1, "tPanel1");
            this.tPanel1.Controls.Add(this.tButtonNotFocus_cancel);
            this.tPanel1.Controls.Add(this.tButtonNotFocus_ok);
            this.tPanel1.Name = "tPanel1";
            // 
            // tButtonNotFocus_cancel
            // 
            resources.ApplyResources(this.tButtonNotFocus_cancel, "tButtonNotFocus_cancel");
            this.tButtonNotFocus_cancel.Name = "tButtonNotFocus_cancel";
            this.tButtonNotFocus_cancel.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_cancel.Click += new System.EventHandler(this.tButtonNotFocus_cancel_Click);
            // 
            // tButtonNotFocus_ok
            // 
            resources.ApplyResources(this.tButtonNotFocus_ok, "tButtonNotFocus_ok");
            this.tButtonNotFocus_ok.Name = "tButtonNotFocus_ok";
            this.tButtonNotFocus_ok.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_ok.Click += new System.EventHandler(this.tButtonNotFocus_ok_Click);
            // 
            // tPanel_content
            // 
            resources.ApplyResources(this.tPanel_content, "tPanel_content");
            this.tPanel_content.Name = "tPanel_content";
            // 
            // ConfigBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel_content);
            this.Controls.Add(this.tPanel1);
            this.Name = "ConfigBase";
            this.tPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion
        private Components.TPanel tPanel1;
        private Components.TPanel tPanel_content;
        private Components.TButtonNotFocus tButtonNotFocus_cancel;
        private Components.TButtonNotFocus tButtonNotFocus_ok;
    }
}
