using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI
{
    /// <summary>
    /// Runs code on a control's UI thread, skipping controls that have no handle or are disposed.
    /// </summary>
    public static class ControlHelper
    {

        /// <summary>
        /// Control.InvokeRequired
        /// Gets a value indicating whether the caller must call an invoke method when making method calls to the control 
        /// because the caller is on a different thread than the one the control was created on.
        /// https://learn.microsoft.com/en-us/dotnet/api/system.windows.forms.control.invokerequired
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="control"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static bool InvokeHelper<T>(this T control, Action<T> action)
            where T : Control
        {
            try
            {

                // No lock is held around Invoke: a UI thread waiting for it could not run the
                // pending Invoke, and both threads would hang.
                if (control?.IsHandleCreated == true && !control.IsDisposed)
                {
                    // Invoke blocks the caller until the UI thread has run the action, and any
                    // exception it throws is rethrown here and logged.
                    if (control.InvokeRequired)
                    {
                        if (control?.IsHandleCreated == true && !control.IsDisposed)
                        {
                            control.Invoke((MethodInvoker)delegate {
                                action?.Invoke(control);
                            });

                        }
                    }
                    else
                    {
                        action?.Invoke(control);
                    }
                    // True means the control was live; false means no handle, disposed, or a
                    // logged exception.
                    return true;
                }

            }
            catch (Exception ex)
            {
                ClassHelper.LogHelper.Log(ex);
            }

            return false;

        }

        public static Task InvokeHelperAsync<T>(
            this T control,
            Func<T, Task> action
            )
            
            where T : Control
        {

            try
            {

                if (action == null)
                {

                    return Task.CompletedTask;

                }

                if (control?.IsHandleCreated == true && !control.IsDisposed)
                {
                    // Only the part of action before its first await runs inside Invoke; later
                    // faults surface in the returned Task, not in the catch.
                    return control.Invoke(new Func<Task>(() => action.Invoke(control))) as Task;
                }

            }
            catch (Exception ex)
            {
                ClassHelper.LogHelper.Log(ex);
            }

            return Task.CompletedTask;

        }
        
    }
}
