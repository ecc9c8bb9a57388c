/*
 * Edits one device's sensor settings through a set of modal editors. Init stores a loader and a
 * completion callback, then ReloadDisplayConfig loads the device, its sensor and its detector
 * config into infoSensor1. Each button handler fills one lazily created editor with current values
 * read from infoSensor1.Sensor and passes it to ShowConfig, which hosts it in the shared
 * ConfigBase modal. Confirming a modal writes the edit only into infoSensor1.Sensor and redraws
 * it. Storage changes only when OK copies that sensor onto a freshly loaded device entity and
 * saves it; Cancel discards the pending edits by reloading.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Interfaces;
using DTO.ModelHelpers;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TALVIRIX.DesktopApp.CustomUI.UserControls.Devices.ConfigBase;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
    public partial class ConfigDeviceControl : UserControlModalBase
    {
        /// <summary>
        /// Each editor is built on its first use and reused afterwards. Editors shared by several
        /// buttons (NumberConfig for AG, AO and APS; StringMultiConfig for three text buttons) are
        /// therefore refilled by SetValue before every ShowConfig call.
        /// </summary>
        private System.Lazy<ConfigBase> ConfigBase = new System.Lazy<ConfigBase>();
        private System.Lazy<List2RadioConfig> List2RadioConfigLazy = new System.Lazy<List2RadioConfig>();
        private System.Lazy<ListRadioConfig> RadioConfigLazy = new System.Lazy<ListRadioConfig>();
        private System.Lazy<MultiCheckboxConfig> MultiCheckboxConfigLazy = new System.Lazy<MultiCheckboxConfig>();
        private System.Lazy<NumberConfig> NumberConfigLazy = new System.Lazy<NumberConfig>();
        private System.Lazy<SelectItemConfig> SelectItemConfigLazy = new System.Lazy<SelectItemConfig>();
        private System.Lazy<StringConfig> StringConfigLazy = new System.Lazy<StringConfig>();
        private System.Lazy<StringMultiConfig> StringMutilConfigLazy = new System.Lazy<StringMultiConfig>();
        private System.Lazy<PropertyGrid> PropertyGridLazy = new System.Lazy<PropertyGrid>();
        private System.Lazy<MultiTabCheckBoxConfig> MultiTabCheckBoxConfigLazy = new System.Lazy<MultiTabCheckBoxConfig>();

        /// <summary>
        /// Both fields are set by Init and read by the handlers and by ReloadDisplayConfig, so Init
        /// has to run before any button is used.
        /// </summary>
        private IConfigDeviceLoader _configDeviceModel;
        private Action<bool> _onComplete;

        //-PA/AG(Phân tích AG)- Số kênh PA/AG(tối đa 40)
        //-PA/AG(Phân tích AO)- Số kênh PA/AO(tối đa 40)
        private const int SODAUDOTRONG1TU = 40;

        public ConfigDeviceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offers every detector returned by the loader as a single-choice list; each item uses the
        /// detector ID as both key and label.
        /// </summary>
        private async void tButtonNotFocus_detector_Click(object sender, EventArgs e)
        {
            var data = await _configDeviceModel.GetDetectors();


            var items = data.Select(q => new SelectItemConfig.Item
            {
                ID = q.ID,
                Name = q.ID,
            }).ToList();
            SelectItemConfigLazy.Value.SetValue(items, "Detector");
            ShowConfig(SelectItemConfigLazy.Value, (device, control) =>
            {
                // If nothing is selected, GetValue() is null and the sensor's Detector becomes
                // null.
                device.Detector = control.GetValue()?.ID;
            });
        }
        /// <summary>
        /// The loader and callback are stored before the reload because ReloadDisplayConfig reads
        /// _configDeviceModel.
        /// </summary>
        public async Task Init(IConfigDeviceLoader configDeviceModel, Action<bool> OnComplete)
        {
            _configDeviceModel = configDeviceModel;
            _onComplete = OnComplete;
            await ReloadDisplayConfig();
        }

        /// <summary>
        /// Runs three dependent loads: the device, then the sensor for that device's ID, then the
        /// detector config for the device's Detector. The results replace whatever infoSensor1
        /// held, which also discards unsaved edits.
        /// </summary>
        public async Task ReloadDisplayConfig()
        {
            var device = await _configDeviceModel?.GetDevice();
            var sensor = await _configDeviceModel?.GetSensor(device.ID);
            var detectorConfigEntity = await _configDeviceModel?.GetDetectorConfig(device?.Detector);
            infoSensor1.SetData(sensor, detectorConfigEntity);
        }

        private void tButtonNotFocus_status_Click(object sender, EventArgs e)
        {
            // Offers a single option that is always preselected.
            var source = new List<ItemConfig>() { new ItemConfig() { ID = "R X W", Name = "R X W", Selected = true
        } };
            RadioConfigLazy.Value.SetValue(new GroupConfig("Trạng thái", source));
            ShowConfig(RadioConfigLazy.Value, (device, control) =>
            {
            });
        }

        private void tButtonNotFocus_area_Click(object sender, EventArgs e)
        {
            StringConfigLazy.Value.SetValue("Khu vực", infoSensor1.Sensor.Area);
            ShowConfig(StringConfigLazy.Value, (device, control) =>
            {
                device.Area = control.GetValue();
            });
        }

        /// <summary>
        /// Wraps an editor in a ConfigModel whose Response callback handles both outcomes. When the
        /// user confirms, onSave copies the editor's value into infoSensor1.Sensor. The detector
        /// config is then fetched again, because the Detector may have changed, and the panel is
        /// redrawn. The modal is hidden whether or not the user confirmed.
        /// </summary>
        private void ShowConfig<T>(T control, Action<ISensorConfig, T> onSave) where T : Control
        {
            var model = new ConfigModel()
            {
                Control = control,
                Response = async (ok) =>
                {
                    if (ok)
                    {
                        onSave?.Invoke(infoSensor1.Sensor, control);
                        var detectorConfigEntity = await _configDeviceModel?.GetDetectorConfig(infoSensor1.Sensor?.Detector);
                        infoSensor1.SetData(infoSensor1.Sensor, detectorConfigEntity);
                    }
                    HideModal();
                }
            };
            ConfigBase.Value.SetControl(model);
            ShowModal(ConfigBase.Value);
        }

        private void tButtonNotFocus_switching_Click(object sender, EventArgs e)
        {
            // Group 1 item IDs are ints produced by CastToInt, with 0 as the fallback. Group 2
            // item IDs are the enum values themselves, and the save action converts both back.
            var items1 = Enum.GetValues(typeof(EnumSwitchingOffType)).Cast<EnumSwitchingOffType>().Select(q => new ItemConfig
            {
                ID = ConvertHelper.CastToInt(q, 0),
                Name = EnumHelper.GetDescription(q),
                Selected = q == infoSensor1.Sensor.SwitchingOffType,
            }).ToList();
            var group1 = new GroupConfig()
            {
                DataSource = items1,
                Name = "Kiểu cắt điện"
            };
            var items2 = Enum.GetValues(typeof(EnumSwitchingOffControl)).Cast<EnumSwitchingOffControl>().Select(q => new ItemConfig
            {
                ID = q,
                Name = EnumHelper.GetDescription(q),
                Selected = q == infoSensor1.Sensor.SwitchingOffControl,
            }).ToList();
            var group2 = new GroupConfig()
            {
                DataSource = items2,
                Name = "Điều khiển cắt điện"
            };
            List2RadioConfigLazy.Value.SetValue(group1, group2);
            ShowConfig(List2RadioConfigLazy.Value, (device, control) =>
            {
                // Position 0 belongs to group1 and position 1 to group2, matching the argument
                // order passed to SetValue above. A null item, meaning nothing was chosen in that
                // group, clears the property.
                var items = control.GetValue();
                var typeItem = items.ElementAt(0);
                device.SwitchingOffType = typeItem == null ? (EnumSwitchingOffType?)null : ConvertHelper.CastTo(typeItem.ID, default(EnumSwitchingOffType));
                var controlItem = items.ElementAt(1);
                device.SwitchingOffControl = controlItem == null ? (EnumSwitchingOffControl?)null : ConvertHelper.CastTo(controlItem.ID, default(EnumSwitchingOffControl));
            });
        }

        private void tButtonNotFocus_AG_Click(object sender, EventArgs e)
        {
            NumberConfigLazy.Value.SetValue("AG", infoSensor1.Sensor?.AG);
            ShowConfig(NumberConfigLazy.Value, (device, control) =>
            {
                device.AG = control.GetValue(device.AG);
            });
        }

        private void tButtonNotFocus_AO_Click(object sender, EventArgs e)
        {
            NumberConfigLazy.Value.SetValue("AO", infoSensor1.Sensor?.AO);
            ShowConfig(NumberConfigLazy.Value, (device, control) =>
            {
                device.AO = control.GetValue(device.AO);
            });
        }

        private void tButtonNotFocus_APS_Click(object sender, EventArgs e)
        {
            NumberConfigLazy.Value.SetValue("APS", infoSensor1.Sensor?.APS);
            ShowConfig(NumberConfigLazy.Value, (device, control) =>
            {
                device.APS = control.GetValue(device.APS);
            });
        }

        /// <summary>
        /// Lists SODAUDOTRONG1TU channel IDs for the sensor's own Central. For Central "3" the IDs
        /// are (3-1)*40+1 through (3-1)*40+40, that is 81 to 120. A channel is pre-ticked when its
        /// ID appears in the comma-separated PA_AGChannels string.
        /// </summary>
        private void tButtonNotFocus_PA_AG_Click(object sender, EventArgs e)
        {
            // If Central is missing or not numeric, an error dialog is shown and no editor opens.
            if (int.TryParse(infoSensor1.Sensor?.Central, out var central))
            {
                var positions = infoSensor1.Sensor.PA_AGChannels?.Split(',')?.ToList() ?? new List<string>();
                var source = Enumerable.Range(1, SODAUDOTRONG1TU).Select(q =>
                {
                    var id = ((central - 1) * SODAUDOTRONG1TU + q).ToString();
                    return new ItemConfig()
                    {
                        ID = id,
                        Name = id,
                        Selected = positions.Contains(id),
                    };
                }).ToList();
                MultiCheckboxConfigLazy.Value.SetValue("PA-AG", source);
                ShowConfig(MultiCheckboxConfigLazy.Value, (device, control) =>
                {
                    var values = control.GetValue();
                    device.PA_AGChannels = DeviceHelper.ToPA(values.Select(q => q.ID));
                });
            }
            else
            {
                DialogHelper.Error("Chưa cài đặt số tủ (Central) cho đầu đo!");
            }
        }

        /// <summary>
        /// Works like the PA-AG handler: the same ID range comes from Central, the pre-ticked
        /// channels come from PA_AOChannels, and the result is written back to PA_AOChannels.
        /// </summary>
        private void tButtonNotFocus_PA_AO_Click(object sender, EventArgs e)
        {
            if (int.TryParse(infoSensor1.Sensor?.Central, out var central))
            {
                var positions = infoSensor1.Sensor.PA_AOChannels?.Split(',')?.ToList() ?? new List<string>();
                var source = Enumerable.Range(1, SODAUDOTRONG1TU).Select(q =>
                {
                    var id = ((central - 1) * SODAUDOTRONG1TU + q).ToString();
                    return new ItemConfig()
                    {
                        ID = id,
                        Name = id,
                        Selected = positions.Contains(id),
                    };
                }).ToList();
                MultiCheckboxConfigLazy.Value.SetValue("PA-AO", source);
                ShowConfig(MultiCheckboxConfigLazy.Value, (device, control) =>
                {
                    var values = control.GetValue();
                    device.PA_AOChannels = DeviceHelper.ToPA(values.Select(q => q.ID));
                });
            }
            else
            {
                DialogHelper.Error("Chưa cài đặt số tủ (Central) cho đầu đo!");
            }
        }

        /// <summary>
        /// Builds one tab for every central except the sensor's own. Channel IDs are based on each
        /// central's position in the returned list, not its name. For example, with names
        /// ["1","2","3"] and the sensor on "2", tab "1" shows IDs 1 to 40 and tab "3" shows IDs 81
        /// to 120.
        /// </summary>
        private async void tButtonNotFocus_outputAlarm_Click(object sender, EventArgs e)
        {
            var dataSaved = DeviceHelper.FromOutputsAlarm(infoSensor1.Sensor.OutputsAlarms);
            var centralNames = await _configDeviceModel.GetCentralNames();

            var items = centralNames.Select((centralName, index) =>
            {
                // The sensor's own central is mapped to null so that the Where filter below
                // removes it, while the index of every later central stays unchanged.
                if (centralName.Equals(infoSensor1.Sensor?.Central))
                {
                    return null;
                }
                // Previously saved selections are matched by central name. A central with no saved
                // entry gets every box unticked, because the null-safe Contains comparison
                // evaluates to false.
                var saved = dataSaved.FirstOrDefault(q => q.Data.Central == centralName);
                var channels = Enumerable.Range(1, SODAUDOTRONG1TU).Select(q =>
                {
                    var id = index * SODAUDOTRONG1TU + q;
                    return new ItemConfig()
                    {
                        ID = id,
                        Name = id.ToString(),
                        Selected = saved?.Data?.Selected?.Contains(id) == true
                    };
                }).ToList();
                return new GroupConfig()
                {
                    Name = centralName,
                    DataSource = channels,
                };
            }).Where(q => q != null).ToList();
            MultiTabCheckBoxConfigLazy.Value.SetValue(items, "Tủ {0}");
            ShowConfig(MultiTabCheckBoxConfigLazy.Value, (device, control) =>
            {
                var groups = control.GetValue();
                // Rebuilds one OutputsAlarmConfig per tab from the control's result. Each
                // DisplayText lists that tab's returned items as "central/id" separated by spaces.
                var savedDatas = groups.Select(q => new OutputsAlarmConfig()
                {
                    Data = new OutputsAlarmConfig.OutputsAlarmData()
                    {
                        Central = q.Name,
                        Selected = q.DataSource.Select(x => (int)x.ID).ToList(),
                    }
                    ,
                    DisplayText = TextFormatHelper.StringJoin(q.DataSource.Select(x => $"{q.Name}/{x.ID}"), " ")
                }).ToList();
                device.OutputsAlarms = DeviceHelper.ToOutputsAlarm(savedDatas);
            });
        }

        private void tButtonNotFocus_detectorDescription_Click(object sender, EventArgs e)
        {
            // The four description properties are edited as one list in a fixed order.
            var items = new List<string>() {
            infoSensor1.Sensor.DetectorDescription1,
            infoSensor1.Sensor.DetectorDescription2,
            infoSensor1.Sensor.DetectorDescription3,
            infoSensor1.Sensor.DetectorDescription4,
            };
            StringMutilConfigLazy.Value.SetValue("Mô tả đầu đo", items);
            ShowConfig(StringMutilConfigLazy.Value, (device, control) =>
            {
                var values = control.GetValue();
                // Index positions map back to the same four properties, so GetValue must return at
                // least four entries.
                device.DetectorDescription1 = values[0];
                device.DetectorDescription2 = values[1];
                device.DetectorDescription3 = values[2];
                device.DetectorDescription4 = values[3];
            });
        }

        private void tButtonNotFocus_descriptionAlarm_Click(object sender, EventArgs e)
        {
            // Only the first four newline-separated lines are shown. If more exist, saving joins
            // the edited lines back with "\n" and drops the extras. A null property passes null to
            // SetValue.
            var items = infoSensor1.Sensor.DescriptionOfAlarmReceiver?.Split('\n')?.Take(4).ToList();
            StringMutilConfigLazy.Value.SetValue("Mô tả của người vận hành", items);
            ShowConfig(StringMutilConfigLazy.Value, (device, control) =>
            {
                var values = control.GetValue();
                device.DescriptionOfAlarmReceiver = TextFormatHelper.StringJoin(values, "\n");
            });
        }

        /// <summary>
        /// Uses the same four-line split-and-join round trip as the alarm receiver description,
        /// applied to SwitchedOfElectricEqipment.
        /// </summary>
        private void tButtonNotFocus_switchIfElectric_Click(object sender, EventArgs e)
        {
            var items = infoSensor1.Sensor.SwitchedOfElectricEqipment?.Split('\n')?.Take(4).ToList();
            StringMutilConfigLazy.Value.SetValue("Mô tả cắt điện", items);
            ShowConfig(StringMutilConfigLazy.Value, (device, control) =>
            {
                var values = control.GetValue();
                device.SwitchedOfElectricEqipment = TextFormatHelper.StringJoin(values, "\n");
            });
        }

        /// <summary>
        /// Deletion is refused with a warning, and the completion callback is still invoked with
        /// true.
        /// </summary>
        private void tButtonNotFocus_delete_Click(object sender, EventArgs e)
        {
            DialogHelper.Warning("Không cho phép xoá!");
            _onComplete?.Invoke(true);
        }

        /// <summary>
        /// After confirmation, reloading from the loader throws away every pending edit held in
        /// infoSensor1, and only then is the callback told false.
        /// </summary>
        private async void tButtonNotFocus_cancle_Click(object sender, EventArgs e)
        {
            if (DialogHelper.Confirm("Xác nhận huỷ bỏ toàn bộ thay đổi?"))
            {
                await ReloadDisplayConfig();
                _onComplete?.Invoke(false);
            }
        }

        /// <summary>
        /// Loads a fresh device entity and overlays the pending sensor values onto it. The entity
        /// is then saved, so fields the sensor does not carry keep their stored values.
        /// </summary>
        private async void tButtonNotFocus_ok_Click(object sender, EventArgs e)
        {
            if (DialogHelper.Confirm("Xác nhận lưu toàn bộ thay đổi?"))
            {
                var dbEntity = await _configDeviceModel?.GetDevice();
                ConvertHelper.FillValueTo(infoSensor1.Sensor, dbEntity);
                await _configDeviceModel.SaveDevice(dbEntity);
                _onComplete?.Invoke(true);
                // Only after a save; a decline keeps the pending edits for further editing.
                await ReloadDisplayConfig();
            }
        }

        /// <summary>
        /// Shows the full device entity in a PropertyGrid sized 300 by 500, after overlaying the
        /// pending sensor values so that the grid starts from the current edits.
        /// </summary>
        private async void tButtonNotFocus_advancedSetting_Click(object sender, EventArgs e)
        {
            var entity = await _configDeviceModel?.GetDevice();
            ConvertHelper.FillValueTo(infoSensor1.Sensor, entity);
            PropertyGridLazy.Value.SelectedObject = entity;
            PropertyGridLazy.Value.Size = new System.Drawing.Size(300, 500);
            ShowConfig(PropertyGridLazy.Value, (device, control) =>
            {
                var newEntity = control.SelectedObject as DatabaseEntity.dbTALVIRIX.DeviceConfigEntity;
                // A second confirmation follows the modal's OK. Declining it leaves the sensor
                // unchanged, but ShowConfig still redraws the panel and hides the modal.
                if (DialogHelper.Confirm("Xác nhận lưu?"))
                {
                    ConvertHelper.FillValueTo(newEntity, device);
                }
            });
        }
    }
}
