/*
 * Keeps a scrolling list of CalibConfirmItem rows, one per device awaiting calibration approval,
 * keyed by device ID. RequestingCalibMode applies a delta. Rows for devices that stopped are
 * removed and disposed, then rows for new devices are added. Each row's choice is forwarded
 * through OnConfirm as an UpdateCalibMode that carries the device ID. Clear drops every row.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls
{
    [DefaultEvent("OnConfirm")]
    public partial class CalibRequestControl : UserControl
    {
        /// <summary>
        /// Maps each device ID to its row; the key set feeds DeviceRequestings and is used to skip
        /// duplicate adds.
        /// </summary>
        readonly ConcurrentDictionary<Guid, Control> MapControlCalib = new ConcurrentDictionary<Guid, Control>();
        public CalibRequestControl()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        public event EventHandler<DTO.Interfaces.IUpdateCalibMode> OnConfirm;

        /// <summary>
        /// Removals run before additions, so a device listed in both lists ends up with a fresh
        /// row. A device already shown and listed only as requesting keeps its existing row.
        /// Returns true while at least one row remains.
        /// </summary>
        public bool RequestingCalibMode(List<DeviceConfigEntity> newDeviceCalibRequesting, List<DeviceConfigEntity> newDeviceCalibRequested)
        {

            //xóa đi thiết bị đã dừng calib
            if (CheckingObjectHelper.HasItem(newDeviceCalibRequested))
            {
                foreach (var device in newDeviceCalibRequested)
                {
                    if (MapControlCalib.TryRemove(device.ID, out var control))
                    {
                        flowLayoutPanel_calib.Controls.Remove(control);
                        control.Dispose();
                    }

                }
            }
            //add thêm thiết bị mới
            if (CheckingObjectHelper.HasItem(newDeviceCalibRequesting))
            {
                List<Control> addingControls = new List<Control>();
                foreach (var device in newDeviceCalibRequesting)
                {
                    if (!MapControlCalib.ContainsKey(device.ID))
                    {
                        // Copied into a local so each handler reports its own device's ID.
                        var idDevice = device.ID;
                        var item = new CalibConfirmItem();
                        item.OnConfirm += (s, e) =>
                        {
                            // The sender passed on is the row itself, not this control.
                            this.OnConfirm?.Invoke(s, new UpdateCalibMode()
                            {
                                CalibMode = e,
                                IDDevice = idDevice
                            }) ;
                        };
                        item.LoadData(device);
                        addingControls.Add(item);
                        MapControlCalib.TryAdd(device.ID, item);
                    }
                }
                if (CheckingObjectHelper.HasItem(addingControls))
                    flowLayoutPanel_calib.Controls.AddRange(addingControls.ToArray());
            }
            return DeviceRequestings.Any();
        }

        /// <summary>
        /// xóa toàn bộ
        /// </summary>
        public void Clear()
        {
            foreach (var control in MapControlCalib.Values)
                control.Dispose();
            MapControlCalib.Clear();
            flowLayoutPanel_calib.Controls.Clear();
        }

        /// <summary>
        /// Builds a new list snapshot of the keys on each read.
        /// </summary>
        public List<Guid> DeviceRequestings { get => MapControlCalib.Keys.ToList(); }

    }
}
