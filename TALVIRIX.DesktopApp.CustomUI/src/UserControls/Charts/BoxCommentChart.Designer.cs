namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class BoxCommentChart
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoxCommentChart));
            this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tButtonNotFocus_cancel = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_newComment = new System.Windows.Forms.TabPage();
            this.tPanel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.richTextBox_comment_newcomment = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus_save = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tButtonNotFocus_settime2_newcomment = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_setTime1_newcomment = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tLabel_time2_newcomment = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_time1_newcomment = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.listBox_users_newcomment = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage_delete = new System.Windows.Forms.TabPage();
            this.tButtonNotFocus_delete = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tButtonNotFocus_time2_deleteComment = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_time1_deleteComment = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tLabel_time2_deletecomment = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_time1_deletecomment = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tabPage_userConfig = new System.Windows.Forms.TabPage();
            this.tLabel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.textBox_user_manager = new System.Windows.Forms.TextBox();
            this.tButtonNotFocus_deleteUser_manager = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_addNew_manager = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_saveUser_manager = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.listBox_users_manager = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPage_newComment.SuspendLayout();
            this.tPanel4.SuspendLayout();
            this.tPanel3.SuspendLayout();
            this.tPanel2.SuspendLayout();
            this.tPanel1.SuspendLayout();
            this.tabPage_delete.SuspendLayout();
            this.tPanel5.SuspendLayout();
            this.tabPage_userConfig.SuspendLayout();
            this.tPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tLabel1
            // 
            resources.ApplyResources(this.tLabel1, "tLabel1");
            this.tLabel1.BackColor = System.Drawing.Color.Silver;
            this.tLabel1.ForeColor = System.Drawing.Color.Black;
            this.tLabel1.Name = "tLabel1";
            // 
            // tButtonNotFocus_cancel
            // 
            resources.ApplyResources(this.tButtonNotFocus_cancel, "tButtonNotFocus_cancel");
            this.tButtonNotFocus_cancel.Name = "tButtonNotFocus_cancel";
            this.tButtonNotFocus_cancel.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_cancel.Click += new System.EventHandler(this.tButtonNotFocus_cancel_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPage_newComment);
            this.tabControl.Controls.Add(this.tabPage_delete);
            this.tabControl.Controls.Add(this.tabPage_userConfig);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPage_newComment
            // 
            resources.ApplyResources(this.tabPage_newComment, "tabPage_newComment");
            this.tabPage_newComment.Controls.Add(this.tPanel4);
            this.tabPage_newComment.Controls.Add(this.tPanel3);
            this.tabPage_newComment.Controls.Add(this.tPanel2);
            this.tabPage_newComment.Controls.Add(this.tPanel1);
            this.tabPage_newComment.Name = "tabPage_newComment";
            this.tabPage_newComment.UseVisualStyleBackColor = true;
            // 
            // tPanel4
            // 
            resources.ApplyResources(this.tPanel4, "tPanel4");
            this.tPanel4.Controls.Add(this.richTextBox_comment_newcomment);
            this.tPanel4.Controls.Add(this.label3);
            this.tPanel4.Name = "tPanel4";
            // 
            // richTextBox_comment_newcomment
            // 
            resources.ApplyResources(this.richTextBox_comment_newcomment, "richTextBox_comment_newcomment");
            this.richTextBox_comment_newcomment.Name = "richTextBox_comment_newcomment";
            this.richTextBox_comment_newcomment.TextChanged += new System.EventHandler(this.richTextBox_comment_newcomment_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tPanel3
            // 
            resources.ApplyResources(this.tPanel3, "tPanel3");
            this.tPanel3.Controls.Add(this.tButtonNotFocus_save);
            this.tPanel3.Name = "tPanel3";
            // 
            // tButtonNotFocus_save
            // 
            resources.ApplyResources(this.tButtonNotFocus_save, "tButtonNotFocus_save");
            this.tButtonNotFocus_save.Name = "tButtonNotFocus_save";
            this.tButtonNotFocus_save.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_save.Click += new System.EventHandler(this.tButtonNotFocus_save_Click);
            // 
            // tPanel2
            // 
            resources.ApplyResources(this.tPanel2, "tPanel2");
            this.tPanel2.Controls.Add(this.label1);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_settime2_newcomment);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_setTime1_newcomment);
            this.tPanel2.Controls.Add(this.tLabel_time2_newcomment);
            this.tPanel2.Controls.Add(this.tLabel_time1_newcomment);
            this.tPanel2.Name = "tPanel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tButtonNotFocus_settime2_newcomment
            // 
            resources.ApplyResources(this.tButtonNotFocus_settime2_newcomment, "tButtonNotFocus_settime2_newcomment");
            this.tButtonNotFocus_settime2_newcomment.Name = "tButtonNotFocus_settime2_newcomment";
            this.tButtonNotFocus_settime2_newcomment.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_settime2_newcomment.Click += new System.EventHandler(this.settime2_Click);
            // 
            // tButtonNotFocus_setTime1_newcomment
            // 
            resources.ApplyResources(this.tButtonNotFocus_setTime1_newcomment, "tButtonNotFocus_setTime1_newcomment");
            this.tButtonNotFocus_setTime1_newcomment.Name = "tButtonNotFocus_setTime1_newcomment";
            this.tButtonNotFocus_setTime1_newcomment.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_setTime1_newcomment.Click += new System.EventHandler(this.setTime1_Click);
            // 
            // tLabel_time2_newcomment
            // 
            resources.ApplyResources(this.tLabel_time2_newcomment, "tLabel_time2_newcomment");
            this.tLabel_time2_newcomment.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_time2_newcomment.ForeColor = System.Drawing.Color.White;
            this.tLabel_time2_newcomment.Name = "tLabel_time2_newcomment";
            // 
            // tLabel_time1_newcomment
            // 
            resources.ApplyResources(this.tLabel_time1_newcomment, "tLabel_time1_newcomment");
            this.tLabel_time1_newcomment.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_time1_newcomment.ForeColor = System.Drawing.Color.White;
            this.tLabel_time1_newcomment.Name = "tLabel_time1_newcomment";
            // 
            // tPanel1
            // 
            resources.ApplyResources(this.tPanel1, "tPanel1");
            this.tPanel1.Controls.Add(this.listBox_users_newcomment);
            this.tPanel1.Controls.Add(this.label2);
            this.tPanel1.Name = "tPanel1";
            // 
            // listBox_users_newcomment
            // 
            resources.ApplyResources(this.listBox_users_newcomment, "listBox_users_newcomment");
            this.listBox_users_newcomment.FormattingEnabled = true;
            this.listBox_users_newcomment.Name = "listBox_users_newcomment";
            this.listBox_users_newcomment.SelectedIndexChanged += new System.EventHandler(this.listBox_users_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabPage_delete
            // 
            resources.ApplyResources(this.tabPage_delete, "tabPage_delete");
            this.tabPage_delete.Controls.Add(this.tButtonNotFocus_delete);
            this.tabPage_delete.Controls.Add(this.tPanel5);
            this.tabPage_delete.Name = "tabPage_delete";
            this.tabPage_delete.UseVisualStyleBackColor = true;
            // 
            // tButtonNotFocus_delete
            // 
            resources.ApplyResources(this.tButtonNotFocus_delete, "tButtonNotFocus_delete");
            this.tButtonNotFocus_delete.Name = "tButtonNotFocus_delete";
            this.tButtonNotFocus_delete.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_delete.Click += new System.EventHandler(this.tButtonNotFocus_delete_Click);
            // 
            // tPanel5
            // 
            resources.ApplyResources(this.tPanel5, "tPanel5");
            this.tPanel5.Controls.Add(this.label4);
            this.tPanel5.Controls.Add(this.tButtonNotFocus_time2_deleteComment);
            this.tPanel5.Controls.Add(this.tButtonNotFocus_time1_deleteComment);
            this.tPanel5.Controls.Add(this.tLabel_time2_deletecomment);
            this.tPanel5.Controls.Add(this.tLabel_time1_deletecomment);
            this.tPanel5.Name = "tPanel5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tButtonNotFocus_time2_deleteComment
            // 
            resources.ApplyResources(this.tButtonNotFocus_time2_deleteComment, "tButtonNotFocus_time2_deleteComment");
            this.tButtonNotFocus_time2_deleteComment.Name = "tButtonNotFocus_time2_deleteComment";
            this.tButtonNotFocus_time2_deleteComment.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_time2_deleteComment.Click += new System.EventHandler(this.settime2_Click);
            // 
            // tButtonNotFocus_time1_deleteComment
            // 
            resources.ApplyResources(this.tButtonNotFocus_time1_deleteComment, "tButtonNotFocus_time1_deleteComment");
            this.tButtonNotFocus_time1_deleteComment.Name = "tButtonNotFocus_time1_deleteComment";
            this.tButtonNotFocus_time1_deleteComment.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_time1_deleteComment.Click += new System.EventHandler(this.setTime1_Click);
            // 
            // tLabel_time2_deletecomment
            // 
            resources.ApplyResources(this.tLabel_time2_deletecomment, "tLabel_time2_deletecomment");
            this.tLabel_time2_deletecomment.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_time2_deletecomment.ForeColor = System.Drawing.Color.White;
            this.tLabel_time2_deletecomment.Name = "tLabel_time2_deletecomment";
            // 
            // tLabel_time1_deletecomment
            // 
            resources.ApplyResources(this.tLabel_time1_deletecomment, "tLabel_time1_deletecomment");
            this.tLabel_time1_deletecomment.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_time1_deletecomment.ForeColor = System.Drawing.Color.White;
            this.tLabel_time1_deletecomment.Name = "tLabel_time1_deletecomment";
            // 
            // tabPage_userConfig
            // 
            resources.ApplyResources(this.tabPage_userConfig, "tabPage_userConfig");
            this.tabPage_userConfig.Controls.Add(this.tLabel2);
            this.tabPage_userConfig.Controls.Add(this.textBox_user_manager);
            this.tabPage_userConfig.Controls.Add(this.tButtonNotFocus_deleteUser_manager);
            this.tabPage_userConfig.Controls.Add(this.tButtonNotFocus_addNew_manager);
            this.tabPage_userConfig.Controls.Add(this.tButtonNotFocus_saveUser_manager);
            this.tabPage_userConfig.Controls.Add(this.tPanel6);
            this.tabPage_userConfig.Name = "tabPage_userConfig";
            this.tabPage_userConfig.UseVisualStyleBackColor = true;
            // 
            // tLabel2
            // 
            resources.ApplyResources(this.tLabel2, "tLabel2");
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tLabel2.ForeColor = System.Drawing.Color.Black;
            this.tLabel2.Name = "tLabel2";
            // 
            // textBox_user_manager
            // 
            resources.ApplyResources(this.textBox_user_manager, "textBox_user_manager");
            this.textBox_user_manager.Name = "textBox_user_manager";
            // 
            // tButtonNotFocus_deleteUser_manager
            // 
            resources.ApplyResources(this.tButtonNotFocus_deleteUser_manager, "tButtonNotFocus_deleteUser_manager");
            this.tButtonNotFocus_deleteUser_manager.Name = "tButtonNotFocus_deleteUser_manager";
            this.tButtonNotFocus_deleteUser_manager.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_deleteUser_manager.Click += new System.EventHandler(this.tButtonNotFocus_deleteUser_manager_Click);
            // 
            // tButtonNotFocus_addNew_manager
            // 
            resources.ApplyResources(this.tButtonNotFocus_addNew_manager, "tButtonNotFocus_addNew_manager");
            this.tButtonNotFocus_addNew_manager.Name = "tButtonNotFocus_addNew_manager";
            this.tButtonNotFocus_addNew_manager.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_addNew_manager.Click += new System.EventHandler(this.tButtonNotFocus_addNew_manager_Click);
            // 
            // tButtonNotFocus_saveUser_manager
            // 
            resources.ApplyResources(this.tButtonNotFocus_saveUser_manager, "tButtonNotFocus_saveUser_manager");
            this.tButtonNotFocus_saveUser_manager.Name = "tButtonNotFocus_saveUser_manager";
            this.tButtonNotFocus_saveUser_manager.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_saveUser_manager.Click += new System.EventHandler(this.tButtonNotFocus_saveUser_manager_Click);
            // 
            // tPanel6
            // 
            resources.ApplyResources(this.tPanel6, "tPanel6");
            this.tPanel6.Controls.Add(this.listBox_users_manager);
            this.tPanel6.Controls.Add(this.label5);
            this.tPanel6.Name = "tPanel6";
            // 
            // listBox_users_manager
            // 
            resources.ApplyResources(this.listBox_users_manager, "listBox_users_manager");
            this.listBox_users_manager.FormattingEnabled = true;
            this.listBox_users_manager.Name = "listBox_users_manager";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // BoxCommentChart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.tButtonNotFocus_cancel);
            this.Controls.Add(this.tLabel1);
            this.Name = "BoxCommentChart";
            this.tabControl.ResumeLayout(false);
            this.tabPage_newComment.ResumeLayout(false);
            this.tPanel4.ResumeLayout(false);
            this.tPanel3.ResumeLayout(false);
            this.tPanel2.ResumeLayout(false);
            this.tPanel1.ResumeLayout(false);
            this.tabPage_delete.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            this.tabPage_userConfig.ResumeLayout(false);
            this.tabPage_userConfig.PerformLayout();
            this.tPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_cancel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_newComment;
        private System.Windows.Forms.TabPage tabPage_delete;
        private System.Windows.Forms.TabPage tabPage_userConfig;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel2;
        private System.Windows.Forms.TextBox textBox_user_manager;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_deleteUser_manager;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_addNew_manager;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_saveUser_manager;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_settime2_newcomment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_setTime1_newcomment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_time2_newcomment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_time1_newcomment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_save;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBox_users_newcomment;
        private System.Windows.Forms.Label label2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel5;
        private System.Windows.Forms.Label label4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_time2_deleteComment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_time1_deleteComment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_time2_deletecomment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_time1_deletecomment;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_delete;
        private System.Windows.Forms.ListBox listBox_users_manager;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox richTextBox_comment_newcomment;
    }
}
