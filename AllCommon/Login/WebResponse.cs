using System.Net;
using RestSharp;

namespace AllCommon.Login
{
    /// <summary>
    /// 平台接口的应答
    /// </summary>
    public class WebResponse<T>
    {
        /// <summary>
        /// 平台应答 200，且内容的 success 不为 "false"
        /// </summary>
        public bool AccessSccuessed { get; set; }

        /// <summary>
        /// 没有收到应答时为 0
        /// </summary>
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// 失败时为平台返回的 failType，没有该内容时为错误信息
        /// </summary>
        public string PlatformError { get; set; }

        public T Entity { get; set; }

        public ResponseStatus ResponseStatus { get; set; }
    }
}
