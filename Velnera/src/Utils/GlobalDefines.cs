/*
 * Holds process-wide settings as public static fields with built-in defaults, and enums for where
 * a submission or login comes from. Two lookups map those enum values to a display name or a login
 * address. Only the query-type value is read from application settings, once, when the class is
 * first used.
 */
using System;
using System.Configuration;

namespace Velnera.Utils {
public class GlobalDefines {
  public static Object WinFormStyle;
  /// <summary>
  /// Members carry explicit numbers with gaps, and other is zero, so default(SoftwareSubmitFrom) is
  /// other.
  /// </summary>
  public enum SoftwareSubmitFrom {
    superproduct = 5,
    winner = 10,
    superwinner4Excel = 15,
    superbom = 20,
    superbom_po = 25,
    superworks_v90 = 30,
    superworks_v80 = 31,
    superworks_iec = 35,
    superharness = 40,
    supercenter = 50,
    superApp4Android = 60,
    superApp4IOs = 61,
    superApp4Wp = 62,
    dalritec = 100,
    weChat = 105,
    SuperManager = 110,
    GalsaVioSwitchCabinet = 115,
    other = 0,
  }
  /// <summary>
  /// The two bom values share one name and the three works values share another. Members with no
  /// case (weChat, SuperManager, GalsaVioSwitchCabinet, other) fall to the default, as does any
  /// undefined integer cast to the enum, and the default returns the same name as supercenter.
  /// </summary>
  public static string GetSubmitFromName(SoftwareSubmitFrom submitFrom) {
    var tmpSubmitFrom = submitFrom;
    switch (tmpSubmitFrom) {
    case SoftwareSubmitFrom.superproduct:
      return "SuperProduct";
    case SoftwareSubmitFrom.winner:
      return "SuperWinner";
    case SoftwareSubmitFrom.superwinner4Excel:
      return "ExWinner";
    case SoftwareSubmitFrom.superbom:
    case SoftwareSubmitFrom.superbom_po:
      return "SuperBom";
    case SoftwareSubmitFrom.superworks_v90:
    case SoftwareSubmitFrom.superworks_v80:
    case SoftwareSubmitFrom.superworks_iec:
      return "SuperWorks";
    case SoftwareSubmitFrom.superharness:
      return "SuperHarness";
    case SoftwareSubmitFrom.supercenter:
      return "SuperCenter";
    case SoftwareSubmitFrom.superApp4Android:
      return "SuperApp4Android";
    case SoftwareSubmitFrom.superApp4IOs:
      return "SuperApp4IOs";
    case SoftwareSubmitFrom.superApp4Wp:
      return "SuperApp4Wp";
    case SoftwareSubmitFrom.dalritec:
      return "dalritec";
    default:
      return "SuperCenter";
    }
  }
  public static bool IsUseDoubleBuffer = false;

  public static string ConfigServerUrl = "";
  public static string ServerUrl = "http://scm.portal.example:8585";
  public static string Dq123WebUrl = "http://www.portal.example";
  public enum LoginError {
    UserLocked = -4,
    AuthenticationFailure = -5,
    MaxLgoinNumberFailure = -6,
    ExpiryDateFailure = -7,

    OnlyUseSoft = -9,
    IncorrectDog = -10,
    NoAuthorization = -11,
    NoDog = -12,
  }
  public enum OtherLoginType {
    qq = 0,
    sina = 1,
    /// <summary>
    /// weibo has the same value as sina, so it matches the sina case in GetOtherLoginUrl.
    /// </summary>
    weibo = sina,
  }

  public static string OtherLoginWsURL = "http://www.portal.example/soap/dataservice.php";
  public static string LoginInfoByOther = "";
  public static string SuperBOMUpdateUrl = "http://203.0.113.10:8585/Updates/SuperBOM/update.xml";
  public static string SuperCenterUpdateUrl = "http://203.0.113.10:8585/Updates/SuperCenter/update.xml";
  public static bool B_UserDataLayerCache = true;
  public static double safetyFactor = 0.06;
  public static bool IsShowPrice = false;
  public static bool IsShowPrice2 = false;
  public static bool IsShowMarkedPrice = false;
  public static bool IsShowCompleteFee = false;
  public static bool IsShowCostPrice = false;
  public static bool IsEqualCostPrice = true;
  public static string c_WinnerRegistryKey = "Software\\Microsoft\\ExWinner";
  public static bool Is_individual = false;
  public static bool ShowAlertBalloon4Dalritec = true;
  /// <summary>
  /// Any value other than the two named members, for example (OtherLoginType)5, falls to the
  /// default and gets the same address as qq.
  /// </summary>
  public static string GetOtherLoginUrl(OtherLoginType loginType) {
    var submitFrom = loginType;
    switch (submitFrom) {
    case OtherLoginType.qq:
      return "http://www.portal.example/api/oauth/qq/connectclient.php";
    case OtherLoginType.sina:
      return "http://www.portal.example/api/oauth/sina/connectclient.php";
    default:
      return "http://www.portal.example/api/oauth/qq/connectclient.php";
    }
  }

  public static string WS_VirtualPath = "DCWebService";

  /// <summary>
  /// A missing key yields null and an empty value yields empty, and both become "1".
  /// </summary>
  private static string QueryType = string.IsNullOrEmpty(ConfigurationManager.AppSettings["QueryType"]) ? "1" : ConfigurationManager.AppSettings["QueryType"].ToString();
  /// <summary>
  /// Must stay below QueryType, because static initializers run in text order; placed above, it
  /// would see QueryType as null and always pick "%". A setting of "1" gives an empty prefix, and
  /// any other setting gives "%".
  /// </summary>
  public static string likePrefixByQueryType = QueryType == "1" ? "" : "%";


}
}
