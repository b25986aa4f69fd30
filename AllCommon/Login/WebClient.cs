using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace AllCommon.Login
{
    /// <summary>
    /// 访问平台接口，应答内容为 JSON
    /// </summary>
    public class WebClient
    {
        private readonly RestClient _client;

        public WebClient(string host)
        {
            _client = new RestClient(host);
        }

        public WebResponse<T> Execute<T>(WebRequest request)
        {
            IRestResponse res = _client.Execute(request);
            JObject body = null;
            if (res.StatusCode == HttpStatusCode.OK)
            {
                try
                {
                    body = JObject.Parse(res.Content);
                }
                catch (JsonException)
                {
                }
            }
            bool failed = body == null || (string)body["success"] == "false";
            return new WebResponse<T>
            {
                AccessSccuessed = !failed,
                StatusCode = res.StatusCode,
                PlatformError = failed ? (string)body?["failType"] ?? res.ErrorMessage ?? res.StatusDescription : null,
                Entity = failed ? default(T) : body.ToObject<T>(),
                ResponseStatus = res.ResponseStatus
            };
        }
    }
}
