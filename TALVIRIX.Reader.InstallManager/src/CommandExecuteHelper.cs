using System;
namespace TALVIRIX.Reader.InstallManager
{
    /// <summary>
    /// Runs one command through cmd.exe and returns its trimmed standard output; stderr text is
    /// surfaced as an exception rather than thrown.
    /// </summary>
    public class CommandExecuteHelper : ICommandExecuteHelper
    {
        /// <summary>
        /// Chạy một dòng lệnh, nếu chạy bị lỗi hoặc không rõ kết quả chạy thì sẽ kiểm tra
        /// giá trị Execpion trả về là biết nguyên nhân
        /// </summary>
        /// <param name="command">Một dòng lệnh cmd, ví dụ: dir. ipconfig </param>
        /// <param name="exception">Nếu chạy lỗi thì exception về lý do</param>
        /// <param name="milliseconds">Số milisecond chờ, nếu = 0 thì không tính thời gian hết hạn</param>
        public string Execute(string command, out Exception exception, int milliseconds = 0)
        {
            exception = null;
            try
            {
                // The /C switch makes cmd exit after the single command, so the output streams
                // reach end and ReadToEnd returns.
                var arguments = $"/C {command}";
                //chạy lệnh
                System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo()
                {
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                    UseShellExecute = false,
                    FileName = "cmd.exe",
                    Arguments = arguments,
                    Verb = "runas",
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };

                using System.Diagnostics.Process proc = System.Diagnostics.Process.Start(procStartInfo);

                // Both streams are read at the same time while waiting, so neither full pipe can
                // block the child.
                var errorRead = proc.StandardError.ReadToEndAsync();
                var resultRead = proc.StandardOutput.ReadToEndAsync(); //Đọc đầu ra

                // A positive timeout that passes before the process exits ends the call with a
                // TimeoutException as the exception.
                if (milliseconds > 0)
                {
                    if (!proc.WaitForExit(milliseconds))
                        throw new TimeoutException($"The command did not exit within {milliseconds} ms: {command}");
                }
                else
                    proc.WaitForExit();
                string error = errorRead.Result?.Trim();
                string result = resultRead.Result.Trim();

                //Nếu bị lỗi hoặc có yêu cầu ghi đầu ra thì ghi
                if (!string.IsNullOrWhiteSpace(error))
                {
                    Console.WriteLine(error);
                    // Any non-blank stderr counts as failure, even when the command also wrote
                    // normal output.
                    exception = new Exception(error);
                }
                return result;
            }
            catch (Exception ex)
            {
                exception = ex;
                // Null is returned only when starting, reading or the timed wait fails; callers
                // that call string methods on the result must expect it.
                return null;
            }
        }
    }
}
