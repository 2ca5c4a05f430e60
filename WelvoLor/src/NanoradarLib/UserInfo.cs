namespace NanoradarLib
{
    /// <summary>
    /// 登录用户信息：the login user and whether targets are recorded ("Checked" / "UnChecked").
    /// </summary>
    public class UserInfo
    {
        private static readonly UserInfo instance = new UserInfo();

        private UserInfo() { }

        public static UserInfo GetInstance()
        {
            return instance;
        }

        public string UserName_Info { get; set; }
        public string UserWork_Info { get; set; }
        public string TarteData { get; set; }
    }
}
