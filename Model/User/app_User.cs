/*
 * Serializable user profile and login result in which every field, including counts, flags, IDs
 * and dates, is a public string. Callers must therefore parse or compare values as text. Alongside
 * the profile data it holds the login outcome and the session and cookie values that go with it.
 */
using System;

namespace Model.User
{
    [Serializable]
    public class app_user
    {
        public string user_serverID;//用户服务器端唯一标识
        public string nick;//昵称
        public string sex;//性别
        public string birthday;//生日
        public string birthday_view;//生日是否对其他用户可见标识
        public string phase;//学段
        public string phase_id;//学段标识;学段（1代表小学，2代表初中，3高中，4代表大学）
        public string grade_level;//年级
        public string grade_level_id;//年级标识
        public string area_ids;//区域标识
        public string area_names;//区域名称
        public string oicq;//qq号码
        public string msn;//MSN账号
        public string address;
        public string zipcode;
        public string account_status;//账号状态（登录是否合法）
        public string account;
        public string password;
        public string cellphone;//手机号码
        public string cellphone_view;//手机号是否可见
        public string cellphone_valid;//手机号码是否有效
        public string name;
        public string mail;
        public string mail_valid;//邮箱账号是否有效
        public string mail_view;//邮箱账号是否可见
        public string first_login;//此用户是否已经登录过系统
        public string user_type;
        public string last_login_date;
        /// <summary>
        /// Stored as text, so counting or arithmetic needs parsing first.
        /// </summary>
        public string login_times;//用户登录次数
        public string banlance;//账户余额
        public string org_id;//所属组织结构ID
        public string org_name;//所属组织结构名称
        public string created_date;//账号创建日期
        public string logo;//logo照片
        /// <summary>
        /// Holds the words true or false as text; nothing here converts it to a boolean.
        /// </summary>
        public string success;//登录是否没有成功true为成功，false为登录账号失败
        public string failType;//登录不成功标识

        /// <summary>
        /// cookie前台使用到
        /// </summary>
        public string domain;
        /// <summary>
        /// These four session identifiers sit beside domain as plain strings, with no format checks
        /// in this class.
        /// </summary>
        public string CASTGC;
        public string serversessionId;
        public string jsessionid;
        public string CASPRIVACY;
    }
}
