/*
 * Static helpers covering several areas. They open browser pages (the portal pages with an
 * encrypted login ticket), serialize objects with BinaryFormatter, read machine identifiers
 * through WMI, register file types in the registry, choose a web proxy from registry settings and
 * make HTTP calls. They also build serial numbers, test for private IPs, read screen DPI and
 * compute copper or aluminium prices and weights. The HTTP helpers share one static
 * CookieContainer: GetResponse stores its container there and SetDefaultCookie and HttpGet reuse
 * it, so GetResponse must succeed first. Proxy choice runs GetWebProxy → GetProxyByIE or
 * GetProxyByReg → GetProxy, and every browser page opens through OpenWebSite.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using System.Management;
using System.Net;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Net.Security;

namespace Velnera.Utils
{
    public class OtherUtils
    {
        public OtherUtils()
        {
        }

        // 打开123.
        public static void OpenDalritec(string F_Login_ID, string F_Tenant_Login_ID, string F_Password)
        {
            // Always opens the configured site's index page with no extra arguments; the login
            // travels in the ticket built by OpenUrl2.
            string home = GlobalDefines.Dq123WebUrl; ;
            OpenUrl2(F_Login_ID, F_Tenant_Login_ID, F_Password, home + "/index.php", "");
        }

        // 打开123子菜单.
        public static void OpenUrl2(string loginId, string tenant_login_id, string password, string url, string args)
        {
            // The ticket is the login id, tenant login id, password and current local time
            // (yyyy-MM-dd HH:mm:ss), joined by commas and encrypted by StringUtils.SimpleTripleDes
            // with a fixed key and IV. It is appended without URL escaping, and args is
            // concatenated directly after it, so args must begin with & to add parameters.
            string str1 = StringUtils.SimpleTripleDes(loginId + "," + tenant_login_id + "," + password + "," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "YOUR_TRIPLEDES_KEY_24CHR", "YOUR_IV8");
            OpenWebSite(url + "?ticket=" + str1 + args);
        }

        public static byte[] Serialize(object data)
        {
            // Every type in the object graph must be marked serializable, or Serialize throws;
            // Deserialize is the inverse.
            BinaryFormatter formatter = new BinaryFormatter();//实例化序列化对象，开始序列化  
            MemoryStream ms = new MemoryStream();
            formatter.Serialize(ms, data);
            return ms.ToArray();//获取序列化后的数据  
        }

        public static object Deserialize(byte[] data)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream ms = new MemoryStream(data);
            // Clearing the parameter only drops this method's reference; the MemoryStream keeps
            // reading from the same array.
            data = null;
            return formatter.Deserialize(ms);//序列化Stream，获取byte数组 
        }

        // 获取硬盘序列号
        public static string GetHardDiskID()
        {
            //获得物理硬盘序列号 

            try
            {
                // Only the first Win32_PhysicalMedia instance is read. An empty result, or any
                // exception such as a null SerialNumber on that instance, gives an empty string.
                ManagementObjectSearcher searcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                string changshangserial = "";
                foreach (ManagementObject mo in searcher1.Get())
                {
                    changshangserial = mo["SerialNumber"].ToString().Trim();
                    break;
                }

                return changshangserial;
            }
            catch
            {
                return "";
            }
        }

        // 取Bios号
        public static string GetBIOSNumber()
        {
            //得到操作系统是XP的BIOS序列号. 
            //针对win7这个BIOS序列号只能获取到fff-fffff或为空.

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select SerialNumber From Win32_BIOS");
            string serialNumber = null;
            foreach (ManagementObject mo in searcher.Get())
            {
                // There is no break, so the serial of the last Win32_BIOS instance wins; with no
                // instances the result is null.
                serialNumber = mo["SerialNumber"].ToString();
            }
            return serialNumber;
        }

        // 取Mac地址
        public static string getLocalMac()
        {
            string mac = null;

            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");

            ManagementObjectCollection queryCollection = query.Get();
            foreach (ManagementObject mo in queryCollection)
            {
                // IPEnabled is a boolean whose ToString is "True". The MAC of the last IP-enabled
                // adapter in enumeration order wins, and null means none was found.
                if (mo["IPEnabled"].ToString() == "True")
                {
                    mac = mo["MacAddress"].ToString();
                }
            }

            return mac;


        }

        // 取IP地址
        public static string GetIPAddress()
        {
            IPHostEntry ipadrlist = Dns.GetHostEntry(Dns.GetHostName());
            // Prefers the first IPv4 address of this host; if there is none, falls back to the
            // first address of any family, such as an IPv6 one.
            IPAddress ipadr = ipadrlist.AddressList.FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) ?? ipadrlist.AddressList[0];
            return ipadr.ToString();
        }

        // 取硬盘PNP设备号
        public static string GetHd()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher();
            // Only the PNPDeviceID property is fetched, and the enumerator is advanced once by
            // hand, so the result comes from the first disk drive returned.
            searcher.Query = new SelectQuery("Win32_DiskDrive", "", new string[] { "PNPDeviceID" });
            ManagementObjectCollection moc = searcher.Get();
            ManagementObjectCollection.ManagementObjectEnumerator em = moc.GetEnumerator();
            em.MoveNext();
            ManagementBaseObject mo = em.Current;
            string hd = mo.Properties["PNPDeviceID"].Value.ToString().Trim();
            return hd;
        }

        // 注册文件关联
        public static void SaveReg(string _FilePathString, string p_FileTypeName)
        {
            try
            {
                // Opens HKEY_CLASSES_ROOT for writing. Every failure is swallowed, so the caller
                // gets no signal whether registration happened.
                RegistryKey root = Registry.ClassesRoot.OpenSubKey("", true);
                RegistryKey key = root.OpenSubKey(p_FileTypeName, true);
                if (key != null)
                {
                    try
                    {
                        // A plain delete fails when the key has subkeys, so the catch falls back
                        // to deleting the whole tree.
                        root.DeleteSubKey(p_FileTypeName, true);
                    }
                    catch
                    {
                        root.DeleteSubKeyTree(p_FileTypeName);
                    }
                }
                root.CreateSubKey(p_FileTypeName);
                key = root.OpenSubKey(p_FileTypeName, true);
                // The type key's default value names the shared "Exec" key, which is rebuilt below
                // with shell\open\command holding the launch command.
                key.SetValue("", "Exec");

                key = root.OpenSubKey("Exec", true);
                if (key != null)
                {
                    root.DeleteSubKeyTree("Exec");
                }
                root.CreateSubKey("Exec");
                key = root.OpenSubKey("Exec", true);
                key.CreateSubKey("shell");
                key = key.OpenSubKey("shell", true);
                key.CreateSubKey("open");
                key = key.OpenSubKey("open", true);
                key.CreateSubKey("command");
                key = key.OpenSubKey("command", true);
                // The program path and the opened file are each quoted so paths with spaces
                // survive. Example: C:\App\a.exe gives "C:\App\a.exe" "%1".
                string command = "\"" + _FilePathString + "\" \"%1\"";
                key.SetValue("", command);
            }
            catch
            {
            }
        }

        // 删除文件关联
        public static void DelReg(string p_FileTypeName)
        {
            try
            {
                // Exec is removed only when the type key existed. Both deletes share one try, so
                // if the first throws, Exec is left in place.
                RegistryKey root = Registry.ClassesRoot.OpenSubKey("", true);
                RegistryKey key = root.OpenSubKey(p_FileTypeName);
                if (key != null)
                {
                    root.DeleteSubKey(p_FileTypeName, true);
                }
                if (key != null)
                {
                    root.DeleteSubKeyTree("Exec");
                }
            }
            catch
            {
            }
        }

        // 取IE代理
        public static string GetIEProxy()
        {
            string proxy = "";
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", true);
                // ProxyServer is returned only when ProxyEnable is not "0". A missing key or value
                // throws inside the try and leaves the result empty.
                if (key.GetValue("ProxyEnable").ToString() != "0")
                {
                    proxy = key.GetValue("ProxyServer").ToString();
                }
            }
            catch
            {
            }
            return proxy;
        }

        // 创建代理
        public static WebProxy GetProxy(string address, string port, string userName, string password, string domain)
        {
            // An empty address means no proxy, and the caller gets null.
            if (string.IsNullOrEmpty(address))
            {
                return null;
            }
            try
            {
                if (!string.IsNullOrEmpty(port))
                {
                    address = address + ":" + port;
                }
                WebProxy proxy = new WebProxy(address, true);
                ICredentials credentials = null;
                // With no user name, the current Windows credentials are used; a domain is added
                // only when one is given.
                if (string.IsNullOrEmpty(userName))
                {
                    credentials = CredentialCache.DefaultCredentials;
                }
                else if (string.IsNullOrEmpty(domain))
                {
                    credentials = new NetworkCredential(userName, password);
                }
                else
                {
                    credentials = new NetworkCredential(userName, password, domain);
                }
                proxy.Credentials = credentials;
                return proxy;
            }
            catch
            {
                return null;
            }
        }

        // 代理设置的注册表路径
        public static string GetProxyRegPath()
        {
            // Single source for the HKEY_CURRENT_USER path read by both GetProxyByReg and
            // GetWebProxy.
            return "Software\\Microsoft\\SuperProduct";
        }

        // 从注册表读取代理
        public static WebProxy GetProxyByReg()
        {
            string address = "";
            string port = "";
            string userName = "";
            string password = "";
            string domain = "";
            try
            {
                string regPath = GetProxyRegPath();
                RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath);
                if (key != null)
                {
                    // Each value is cast to string, so a value stored as another registry type
                    // throws and the method returns null. A missing NetAddress becomes null, which
                    // GetProxy treats as no proxy.
                    address = (string)key.GetValue("NetAddress");
                    port = (string)key.GetValue("NetPort");
                    userName = (string)key.GetValue("NetUserName");
                    if (!string.IsNullOrEmpty((string)key.GetValue("NetPassword")))
                    {
                        // The stored password is decoded by DataProtection.DESDeCode only when one
                        // is present; otherwise it stays empty.
                        password = DataProtection.DESDeCode((string)key.GetValue("NetPassword"));
                    }
                    domain = (string)key.GetValue("NetDomain");
                    key.Close();
                }
            }
            catch (Exception)
            {
                return null;
            }
            return GetProxy(address, port, userName, password, domain);
        }

        // 使用IE代理
        public static IWebProxy GetProxyByIE()
        {
            // Sets credentials on the process-wide default proxy object itself, so the change also
            // applies to every other request that uses DefaultWebProxy.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            proxy.Credentials = CredentialCache.DefaultCredentials;
            return proxy;
        }

        // 根据设置取代理
        public static IWebProxy GetWebProxy()
        {
            string netType = "";
            string regPath = GetProxyRegPath();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(regPath);
            if (key != null)
            {
                netType = (string)key.GetValue("NetType");
            }
            IWebProxy proxy = null;
            // A missing, empty, "0" or "3" NetType uses the system proxy, and "1" or "2" uses the
            // registry-defined proxy. Any other value returns null.
            if (string.IsNullOrEmpty(netType) || netType == "0")
            {
                proxy = GetProxyByIE();
            }
            else if (netType == "1" || netType == "2")
            {
                proxy = GetProxyByReg();
            }
            else if (netType == "3")
            {
                proxy = GetProxyByIE();
            }
            return proxy;
        }

        public string praseObject2String(object obj)
        {
            string result = "";
            if (obj != null)
            {
                // Null, and objects whose ToString returns null or empty, both map to "".
                result = string.IsNullOrEmpty(obj.ToString()) ? "" : obj.ToString();
            }
            return result;
        }

        // 字节数组转图片
        public static Image BytesToImage(byte[] bytes)
        {
            Image image = null;
            // A null array returns null; bytes that are not a decodable image make
            // Image.FromStream throw.
            if (bytes == null)
            {
                return image;
            }
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                ms.Write(bytes, 0, bytes.Length);
                // A copy, so the image outlives the stream.
                using (Image fromStream = Image.FromStream(ms, true))
                    image = new Bitmap(fromStream);
            }
            return image;
        }

        // 取流水号(日期+8位序号)
        public static string GetSerialNumber(string serialNumber)
        {
            // "0" means there is no previous number. Otherwise the first 8 characters are the date
            // and the rest is the counter, which continues only if that date is today and restarts
            // at 1 otherwise. Example with today's date D: "D00000041" gives "D00000042", while a
            // number from another day gives "D00000001".
            if (serialNumber != "0")
            {
                string datePart = serialNumber.Substring(0, 8);
                int number = int.Parse(serialNumber.Substring(8));
                if (datePart == DateTime.Now.ToString("yyyyMMdd"))
                {
                    number++;
                    // The 00000000 format pads to eight digits; a counter past 99999999 grows
                    // longer instead of wrapping.
                    return datePart + number.ToString("00000000");
                }
            }
            return DateTime.Now.ToString("yyyyMMdd") + "00000001";
        }

        // 取流水号(指定日期格式+指定位数序号)
        public static string GetSerialNumber(string formatString, int serialLength, string serialNumber)
        {
            if (serialNumber != "0")
            {
                // The prefix length is the length of today's formatted date, and serialLength
                // zeros set the counter width. Example with formatString "yyMM", serialLength 4
                // and today's prefix P: "P0009" becomes "P0010".
                string datePart = serialNumber.Substring(0, DateTime.Now.ToString(formatString).Length);
                int number = int.Parse(serialNumber.Substring(datePart.Length));
                if (datePart == DateTime.Now.ToString(formatString))
                {
                    number++;
                    return datePart + number.ToString(new string('0', serialLength));
                }
            }
            // serialLength zeros used as a format turn 1 into, for example, "0001" when
            // serialLength is 4.
            return DateTime.Now.ToString(formatString) + 1.ToString(new string('0', serialLength));
        }

        //POST方法执行body为字典{'str':'aa'} , data为序列化json之后的字符串
        //POST方法如果传的data是一个字符串，则直接将data中的内容传入body
        public static bool PostWebRequest(string url, string method, string data)
        {
            CookieContainer cc = new CookieContainer();

            // The body is sent as UTF-8 with a form content type, and ContentLength is the byte
            // count rather than the character count.
            byte[] arr = Encoding.UTF8.GetBytes(data);//接口协议

            //创建Web访问对象
            HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(url));

            //指定请求方式
            myHttpWebRequest.CookieContainer = cc;
            myHttpWebRequest.Method = method;
            myHttpWebRequest.ContentType = "application/x-www-form-urlencoded";
            myHttpWebRequest.ContentLength = arr.Length;

            //填充请求参数
            Stream RequestStream = myHttpWebRequest.GetRequestStream();
            RequestStream.Write(arr, 0, arr.Length);
            RequestStream.Close();


            HttpWebResponse WebResoponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
            StreamReader sr = new StreamReader(WebResoponse.GetResponseStream(), Encoding.Default);
            string completeResult = sr.ReadToEnd();
            sr.Close();
            WebResoponse.Close();
            // Returns true whenever the call completes. An HTTP error status or a network failure
            // makes GetResponse throw to the caller instead of returning false.
            return true;
        }

        public static string GetResponse(string url, string method, string data)
        {
            try
            {
                // A fresh container gathers cookies from this exchange, redirects included. It is
                // published to cookieContainers only after the body has been read.
                CookieContainer cc = new CookieContainer();
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                request.KeepAlive = true;
                request.Method = method.ToUpper();
                request.AllowAutoRedirect = true;
                request.CookieContainer = cc;
                request.ContentType = "application/x-www-form-urlencoded";
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 5.2; Trident/4.0; .NET CLR 1.1.4322; .NET CLR 1.0.3705; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; .NET CLR 2.0.50727; InfoPath.2; .NET4.0C; .NET4.0E);";
                request.Accept = "image/gif, image/jpeg, image/pjpeg, image/pjpeg, application/x-ms-application, application/x-ms-xbap, application/vnd.ms-xpsdocument, application/xaml+xml, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
                // Timeout is in milliseconds, so this allows 50 seconds.
                request.Timeout = 50000;

                // Only POST sends a body. It is encoded as ASCII, so non-ASCII characters in data
                // are sent as '?'.
                if (method.ToUpper() == "POST" && data != null)
                {
                    ASCIIEncoding encoding = new ASCIIEncoding();
                    byte[] bytes = encoding.GetBytes(data);
                    request.ContentLength = bytes.Length;
                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Close();
                }
                Encoding encoding1 = Encoding.GetEncoding("UTF-8");
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream ResponsePhotoStream = response.GetResponseStream();
                StreamReader ResponseDataSR = new StreamReader(ResponsePhotoStream, encoding1);
                // The value returned is the whole response body, decoded as UTF-8.
                string phpsessId = ResponseDataSR.ReadToEnd();
                ResponseDataSR.Close();
                response.Close();
                cookieContainers = cc;
                return phpsessId;
            }

            catch (Exception)
            {
                // Any failure, an HTTP error status included, returns an empty string and leaves
                // cookieContainers unchanged.
                return string.Empty;
            }
        }

        /// <summary>
        /// GetResponse writes this field, and SetDefaultCookie and HttpGet read it; it stays null
        /// until GetResponse has succeeded once.
        /// </summary>
        private static CookieContainer cookieContainers;
        /// <summary>
        /// Calling this before a successful GetResponse throws NullReferenceException, because
        /// cookieContainers is still null.
        /// </summary>
        public static void SetDefaultCookie(string defaultUrl)
        {
            //将cookie赋值回来以作为后边get request请求的依赖；      

            foreach (Cookie cookie in cookieContainers.GetCookies(new Uri(defaultUrl)))
            {
                API.InternetSetCookie("http://" + cookie.Domain.ToString(), cookie.Name.ToString(), cookie.Value.ToString() + ";expires=Sun,22-Feb-2099 00:00:00 GMT");
            }
        }

        // 发送GET请求的函数
        public static string HttpGet(string Url, string postDataStr)
        {
            // A non-empty postDataStr is appended after '?' exactly as given, without escaping;
            // pass "" for no query string.
            HttpWebRequest request =
       (HttpWebRequest)WebRequest.Create(Url + (postDataStr == "" ? "" : "?") + postDataStr);
            //定义request请求方式为 Get 方式
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";

            //request发送过去之前将本地的cookies付给它

            request.CookieContainer = cookieContainers;

            //发送请求，并返回数据给response

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            //用Stream接受
            Stream responseStream = response.GetResponseStream();

            StreamReader sr = new StreamReader(responseStream,
           System.Text.Encoding.GetEncoding("utf-8"));

            //利用StreamReader就可以从响应对象的数据流里读取HTML源码

            string result = sr.ReadToEnd();

            // Unlike GetResponse, errors here are not caught and reach the caller.
            sr.Close();
            responseStream.Close();
            return result;
        }

        public static string GetRealIp()
        {
            try
            {
                // Returns the first address the fixed host name resolves to, as an http URL on
                // port 8585. With no addresses, or when the lookup fails, it falls back to the
                // host name itself on the same port.
                IPAddress[] ipAdds = Dns.GetHostAddresses("scm.portal.example");
                foreach (IPAddress ipAdd in ipAdds)
                {
                    //不管得到的ip是正确的?错误的?只管返回.如果实在得到就返回原url
                    return "http://" + ipAdd.ToString() + ":8585";
                }
                return "http://scm.portal.example:8585";
            }
            catch
            {
                return "http://scm.portal.example:8585";
            }
        }

        // 打开忘记密码.
        public static void OpenFindPassword()
        {
            var registerUrl = GlobalDefines.Dq123WebUrl + "/member/send.php";
            OpenWebSite(registerUrl);
        }

        // 打开注册.
        public static void OpenRegister(bool isEnterprise)
        {
            var registerUrl = GlobalDefines.Dq123WebUrl + "/member/register.php";
            // The flag only chooses the regtype query value; both cases open the same register
            // page.
            if (isEnterprise)
            {
                registerUrl += "?regtype=enterprise";
            }
            else
            {
                registerUrl += "?regtype=personal";
            }

            OpenWebSite(registerUrl);
        }

        // 取文件版本
        public static string GetFileVersion(string filePath)
        {
            // FileVersion comes from the file's version resource and is null when the file has
            // none; a missing file throws FileNotFoundException.
            FileVersionInfo vi = FileVersionInfo.GetVersionInfo(filePath);

            return vi.FileVersion;
        }

        // 取对象长度
        public static Int64 GetMemoryLength(object obj)
        {
            // The length is the size of the object once serialized by BinaryFormatter, not its
            // memory footprint, and the object must be serializable.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, obj);

            return ms.Length;
        }

        /// <summary>
        /// Keeps the single alert window, so a repeated call does not stack a second alert on top
        /// of a live one.
        /// </summary>
        private static AlertCustomBalloon m_AlertOnLoad = null;

        // 显示右下角自动消失的消息框.
        public static void ShowLoadAlert()
        {
            try
            {
                if (GlobalDefines.ShowAlertBalloon4Dalritec)
                {
                    // While the previous alert can still be selected, meaning it is visible and
                    // enabled, the call returns without creating a new one.
                    if (m_AlertOnLoad != null && m_AlertOnLoad.CanSelect)
                    {
                        return;
                    }

                    m_AlertOnLoad = new AlertCustomBalloon();
                    // The working area, which excludes the taskbar, of the screen containing point
                    // (20, 20) places the alert flush against its bottom-right corner.
                    Rectangle ret = Screen.GetWorkingArea(new Point(20, 20));
                    m_AlertOnLoad.Location = new Point(ret.Right - m_AlertOnLoad.Width, ret.Bottom - m_AlertOnLoad.Height);
                    m_AlertOnLoad.AutoClose = true;
                    m_AlertOnLoad.AutoCloseTimeOut = 300;
                    m_AlertOnLoad.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
                    m_AlertOnLoad.AlertAnimationDuration = 1000;
                    m_AlertOnLoad.Show(false);
                }
            }
            catch
            {
            }
            finally
            {
                if (m_AlertOnLoad != null)
                {
                    // Runs after Show returns and after a swallowed exception. It zeroes the
                    // duration on whichever alert is stored, whether new or from an earlier call.
                    m_AlertOnLoad.AlertAnimationDuration = 0;
                }
            }
        }

        // 取默认网页浏览器路径.
        public static string GetDefaultWebBrowserFilePath()
        {
            RegistryKey defaultWeb;
            string defaultWebFilePathStr;
            // Reads the default command for http URLs. When the command contains a quote, the text
            // between the leading quotes is taken as the executable. Example: "C:\B\b.exe" -- "%1"
            // gives C:\B\b.exe, while an unquoted command is returned whole with its arguments.
            defaultWeb = Registry.ClassesRoot.OpenSubKey("http\\shell\\open\\command", false);
            defaultWebFilePathStr = defaultWeb.GetValue("").ToString();
            if (defaultWebFilePathStr.Contains("\""))
            {
                defaultWebFilePathStr = defaultWebFilePathStr.TrimStart('"');
                defaultWebFilePathStr = defaultWebFilePathStr.Substring(0, defaultWebFilePathStr.IndexOf('"'));
            }
            defaultWeb.Close();
            return defaultWebFilePathStr;
        }

        // 取IE路径.
        public static string GetIEFilePath()
        {
            // Builds the iexplore.exe path under the Program Files folder of the running process;
            // whether the file exists is not checked here.
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), @"Internet Explorer\iexplore.exe");
        }

        // 浏览器访问网址.
        public static void OpenWebSite(string url)
        {
            try
            {
                // If starting iexplore.exe throws, for instance because the file is absent, the
                // registry's default browser is used instead. An exception from that fallback
                // reaches the caller.
                System.Diagnostics.Process.Start(GetIEFilePath(), url);
            }
            catch (Exception)
            {
                System.Diagnostics.Process.Start(GetDefaultWebBrowserFilePath(), url);
            }
        }

        public static bool isInnerIP(string ipAddress)
        {
            bool isInnerIp = false;
            long ipNum = getIpNum(ipAddress);
            /**
              私有IP：A类  10.0.0.0-10.255.255.255
                      B类  172.16.0.0-172.31.255.255  
                      C类  192.168.0.0-192.168.255.255
                      当然，还有127这个网段是环回地址 
              **/
            long aBegin = getIpNum("10.0.0.0");
            long aEnd = getIpNum("10.255.255.255");
            long bBegin = getIpNum("172.16.0.0");
            long bEnd = getIpNum("172.31.255.255");
            long cBegin = getIpNum("192.168.0.0");
            long cEnd = getIpNum("192.168.255.255");
            isInnerIp = isInner(ipNum, aBegin, aEnd) || isInner(ipNum, bBegin, bEnd) || isInner(ipNum, cBegin, cEnd) || ipAddress.Equals("127.0.0.1");
            return isInnerIp;
        }

        private static long getIpNum(string ipAddress)
        {
            string[] ip = ipAddress.Split('.');
            long a = int.Parse(ip[0]);
            long b = int.Parse(ip[1]);
            long c = int.Parse(ip[2]);
            long d = int.Parse(ip[3]);

            long ipNum = a * 256 * 256 * 256 + b * 256 * 256 + c * 256 + d;
            return ipNum;
        }

        private static bool isInner(long userIp, long begin, long end)
        {
            // Both bounds are inclusive, so the first and last address of each range count as
            // inside.
            return (userIp >= begin) && (userIp <= end);
        }


        /************************************************************************
                ///获取Windows系统DPI缩放值(100,125,150)
                /**********************************************************************/
        public static int GetSystemDpi()
        {
            //100是指scale = 100%
            int dpi = 100;
            // A Graphics for a null window handle reports the system DPI. 96 maps to 100 and 120
            // to 125; any other value, whether 144, 192 or something lower, maps to 150.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                float dpiX = g.DpiX;
                dpi = (dpiX == 96f) ? 100 : ((dpiX == 120f) ? 125 : 150);
            }
            return dpi;
        }

        public static bool IsConnected()
        {
            // Uses the same host-name gate as API.IsConnected but tests for null or empty first;
            // when the configured URL does not target that host, the machine counts as online.
            if (string.IsNullOrEmpty(GlobalDefines.ConfigServerUrl) || GlobalDefines.ConfigServerUrl.IndexOf("scm.portal.example") < 0)
            {
                return true;
            }
            try
            {
                // The fixed-address ping in API.IsConnected runs first. Only if it fails is the
                // host of the system proxy for a fixed web URL pinged; with no proxy for that URL,
                // GetProxy returns the URL itself, so the web host is pinged directly.
                if (API.IsConnected()) return true;

                var uri = System.Net.WebRequest.DefaultWebProxy.GetProxy(new Uri("http://www.bing.com"));
                System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply pr = ping.Send(uri.Host);
                ping.Dispose();
                if (pr.Status != System.Net.NetworkInformation.IPStatus.Success) return false;
                else return true;
            }
            catch
            {
                return false;
            }

        }

        #region 贸易价格计算

        /// <summary>
        /// 根据规格、型号计算铜价. 
        /// </summary>
        /// <param name="model">规格(型号)</param>
        /// <param name="strCurPrice">当前价格</param>
        /// <returns></returns>
        public static decimal GetCuPrice(string model, string strCurPrice)
        {
            return GetPrice(model, strCurPrice, "Cu");
        }

        /// <summary>
        /// 根据规格、型号计算铝价.
        /// </summary>
        /// <param name="model">规格(型号)</param>
        /// <param name="strCurPrice">当前价格</param>
        /// <returns></returns>
        public static decimal GetAlPrice(string model, string strCurPrice)
        {
            return GetPrice(model, strCurPrice, "Al");
        }

        /// <summary>
        ///求铜或铝的价格.
        /// </summary>
        /// <param name="model">规格/型号 格式如(含m+吨价)(xx*xx)(a*xx*xx)(x+a*xx*xx)</param>
        /// <param name="strCurPrice">现铜或铝价</param>
        /// <param name="type">铜或铝 ,铜Cu铝Al</param>
        /// <returns></returns>
        public static decimal GetPrice(string model, string strCurPrice, string type)
        {
            // An empty model or price gives 0. The model is stripped of parentheses and split on
            // '*': two parts are width and thickness with length 1, and three parts are length,
            // width and thickness. Any other count leaves width and thickness at 0, so the price
            // comes out 0.
            if (string.IsNullOrEmpty(model)
                || string.IsNullOrEmpty(strCurPrice))
            {
                return 0;
            }

            decimal decCoefficient = 8.9M;
            // Only "cu", in any letter case, selects 8.9; every other type, not just "Al", gets
            // 2.7.
            if (type.ToLower() == "cu")
            {
                decCoefficient = 8.9M;
            }
            else
            {
                decCoefficient = 2.7M;
            }

            decimal decWide = 0;//宽度/直径
            decimal decThickness = 0;//厚度
            decimal decMeter = 1;//长度

            string model_str = model;       //规格
            decimal decPrice = 100;                 //价格
            decimal decCurPrice = 0;

            //去掉括号
            if (model_str.Contains("("))
            {
                model_str = model_str.Replace("(", "");
            }
            if (model_str.Contains(")"))
            {
                model_str = model_str.Replace(")", "");
            }

            // A part that is not a decimal number makes Convert.ToDecimal throw FormatException to
            // the caller.
            string[] modelArr = model_str.Split('*');
            if (modelArr.Length == 2)
            {
                decWide = System.Convert.ToDecimal(modelArr[0]);
                decThickness = System.Convert.ToDecimal(modelArr[1]);
            }
            if (modelArr.Length == 3)
            {
                decMeter = System.Convert.ToDecimal(modelArr[0]);
                decWide = System.Convert.ToDecimal(modelArr[1]);
                decThickness = System.Convert.ToDecimal(modelArr[2]);
            }

            //将mm换算成m
            decWide = decWide / 1000;
            decThickness = decThickness / 1000;
            if (!string.IsNullOrEmpty(strCurPrice))
            {
                decCurPrice = System.Convert.ToDecimal(strCurPrice);
            }

            // Example: model "(2*100*10)" as Cu with price "70000" gives 2 × 0.1 × 0.01 × 8.9 ×
            // 70000 = 1246.00.
            decPrice = decMeter * decWide * decThickness * decCoefficient * decCurPrice;
            // Math.Round on a decimal uses banker's rounding by default, so 0.125 becomes 0.12.
            decPrice = System.Math.Round(decPrice, 2);
            return decPrice;
        }

        /// <summary>
        /// 计算铜 铝重量(不含漆)(贸易价格用电解铜价计算).
        /// </summary>
        /// <param name="strCurPrice"></param>
        /// <returns></returns>
        public static decimal GetPriceByWeight(string strCurPrice)
        {
            //计算电缆的价格
            if (string.IsNullOrEmpty(strCurPrice))
            {
                return 0;
            }
            decimal decPrice = 100;                 //价格
            decimal decCurPrice = 0;
            if (!string.IsNullOrEmpty(strCurPrice))
            {
                decCurPrice = System.Convert.ToDecimal(strCurPrice);
            }

            // Example: "68500" gives 68.5.
            decPrice = decCurPrice / 1000;
            decPrice = System.Math.Round(decPrice, 2);
            return decPrice;
        }

        /// <summary>
        /// 根据规格、型号计算铜重.
        /// </summary>
        /// <param name="model">规格(型号)</param>
        /// <returns></returns>
        public static decimal GetCuWeight(string model)
        {
            return GetWeight(model, "Cu");
        }

        /// <summary>
        /// 根据规格、型号计算铝重.
        /// </summary>
        /// <param name="model">规格(型号)</param>
        /// <returns></returns>
        public static decimal GetAlWeight(string model)
        {
            return GetWeight(model, "Al");
        }

        /// <summary>
        ///求铜或铝的重量.
        /// </summary>
        /// <param name="model">规格/型号 格式如(含m+吨价)(xx*xx)(a*xx*xx)(x+a*xx*xx)</param>
        /// <param name="type">铜或铝 ,铜Cu铝Al</param>
        /// <returns></returns>
        public static decimal GetWeight(string model, string type)
        {
            // Parses the model the same way as GetPrice, including the 0 result for a part count
            // other than two or three. The dimensions are not converted from mm, and the product
            // is divided by 1000 once.
            if (string.IsNullOrEmpty(model)
                || string.IsNullOrEmpty(type))
            {
                return 0;
            }

            decimal decCoefficient = 8.9M;
            if (type.ToLower() == "cu")
            {
                decCoefficient = 8.9M;
            }
            else
            {
                decCoefficient = 2.7M;
            }

            decimal decWide = 0;//宽度/直径
            decimal decThickness = 0;//厚度
            decimal decMeter = 1;//长度

            string model_str = model;       //规格
            decimal decPrice = 0;

            //去掉括号
            if (model_str.Contains("("))
            {
                model_str = model_str.Replace("(", "");
            }
            if (model_str.Contains(")"))
            {
                model_str = model_str.Replace(")", "");
            }

            string[] modelArr = model_str.Split('*');
            if (modelArr.Length == 2)
            {
                decWide = System.Convert.ToDecimal(modelArr[0]);
                decThickness = System.Convert.ToDecimal(modelArr[1]);
            }
            if (modelArr.Length == 3)
            {
                decMeter = System.Convert.ToDecimal(modelArr[0]);
                decWide = System.Convert.ToDecimal(modelArr[1]);
                decThickness = System.Convert.ToDecimal(modelArr[2]);
            }

            // Example: "2*100*10" as Cu gives 2 × 100 × 10 × 8.9 / 1000 = 17.8; any type other
            // than "cu" uses 2.7 in place of 8.9.
            decPrice = decMeter * decWide * decThickness * decCoefficient / 1000;
            decPrice = System.Math.Round(decPrice, 2);
            return decPrice;
        }
        #endregion
    }
}
