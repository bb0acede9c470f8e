/*
 * Wraps Win32 calls for reading lock-key toggle states, switching a window's input method out of
 * full-width and Chinese modes, sending keystrokes and checking network connectivity. Every public
 * method is static and independent; the only shared pieces are the key-code and IME constants.
 * OtherUtils.SetDefaultCookie uses InternetSetCookie to push cookies into the WinINet store, and
 * OtherUtils.IsConnected calls IsConnected here before trying its own ping.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.NetworkInformation;




using System.Drawing.Imaging;

namespace Velnera.Utils
{
    public class API
    {
        //KeyScan resource:http://www.pinvoke.net/default.aspx/user32.getkeystate
        //ImeIsOpen resource:http://social.msdn.microsoft.com/forums/zh-cn/csharpzhcn/thread/3c5a2351-66a1-42e2-9db5-ba61b26faf6d
        const int KEYEVENTF_EXTENDEDKEY = 0x0001;
        const int KEYEVENTF_KEYUP = 0x0002;
        const int VK_NUMLOCK = 0x90;
        const int VK_CAPITAL = 0x14;
        const int VK_SCROLL = 0x91;

        #region  需要强制设置cookie的时候，引用

        /// <summary>
        /// SetLastError = true lets a caller read the Win32 error code with
        /// Marshal.GetLastWin32Error when this returns false.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool InternetSetCookie(string lpszUrl, string lpszCookieName, string lpszCookieData);
        #endregion

        /// <summary>
        /// The low-order bit of the returned short is the key's toggle state, which the three
        /// IsOpen methods test; a negative value means the key is currently held down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = true)]
        public static extern short GetKeyState(int keyCode);

        /// <summary>
        /// key for NumLock 
        /// </summary>
        /// <returns>bool type</returns>
        public static bool KeyStateNumLock_IsOpen()
        {
            // Masking with 1 keeps only the toggle bit, so whether the key is held does not
            // matter. Example: -127 (down and toggled on) gives true, and -128 (down but off)
            // gives false.
            bool lockState = (GetKeyState(VK_NUMLOCK) & 1) != 0;
            return lockState;
        }

        /// <summary>
        /// key for CapsLock
        /// </summary>
        /// <returns>bool type</returns>
        public static bool KeyStateCapsLock_IsOpen()
        {
            bool lockState = (GetKeyState(VK_CAPITAL) & 1) != 0;
            return lockState;
        }

        /// <summary>
        /// key for ScrollLock
        /// </summary>
        /// <returns>bool type</returns>
        public static bool KeyStateScrollLock_IsOpen()
        {
            bool lockState = (GetKeyState(VK_SCROLL) & 1) != 0;
            return lockState;
        }

        /// <summary>  
        /// 模拟按下键盘上的某个键  
        /// </summary>   
        /// <param name="bVk">虚拟键值</param>   
        [DllImport("user32.dll")]
        private static extern void keybd_event(Byte bVk, Byte bScan, UInt32 dwFlags, UIntPtr dwExtraInfo);

        #region 拼音输如法 Api try on 2015/12/22
        /// <summary>
        /// The first and third values are bit masks tested against the conversion mode from
        /// ImmGetConversionStatus. The second and fourth are hotkey IDs passed to
        /// ImmSimulateHotKey.
        /// </summary>
        internal const int IME_CMODE_FULLSHAPE = 0x8;    // 全角
        internal const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;  // 全角／半角
        internal const int IME_CHINESE = 0x400;  // 拼音或五笔
        internal const int IME_CHINESE_TOGGLE = 0x12;    // 五笔／拼音

        #region 检测键盘输入法是否打开开启imm32

        [DllImport("imm32.dll")]
        internal static extern IntPtr ImmGetContext(IntPtr hwnd);

        [DllImport("imm32.dll")]
        internal static extern bool ImmGetOpenStatus(IntPtr himc);

        [DllImport("imm32.dll")]
        internal static extern bool ImmSetOpenStatus(IntPtr himc, bool b);

        [DllImport("imm32.dll")]
        internal static extern bool ImmGetConversionStatus(IntPtr himc, ref Int32 lpdw, ref Int32 lpdw2);

        [DllImport("imm32.dll")]
        internal static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);

        [DllImport("imm32.dll")]
        internal static extern bool ImmReleaseContext(IntPtr hwnd, IntPtr himc);

        /// <summary>
        /// 输入模式为IME_CHINESE
        /// </summary>
        /// <param name="hwnd"></param>
        public static void SetImm4ModelInput(IntPtr hwnd)
        {
            // The context is released after the if block, so it is freed even when the IME is
            // closed and nothing is changed.
            IntPtr HIme = ImmGetContext(hwnd);
            if (ImmGetOpenStatus(HIme))
            {
                Int32 iMode = 0;
                Int32 iSentence = 0;
                // Only iMode, the conversion flags, is used afterwards; iSentence is filled
                // because the call takes both by reference.
                bool bSuccess = ImmGetConversionStatus(HIme, ref iMode, ref iSentence);
                if (bSuccess)
                {
                    // Each flag that is set is cleared by simulating its toggle hotkey, which
                    // leaves the window in half-width, non-Chinese mode. Example: iMode 0x409 has
                    // both 0x8 and 0x400 set, so two hotkeys are sent; iMode 0x1 sends neither.
                    if ((iMode & IME_CMODE_FULLSHAPE) > 0)
                        ImmSimulateHotKey(hwnd, IME_CHOTKEY_SHAPE_TOGGLE);
                    if ((iMode & IME_CHINESE) > 0)
                        ImmSimulateHotKey(hwnd, IME_CHINESE_TOGGLE);
                }
            }
            ImmReleaseContext(hwnd, HIme);
        }
        #endregion

        #region SendKeys

        public static void SetEnglishInput()
        {
            // SendWait blocks until the active window has processed the keys; in SendKeys syntax ^
            // stands for Ctrl and + for Shift.
            SendKeys.SendWait("^ +");
        }

        public static void SendEscKey()
        {
            SendKeys.SendWait(@"{ESC}");
        }

        #endregion
        #endregion

        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// 判断当前系统是否链接互联网
        /// </summary>
        public static bool IsConnected2()
        {
            int connectionDescription = 0;
            return InternetGetConnectedState(out connectionDescription, 0);
        }

        public static bool IsConnected()
        {
            // When the configured server URL does not contain the specific host name, no ping is
            // sent and the machine counts as online.
            if (GlobalDefines.ConfigServerUrl.IndexOf("scm.portal.example") < 0 || GlobalDefines.ConfigServerUrl == "")
            {
                return true;
            }
            try
            {
                // A reply with any status other than Success means offline, and so does any
                // exception thrown while pinging.
                Ping ping = new Ping();
                PingReply pr = ping.Send("114.114.114.114");
                ping.Dispose();
                if (pr.Status != IPStatus.Success)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
