using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using AllCommon;
using Client.Controller;
using Xunit;

namespace Client.Tests
{
    public class LoginTests
    {
        private static LoginController Login => LoginController.Instance;

        private static string SignIn(string account, string password)
        {
            string erroeMsg = null;
            return Login.auth_login(account, password, ref erroeMsg) ? null : erroeMsg;
        }

        [Fact]
        public void SignsInToThePlatform()
        {
            Assert.Equal("服务器连接失败！", SignIn("teacher01", "123456"));
            using (new Platform())
            {
                Assert.Equal("密码错误，请重新输入", SignIn("teacher01", "654321"));
                Assert.Equal("账号不存在", SignIn("nobody", "123456"));
                Assert.Null(SignIn("teacher01", "123456"));
                Assert.Equal(("teacher01", "张老师"), (Login.app_user.account, Login.app_user.name));
            }
        }

        [Fact]
        public void RemembersTheAccountWithoutItsPlainPassword()
        {
            Directory.CreateDirectory("Config");
            Login.SaveUserInfo("teacher01", "123456", true);
            Assert.DoesNotContain("123456", File.ReadAllText("Config/users.bin"));
            UserInfoConfig user = Login.ReadUserInfoConfig();
            Assert.Equal(("teacher01", "123456", true), (user.username, user.password, user.isRememberpassword));
            Login.SaveUserInfo("student01", "654321");
            Assert.Equal("student01", Login.ReadUserInfoConfig().username);
            Login.ClearUserInfo();
            Assert.False(File.Exists("Config/users.bin"));
        }

        [Fact]
        public void ClosesOnceWhenTheAccountSignsInElsewhere()
        {
            using (new Platform())
            {
                Assert.Null(SignIn("student01", "654321"));
                Assert.Equal(1, Login.auth_logined("student01"));
                Assert.Equal(0, Login.auth_logined("teacher01"));

                int closes = 0;
                Login._currentForm_Close += () => closes++;
                MethodInfo heartbeat = typeof(LoginController).GetMethod("Timer_Elapsed", BindingFlags.NonPublic | BindingFlags.Instance);
                heartbeat.Invoke(Login, new object[] { null, null });
                Assert.Equal(0, closes);

                new System.Net.WebClient().UploadValues(DomainHelper.HostName + "appRequest/auth_login",
                    new NameValueCollection { { "symbol", "student01" }, { "pwd", "654321" } });
                heartbeat.Invoke(Login, new object[] { null, null });
                heartbeat.Invoke(Login, new object[] { null, null });
                Assert.Equal(1, closes);
            }
        }
    }
}
