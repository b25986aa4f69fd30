using System.Configuration;

namespace AllCommon
{
    /// <summary>
    /// 平台与教室服务器的地址，读自程序配置文件的 appSettings
    /// </summary>
    public static class DomainHelper
    {
        /// <summary>
        /// 平台地址
        /// </summary>
        public static string HostName { get; } = ConfigurationManager.AppSettings["HostName"];

        /// <summary>
        /// 教室服务器地址；加入教室后为该教室的地址
        /// </summary>
        public static string ServerIp { get; set; } = ConfigurationManager.AppSettings["ServerIp"];
    }
}
