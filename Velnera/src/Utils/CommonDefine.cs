namespace Velnera.Utils
{
    /// <summary>
    /// Texts shown for the sign-in results (worded as the import and submit controls word the same
    /// results) and the name the dialogs give a project.
    /// </summary>
    public class CommonDefine
    {
        public static string project_Title = "项目";

        public static string ConnectionFailure = "连接共享中心服务器失败！";
        public static string ServiceFailure = "服务器异常，请稍后再试！";
        public static string AuthenticationFailure = "用户名或密码不正确。";
        public static string ExpiryDateFailure = "超出授权日期！";
        public static string MaxLgoinNumberFailure = "超出授权人数！";
        public static string UserLocked = "该用户已经锁定！";
        public static string OnlyUseSoft = "该账户只能使用软件，不能使用共享中心！";
        public static string IncorrectDog = "加密狗ID不正确！";
        public static string NoAuthorization = "该软件没有授权！";
        public static string NoDog = "请插入加密狗！";
        public static string DefaultError = "登录失败，请稍后再试！";
        public static string IsNotConnected = "网络未连接，请检查网络！";
    }
}
