/*
 * Shows one sensor as a small tile: an ID strip, the reading, a name line, four alarm rows and a
 * control strip at the bottom. SetData stores a provider delegate that is invoked again on every
 * refresh, click and lock-state change, so each read gets whatever the delegate returns at that
 * moment. RefreshDisplayValue repaints the tile from it. ToggleAlarm and CancelToggleAlarm share
 * one cancellation source field, which marks whether a blink run is active.
 */
using ClassHelper;
using DTO.Enums;
using DTO.Interfaces;
using DTO.ModelHelpers;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    public partial class TSensor : ControlHover
    {
        /// <summary>
        /// Provider for the sensor shown. It is null until SetData runs, and every reader uses
        /// ?.Invoke, so an unset tile behaves like one with no sensor.
        /// </summary>
        public Func<ISensorConfig> GetSensor { get; private set; }
        /// <summary>
        /// Source of the current blink run, or null when none is active. Each ToggleAlarm call
        /// replaces it.
        /// </summary>
        private CancellationTokenSource cancellationTokenToggleAlarm = null;
        public TSensor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the ID label's background changes. With no argument a fixed default color is used.
        /// </summary>
        public void ChangeBackground(Color? color = null)
        {
            Color m_color = color ?? Color.FromArgb(0, 255, 4);
            ControlHelper.InvokeHelper(tLabel_id, x => x.BackColor = m_color);
        }

        /// <summary>
        /// Handler that receives the sensor ID plus the requested states of both control levels,
        /// and returns whether the change was accepted.
        /// </summary>
        public Func<Guid, EnumLockControlState, EnumLockControlState, Task<bool>> UpdateLockControlState { get; set; }

        /// <summary>
        /// With blockEditLockState true, the control strip keeps whatever callback it already had
        /// (null from the designer). Its level clicks then return early and nothing can be cleared
        /// from this tile.
        /// </summary>
        public void SetData(Func<ISensorConfig> getSensor, bool blockEditLockState = false)
        {
            GetSensor = getSensor;

            if (!blockEditLockState)
            {
                // Adds the sensor ID to the two states coming from the strip. It returns false
                // when no sensor is available or no outer handler is set, so the strip leaves its
                // levels unchanged.
                tSensorControl_control.UpdateLockControlState = async (s1, s2) =>
               {
                   var sensor = this.GetSensor?.Invoke();
                   if (sensor != null)
                   {
                       return await (UpdateLockControlState?.Invoke(sensor.ID, s1, s2) ?? Task.FromResult(false));
                   }

                   return false;
               };
            }

            RefreshDisplayValue();
        }

        /// <summary>
        /// Invokes the provider on each access rather than caching its result.
        /// </summary>
        public ISensorConfig Device => GetSensor?.Invoke();

        public void RefreshDisplayValue()
        {
            var sensor = GetSensor?.Invoke();

            // The palette depends only on calibration mode, using None when there is no sensor. It
            // is read by position: 0 is the reading, 1 to 4 are the AG, AO, APS and UW rows, and 5
            // is the control strip, so it needs at least six entries.
            var m_color = ColorConfig.SensorColor.GetColorSensor(sensor?.CalibMode ?? EnumCalibMode.None);
            var m_colorValue = m_color[0];
            var m_colorAg = m_color[1];
            var m_colorAo = m_color[2];
            var m_colorAps = m_color[3];
            var m_colorUw = m_color[4];
            var m_colorControl = m_color[5];

            // Each ForeColor is assigned only when it differs, so a refresh with an unchanged
            // calibration mode does not reassign colors.
            if (tLabel_value.ForeColor != m_colorValue) tLabel_value.ForeColor = m_colorValue;
            if (tSensorValue_AG.ForeColor != m_colorAg) tSensorValue_AG.ForeColor = m_colorAg;
            if (tSensorValue_AO.ForeColor != m_colorAo) tSensorValue_AO.ForeColor = m_colorAo;
            if (tSensorValue_APS.ForeColor != m_colorAps) tSensorValue_APS.ForeColor = m_colorAps;
            if (tSensorValue_UW.ForeColor != m_colorUw) tSensorValue_UW.ForeColor = m_colorUw;
            if (tSensorControl_control.ForeColor != m_colorControl) tSensorControl_control.ForeColor = m_colorControl;

            this.tLabel_value.Text = sensor.GetDisplayValue();
            this.tLabel_id.Text = sensor?.Position?.Trim();
            this.tLabel_nameDevice.Text = sensor.GetName();

            tSensorValue_AG.SetValue(eAlarmType.AG, sensor?.AG_Alarm, sensor?.Value, sensor?.AG);
            tSensorValue_AO.SetValue(eAlarmType.AO, sensor?.AO_Alarm, sensor?.Value, sensor?.AO);
            tSensorValue_APS.SetValue(eAlarmType.APS, sensor?.APS_Alarm, sensor?.Value, sensor?.APS);
            // The UW row gets no threshold argument; it is given the switching-off type and
            // control instead.
            tSensorValue_UW.SetValue(eAlarmType.UW, sensor?.UW_Alarm, sensor?.Value, switchingOffType: sensor?.SwitchingOffType, switchingOffControl: sensor?.SwitchingOffControl);

            tSensorControl_control.Text = DeviceHelper.GetTimeReaderString(sensor?.TimeReader);

            // Both level indicators fall back to NormalOff when there is no sensor or no stored
            // state.
            tSensorControl_control.ControlDevice1.LockControlState = sensor?.LockControlState1 ?? EnumLockControlState.NormalOff;
            tSensorControl_control.ControlDevice2.LockControlState = sensor?.LockControlState2 ?? EnumLockControlState.NormalOff;
        }

        /// <summary>
        /// Hooks clicks once the child controls exist. Each call to RegisterEventOnclick adds
        /// handlers again, so running it twice would raise each event twice per click.
        /// </summary>
        private void TSensor_Load(object sender, EventArgs e)
        {
            this.RegisterEventOnclick(this);
        }

        public event EventHandler<ISensorConfig> ClickSensor, RightClickSensor;

        /// <summary>
        /// Walks the control tree depth first. TSensorValue children get click forwarders and are
        /// not descended into; any other control is recursed through. The forwarders skip the event
        /// when the provider yields no sensor.
        /// </summary>
        public void RegisterEventOnclick(Control control)
        {
            if (control is TSensorValue sensorValue)
            {
                sensorValue.ClickValue += (s, e) =>
                {
                    var m_device = this.GetSensor?.Invoke();
                    if (m_device == null)
                        return;

                    this.ClickSensor?.Invoke(this, m_device);
                };
                sensorValue.RightClickValue += (s, e) =>
                {
                    var m_device = this.GetSensor?.Invoke();
                    if (m_device == null)
                        return;

                    this.RightClickSensor?.Invoke(this, m_device);
                };
            }
            else
            {
                foreach (Control child in control.Controls)
                {
                    this.RegisterEventOnclick(child);
                }
            }
        }

        /// <summary>
        /// Cancels any earlier run first, then starts the blink on all four alarm rows with one
        /// shared token and waits for all of them. Exceptions, including ones raised by
        /// cancellation, are only logged.
        /// </summary>
        public async Task ToggleAlarm()
        {
            var cancellationTokenSource = new CancellationTokenSource();
            try
            {
                cancellationTokenToggleAlarm?.Cancel();

                cancellationTokenToggleAlarm = cancellationTokenSource;

                var tasks = new List<Task>
                {
                    this.tSensorValue_AG.ToggleAlarm(cancellationTokenToggleAlarm.Token),
                    this.tSensorValue_AO.ToggleAlarm(cancellationTokenToggleAlarm.Token),
                    this.tSensorValue_APS.ToggleAlarm(cancellationTokenToggleAlarm.Token),
                    this.tSensorValue_UW.ToggleAlarm(cancellationTokenToggleAlarm.Token)
                };

                await Task.WhenAll(tasks);

                cancellationTokenSource.Dispose();
            }
            catch (Exception ex)
            {
                ex.LogDebugOnly();
            }

            // Null marks that no blink run is active, which CancelToggleAlarm relies on; a newer
            // run keeps its own source.
            if (cancellationTokenToggleAlarm == cancellationTokenSource)
                cancellationTokenToggleAlarm = null;
        }

        /// <summary>
        /// Returns false when no run is active. Otherwise it cancels the shared token, which stops
        /// all four row blinks, disposes the source and clears the field, so the pending
        /// ToggleAlarm sees it no longer owns it.
        /// </summary>
        public bool CancelToggleAlarm()
        {
            if (cancellationTokenToggleAlarm == null)
                return false;

            "CancelToggleAlarm".LogDebugOnly();
            cancellationTokenToggleAlarm?.Cancel();

            cancellationTokenToggleAlarm?.Dispose();
            cancellationTokenToggleAlarm = null;

            return true;
        }
    }
}
