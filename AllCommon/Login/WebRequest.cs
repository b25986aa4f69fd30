using RestSharp;

namespace AllCommon.Login
{
    /// <summary>
    /// 平台接口请求：地址为 {module}/{action}，参数为表单字段
    /// </summary>
    public class WebRequest : RestRequest
    {
        private WebRequest(string resource, Method method) : base(resource, method)
        {
        }

        public static WebRequest Create(string action, string module, Method method)
        {
            return new WebRequest(module + "/" + action, method);
        }

        public void AddWebParam(string name, string value)
        {
            AddParameter(name, value);
        }
    }
}
