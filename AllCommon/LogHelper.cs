using System;
using System.IO;

namespace AllCommon
{
    /// <summary>
    /// 日志：每条一行（时间、类名、内容），追加到程序目录下的 log.txt；写日志失败时不抛出异常
    /// </summary>
    public static class LogHelper
    {
        private static readonly object _lock = new object();

        public static void WriteLog(Type type, string message)
        {
            try
            {
                lock (_lock)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"),
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, type.Name, message, Environment.NewLine));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
