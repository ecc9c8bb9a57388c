/*
 * Hosts a caller-supplied content control above a panel of OK and Cancel buttons, and reports the
 * user's choice back through a callback. SetControl swaps in the content and resizes the host to
 * fit it. The button handlers then call the model's Response with true or false, so SetControl is
 * expected to run before any click because both handlers read _model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
    public partial class ConfigBase : UserControl
    {
        ConfigModel _model;
        public ConfigBase()
        {
            InitializeComponent();
        }

        public void SetControl(ConfigModel model)
        {
            this._model = model;
            this.tPanel_content.Controls.Clear();
            this.tPanel_content.Controls.Add(_model.Control);
            // Width follows the content, and height adds the button panel: content of 300x200 with
            // a 40-pixel tPanel1 gives 300x240.
            this.Size = new Size(model.Control.Size.Width, model.Control.Size.Height + this.tPanel1.Height);
        }
        private void tButtonNotFocus_ok_Click(object sender, EventArgs e)
        {
            _model.Response?.Invoke(true);
        }

        private void tButtonNotFocus_cancel_Click(object sender, EventArgs e)
        {
            _model.Response?.Invoke(false);
        }
    }
    public class ConfigModel
    {
        public Control Control { get; set; }
        public Action<bool> Response { get; set; }
    }

    public class ItemConfig
    {
        public object ID { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
    }
    public class GroupConfig
    {
        public GroupConfig() { }
        /// <summary>
        /// Keeps the given list reference as DataSource rather than copying it.
        /// </summary>
        public GroupConfig(string Name, List<ItemConfig> DataSource)
        {
            this.Name = Name;
            this.DataSource = DataSource;
        }
        public string Name { get; set; }
        public List<ItemConfig> DataSource { get; set; }
    }
}
