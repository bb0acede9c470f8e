// Stands in for the third-party (QQ, Weibo) sign-in service that the project's frmOtherLogin
// calls: it checks the third-party account in T_Other_Login (SeedOtherLogin.xml) and hands back
// the centre account bound to it.
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;

namespace SuperCenterServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class OtherLoginService : WebService
    {
        /// <summary>
        /// The bound centre account as "login id,DES-encoded password" (GlobalDefines.OtherLoginType
        /// numbers loginType), or "" when the account or password is wrong.
        /// </summary>
        [WebMethod]
        public string ConnectClient(int loginType, string account, string password)
        {
            string hash = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(password ?? "")).Select(b => b.ToString("x2")));
            lock (CenterData.Data)
            {
                DataRow row = CenterData.Rows("T_Other_Login", "F_Account", account ?? "")
                    .FirstOrDefault(other => CenterData.Is(other, "F_Login_Type", loginType.ToString()) && CenterData.Is(other, "F_Password", hash));
                return row == null ? "" : row["F_Login_Info"].ToString();
            }
        }
    }
}
