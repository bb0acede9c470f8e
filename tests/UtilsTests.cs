/*
 * Exercises the shared utility library in-process against values fixed in each test. Message boxes
 * and toasts run on the test thread: a WinForms timer answers the modal boxes from inside their
 * own message loop, and toasts are left to close themselves while messages are pumped by hand.
 * Compression, zip extraction and the DWG preview reader get input built in the test. A local
 * HttpListener stands in for a web server, and registry keys are written for the browser and proxy
 * tests. Static and registry state those tests change is restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Velnera.Common.DTO;
using Velnera.Utils;
using Velnera.Utils.Components;
using Xunit;

namespace SuperCenter.Tests
{
    public class UtilsTests
    {
        // Clicks the button of this thread's next modal box that is named after the wanted result
        // (Mono's box labels its buttons Yes, No, OK and keeps its text in msgbox_text); returns the
        // result and checks the box's caption and text.
        private static DialogResult Answer(Func<DialogResult> show, DialogResult button, string caption, string text)
        {
            // Stays null unless a matching button is clicked, so the assertion in the finally
            // block fails whenever the wanted box never appeared.
            string seen = null;
            // Counts ticks while a modal box lacks the wanted button; after 100 ticks of 50 ms,
            // about five seconds, the box is closed so show() returns instead of hanging the test.
            int ticks = 0;
            // A WinForms timer fires on this thread's message loop, which the modal box keeps
            // running while show() blocks, so the tick handler reaches the box without
            // cross-thread calls.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Takes the most recently opened modal form; the InvokeRequired check drops forms
                // that belong to other threads.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !f.InvokeRequired);
                // Button text is compared with the enum name, so DialogResult.No looks for a
                // button labelled "No".
                Button target = box == null ? null : Descendants(box).OfType<Button>().FirstOrDefault(b => b.Text == button.ToString());
                if (box != null && target == null && ++ticks > 100) box.Close();
                if (target == null) return;
                timer.Stop();
                // Reads the private text field by reflection and records "caption|text", the same
                // shape the final assertion builds.
                seen = box.Text + "|" + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                target.PerformClick();
            };
            timer.Start();
            // The timer is disposed even if show() throws, and only then are caption and text
            // checked.
            try { return show(); }
            finally { timer.Dispose(); Assert.Equal(caption + "|" + text, seen); }
        }

        /// <summary>
        /// Depth-first, yielding each parent before its children, so buttons nested inside panels
        /// are still found.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child)) yield return grandChild;
            }
        }

        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits without dashes, so each call gets its own empty
            // folder.
            string folder = Path.Combine(Path.GetTempPath(), "utils-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void MessageBoxes_AskAndTell_InSystemAndDotNetBarStyle()
        {
            try
            {
                // Every box is shown once in the system style and once in the library's own style.
                foreach (bool system in new[] { true, false })
                {
                    MyMessageBox.IsUseSystemMessageBox = system;
                    Assert.Equal(DialogResult.No, Answer(() => MyMessageBox.MessageBoxShowQuestion("继续吗？"), DialogResult.No, "提示", "继续吗？"));
                    // The overloads with a leading bool get the opposite of the global switch, so
                    // the per-call value and the global one differ.
                    Assert.Equal(DialogResult.Yes, Answer(() => MyMessageBox.MessageBoxShowQuestion(!system, "保存吗？"), DialogResult.Yes, "提示", "保存吗？"));
                    Assert.Equal(DialogResult.OK, Answer(() => MyMessageBox.MessageBoxShowError("出错了"), DialogResult.OK, "错误", "出错了"));
                    Assert.Equal(DialogResult.OK, Answer(() => MyMessageBox.MessageBoxShowInformation(!system, "已完成"), DialogResult.OK, "提示", "已完成"));
                    Assert.Equal(DialogResult.OK, Answer(() => MyMessageBox.MessageBoxShowWarning("请注意"), DialogResult.OK, "警告", "请注意"));
                }
                // The owner form is shown first so the owner overload has a visible window to
                // attach to.
                using (var owner = new Form())
                {
                    owner.Show();
                    Assert.Equal(DialogResult.OK, Answer(() => MyMessageBox.MessageBoxShowError(owner, "无权限"), DialogResult.OK, "错误", "无权限"));
                }
            }
            finally
            {
                // The switch is static and process-wide, so it is put back to false even when an
                // assertion fails.
                MyMessageBox.IsUseSystemMessageBox = false;
            }
        }

        [Fact]
        public void Toasts_ShowOverTheControl_AndCloseAfterTheirTime()
        {
            using (var form = new Form { Size = new Size(500, 400) })
            {
                form.Show();
                // The toast methods return a window handle, which Control.FromHandle turns back
                // into its Form.
                Form plain = Control.FromHandle(MyMessageBox.ShowToastNotification(form, "已保存")) as Form;
                Form withIcon = Control.FromHandle(MyMessageBox.ShowToastNotificationAddIconCenter(form, "已锁定")) as Form;
                Form oneSecond = Control.FromHandle(MyMessageBox.ShowToastNotification4Center4Interval(form, "一秒", 1)) as Form;

                Assert.Equal("已保存", plain.Controls[0].Text);
                Assert.Null(((Label)plain.Controls[0]).Image);
                Assert.NotNull(((Label)withIcon.Controls[0]).Image);
                // The one-second toast's screen bounds must lie wholly inside the host form's
                // client area in screen coordinates.
                Assert.True(form.RectangleToScreen(form.ClientRectangle).Contains(oneSecond.Bounds));
                var until = DateTime.Now.AddSeconds(3);
                // Pumps messages for up to three seconds so the toast's own timer can fire and
                // close it.
                while (!oneSecond.IsDisposed && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(20); }
                Assert.True(oneSecond.IsDisposed);
                // The toast left at its default time must still be open once the one-second toast
                // has closed.
                Assert.False(plain.IsDisposed);
                // Closed by hand because their own time has not run out yet.
                plain.Close();
                withIcon.Close();
            }
        }

        [Fact]
        public void DatePicker_QuickPicksSetBothDates_AndNotifyOnce()
        {
            using (var form = new Form())
            {
                var picker = new DatePickerControl();
                int changed = 0;
                picker.DateTimeChanged += delegate { changed++; };
                form.Controls.Add(picker);
                form.Show();
                DateTime today = DateTime.Now.Date;
                // A new picker starts one year back and ends today.
                Assert.Equal(today.AddYears(-1), picker.DtStartValue);
                Assert.Equal(today, picker.DtEndValue);

                // Quick pick i must set starts[i]: a week, a month, three months or a year back;
                // index 4 sets both dates to MinValue.
                DateTime[] starts = { today.AddDays(-7), today.AddMonths(-1), today.AddMonths(-3), today.AddYears(-1), DateTime.MinValue };
                for (int index = 0; index < starts.Length; index++)
                {
                    // Reset before each pick, so a pick that moves both dates must still raise
                    // DateTimeChanged exactly once.
                    changed = 0;
                    picker.SetQuickSelectIndex(index);
                    Assert.Equal(1, changed);
                    Assert.Equal(index, picker.comBoxExQuickValue);
                    Assert.Equal(starts[index], picker.DtStartValue);
                    // Index 4 is the only pick that also moves the end date.
                    Assert.Equal(index == 4 ? DateTime.MinValue : today, picker.DtEndValue);
                }
            }
        }

        [Fact]
        public void DatePicker_StartAndEndLimitEachOther()
        {
            using (var form = new Form())
            {
                var picker = new DatePickerControl();
                form.Controls.Add(picker);
                form.Show();
                // The handler is attached after Show, so changes made while the form opens are not
                // counted.
                int changed = 0;
                picker.DateTimeChanged += delegate { changed++; };
                DateTime start = DateTime.Now.Date.AddDays(-20), end = DateTime.Now.Date.AddDays(-5);

                picker.DateTimeStart.Value = start;
                picker.DateTimeEnd.Value = end;

                // Each picker bounds the other: the start value becomes End.MinDate and the end
                // value Start.MaxDate; one event per value set gives 2.
                Assert.Equal(start, picker.DateTimeEnd.MinDate);
                Assert.Equal(end, picker.DateTimeStart.MaxDate);
                Assert.Equal(2, changed);

                // The host sets the dates through the public properties.
                picker.DtStartValue = start.AddDays(-1);
                picker.DtEndValue = end.AddDays(1);
                Assert.Equal(start.AddDays(-1), picker.DtStartValue);
                Assert.Equal(end.AddDays(1), picker.DtEndValue);
                // Moving the end later also raises Start.MaxDate, so the start can go earlier and
                // the end later without clashing; two more events make 4.
                Assert.Equal(end.AddDays(1), picker.DateTimeStart.MaxDate);
                Assert.Equal(4, changed);
            }
        }

        [Fact]
        public void GZip_DecompressesToTheOriginalBytes()
        {
            byte[] original = Encoding.UTF8.GetBytes(string.Join(",", Enumerable.Range(0, 3000)) + "柜体");
            var packed = new MemoryStream();
            // The GZipStream must be disposed before ToArray so its final block and footer are
            // written into packed.
            using (var gzip = new GZipStream(packed, CompressionMode.Compress)) gzip.Write(original, 0, original.Length);

            Assert.Equal(original, UnZip.Decompress(packed.ToArray()));
            // The plain stream must come back whole with 7 as the second argument.
            Assert.Equal(original, UnZip.EtractBytesFormStream(new MemoryStream(original), 7));
            // Bytes that are not gzip data give null rather than an exception.
            Assert.Null(UnZip.Decompress(new byte[] { 1, 2, 3, 4 }));
        }

        // A 7z archive holding first.txt (ten lines "first entry"), LZMA2 coded. Made once with Python:
        // lzma.compress(content, FORMAT_RAW, [FILTER_LZMA2, dict 64 KiB]) for the packed stream, then
        // the 7z signature header and a plain header (pack info, one LZMA2 coder with dictionary byte 8,
        // unpack size and CRC, an empty substreams block, the file name) written by hand after 7zFormat.txt.
        private static readonly byte[] SevenZipArchive =
        {
            0x37, 0x7A, 0xBC, 0xAF, 0x27, 0x1C, 0x00, 0x04, 0xEB, 0xA9, 0x21, 0x43, 0x1B, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x38, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01, 0xAB, 0x1E, 0x28,
            0xE0, 0x00, 0x77, 0x00, 0x13, 0x5D, 0x00, 0x33, 0x1A, 0x4A, 0xAC, 0x0C, 0x72, 0xBF, 0x72, 0x1F,
            0xA0, 0x05, 0x46, 0x5A, 0x29, 0x6B, 0xF6, 0xEA, 0x00, 0x00, 0x00, 0x01, 0x04, 0x06, 0x00, 0x01,
            0x09, 0x1B, 0x00, 0x07, 0x0B, 0x01, 0x00, 0x01, 0x21, 0x21, 0x01, 0x08, 0x0C, 0x78, 0x0A, 0x01,
            0x08, 0xED, 0x1E, 0x36, 0x00, 0x08, 0x00, 0x00, 0x05, 0x01, 0x11, 0x15, 0x00, 0x66, 0x00, 0x69,
            0x00, 0x72, 0x00, 0x73, 0x00, 0x74, 0x00, 0x2E, 0x00, 0x74, 0x00, 0x78, 0x00, 0x74, 0x00, 0x00,
            0x00, 0x00, 0x00,
        };

        [Fact]
        public void SevenZip_Decompress2GivesTheFirstEntry()
        {
            MemoryStream entry = UnZip.Decompress2(SevenZipArchive);

            // The returned stream is rewound, so callers can read it without seeking.
            Assert.Equal(0, entry.Position);
            Assert.Equal(string.Concat(Enumerable.Repeat("first entry\n", 10)), Encoding.ASCII.GetString(entry.ToArray()));
            // Bytes that are not an archive give null.
            Assert.Null(UnZip.Decompress2(new byte[] { 1, 2, 3, 4 }));
        }

        [Fact]
        public void UnZipFile_ExtractsIntoTheFolder_AndSkipsEntriesThatLeaveIt()
        {
            string folder = NewFolder(), target = Path.Combine(folder, "out"), zip = Path.Combine(folder, "in.zip");
            // target sits one level below folder, so "../evil.txt" would land at folder/evil.txt
            // if it were extracted.
            Directory.CreateDirectory(target);
            using (var zipStream = new ZipOutputStream(File.Create(zip)))
            {
                foreach (var entry in new[] { "../evil.txt", "top.txt", "a/b/c.txt" })
                {
                    zipStream.PutNextEntry(new ZipEntry(entry));
                    byte[] data = Encoding.UTF8.GetBytes("text of " + entry);
                    zipStream.Write(data, 0, data.Length);
                }
            }

            // "../evil.txt" is the first entry in the archive, so the expected result "top.txt"
            // means the skipped entry is not what gets reported.
            Assert.Equal("top.txt", UnZipFile.unZipFile(zip, target));
            Assert.Equal("text of top.txt", File.ReadAllText(Path.Combine(target, "top.txt")));
            // The nested entry must create its a and b folders under target.
            Assert.Equal("text of a/b/c.txt", File.ReadAllText(Path.Combine(target, "a", "b", "c.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "evil.txt")));
            // A few bytes that do not form a complete archive give a string starting with "1; "
            // instead of an exception.
            Assert.StartsWith("1; ", UnZipFile.unZipFile(new MemoryStream(new byte[] { 0x50, 0x4B, 0x03, 0x04, 9, 9, 9 }), target));
        }

        [Fact]
        public void FileSnap_SavesTheDwgPreviewAsAScaledJpeg()
        {
            // A DWG start: at 0x0D the offset of the image directory; there, 30 bytes on, entry type 2
            // (BMP) with the offset and length of a headerless 8-bit BMP (info header, palette, pixels).
            const int width = 100, height = 60, directory = 0x20, bmpStart = 0x50;
            var bmp = new MemoryStream();
            var writer = new BinaryWriter(bmp);
            // Bitmap info header: its size 40, width, height, one plane, 8 bits per pixel.
            writer.Write(40); writer.Write(width); writer.Write(height); writer.Write((short)1); writer.Write((short)8);
            // No compression, 6000 bytes of pixels (100 × 60), 2835 pixels per metre on both axes,
            // 256 palette colours, 0 important ones.
            writer.Write(0); writer.Write(width * height); writer.Write(2835); writer.Write(2835); writer.Write(256); writer.Write(0);
            // Only palette entry 1 is set; written little-endian its bytes are blue 0, green 0,
            // red 255, so it is red.
            for (int i = 0; i < 256; i++) writer.Write(i == 1 ? 0x00FF0000 : 0);
            // Every pixel uses index 1, so the whole preview is red and any sampled pixel can be
            // checked.
            for (int i = 0; i < width * height; i++) writer.Write((byte)1);
            byte[] dwg = new byte[bmpStart + bmp.Length];
            // Worked offsets: the int at 0x0D holds 0x20; the type byte 2 sits at 0x20 + 30 =
            // 0x3E; the bitmap start 0x50 is at 0x3F and its length at 0x43.
            BitConverter.GetBytes(directory).CopyTo(dwg, 0x0D);
            dwg[directory + 30] = 2;
            BitConverter.GetBytes(bmpStart).CopyTo(dwg, directory + 31);
            BitConverter.GetBytes((int)bmp.Length).CopyTo(dwg, directory + 35);
            bmp.ToArray().CopyTo(dwg, bmpStart);
            string folder = NewFolder(), dwgFile = Path.Combine(folder, "part.dwg"), jpeg = Path.Combine(folder, "part.jpg");
            File.WriteAllBytes(dwgFile, dwg);

            // Returns the preview at its own 100 × 60 size and writes the JPEG file beside it.
            var preview = (Bitmap)FileSnap.GetDwgImageAndSave(dwgFile, jpeg);

            Assert.Equal(new Size(width, height), preview.Size);
            Assert.Equal(Color.Red.ToArgb(), preview.GetPixel(50, 30).ToArgb());
            using (var saved = new Bitmap(jpeg))
            {
                Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
                // The saved JPEG is five times the preview in each direction: 100 × 60 becomes 500
                // × 300.
                Assert.Equal(new Size(500, 300), saved.Size);
                Color middle = saved.GetPixel(250, 150);
                // JPEG is lossy, so the centre pixel is only checked to be close to red.
                Assert.True(middle.R > 200 && middle.G < 60 && middle.B < 60, middle.ToString());
            }
        }

        [Fact]
        public void BusBar_PriceAndWeight_FromTheModel()
        {
            // GetPriceByWeight turns "60000" into 60, and the expected prices match weight times
            // such a figure: 26.70 × 60 = 1602.00 for copper and 2.70 × 20 = 54.00 for aluminium.
            Assert.Equal(1602.00m, OtherUtils.GetCuPrice("3*10*100", "60000"));
            Assert.Equal(54.00m, OtherUtils.GetAlPrice("(10*100)", "20000"));
            // An empty model prices at 0 instead of failing.
            Assert.Equal(0m, OtherUtils.GetPrice("", "60000", "Cu"));
            Assert.Equal(60m, OtherUtils.GetPriceByWeight("60000"));
            Assert.Equal(26.70m, OtherUtils.GetCuWeight("3*10*100"));
            Assert.Equal(2.70m, OtherUtils.GetAlWeight("10*100"));
        }

        [Fact]
        public void SerialNumbers_CountOnWithinTheDay()
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
            // "0", meaning no previous number, starts today's count at 00000001.
            Assert.Equal(today + "00000001", OtherUtils.GetSerialNumber("0"));
            Assert.Equal(today + "00000043", OtherUtils.GetSerialNumber(today + "00000042"));
            // A previous number from another day restarts the count at 1.
            Assert.Equal(today + "00000001", OtherUtils.GetSerialNumber("2001010100000042"));
            Assert.Equal(today + "00000043", OtherUtils.GetSerialNumber("yyyyMMdd", 8, today + "00000042"));
            // The middle argument sets the counter width, so 4 gives today plus four digits.
            Assert.Equal(today + "0043", OtherUtils.GetSerialNumber("yyyyMMdd", 4, today + "0042"));
            Assert.Equal(today + "0001", OtherUtils.GetSerialNumber("yyyyMMdd", 4, "0"));
        }

        [Fact]
        public void SerialNumbers_WithAShorterDateFormat_CountOnWithinTheMonth()
        {
            string month = DateTime.Now.ToString("yyyyMM");
            // With a yyyyMM prefix the counter runs on across the whole month, so 00000007 becomes
            // 00000008.
            Assert.Equal(month + "00000008", OtherUtils.GetSerialNumber("yyyyMM", 8, month + "00000007"));
        }

        [Fact]
        public void Http_GetAndPost_KeepTheSignInCookie()
        {
            int port;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/";
            var posted = new List<string>();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // A background thread cannot keep the process alive; Close in the finally block makes
            // GetContext throw, and the catches end the loop.
            var server = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        lock (posted) posted.Add(body);
                        // Only /login sets the cookie, which later requests must send back.
                        if (context.Request.Url.AbsolutePath == "/login") context.Response.AppendHeader("Set-Cookie", "sid=abc; path=/");
                        // The reply echoes method, path and query, body, Cookie header and a
                        // non-ASCII character, so one string checks every part and the UTF-8
                        // decoding.
                        byte[] answer = Encoding.UTF8.GetBytes(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + body + " " + context.Request.Headers["Cookie"] + " 好");
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true };
            server.Start();
            try
            {
                // The first request carries no cookie, hence the double space; the lower-case
                // "post" is still sent as POST.
                Assert.Equal("POST /login user=a&pwd=b  好", OtherUtils.GetResponse(url + "login", "post", "user=a&pwd=b"));
                // The GET carries sid=abc from the login reply, so the cookie is kept across the
                // helpers' calls; the data goes into the query string.
                Assert.Equal("GET /page?id=7  sid=abc 好", OtherUtils.HttpGet(url + "page", "id=7"));
                Assert.True(OtherUtils.PostWebRequest(url + "save", "POST", "name=柜体"));
                // The Chinese form value must reach the server as the same text.
                lock (posted) Assert.Equal("name=柜体", posted.Last());
            }
            finally
            {
                listener.Close();
            }
            // Once the listener is closed, GetResponse gives an empty string instead of throwing.
            Assert.Equal("", OtherUtils.GetResponse(url + "login", "POST", "user=a"));
        }

        [Fact]
        public void OpenWebSite_WithoutInternetExplorer_OpensTheDefaultBrowserQuietly()
        {
            // The default browser is /usr/bin/touch, so opening a file's path creates that file.
            string page = Path.Combine(NewFolder(), "page.html");
            // The default command of the http class, which holds the default browser's command
            // line.
            const string path = "http\\shell\\open\\command";
            RegistryKey existing = Registry.ClassesRoot.OpenSubKey(path);
            // The old default value is kept so the finally block can restore it.
            object saved = existing == null ? null : existing.GetValue("");
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(path)) key.SetValue("", "\"/usr/bin/touch\" \"%1\"");
                OtherUtils.OpenWebSite(page);
                var until = DateTime.Now.AddSeconds(10);
                while (!File.Exists(page) && DateTime.Now < until) Thread.Sleep(50);
                Assert.True(File.Exists(page));
            }
            finally
            {
                // If no value existed before, the whole http tree written by this test is removed
                // instead.
                if (saved != null)
                    using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(path)) key.SetValue("", saved);
                else
                    Registry.ClassesRoot.DeleteSubKeyTree("http", false);
            }
        }

        [Fact]
        public void Proxy_ComesFromTheRegistrySettings()
        {
            // Taken from the helper, so the test writes exactly where GetWebProxy reads.
            string path = OtherUtils.GetProxyRegPath();
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
                {
                    key.SetValue("NetType", "1");
                    key.SetValue("NetAddress", "127.0.0.1");
                    key.SetValue("NetPort", "3128");
                    key.SetValue("NetUserName", "proxyuser");
                    // The password is stored DES-encoded; the plain password in the credential
                    // shows that GetWebProxy decodes it.
                    key.SetValue("NetPassword", DataProtection.DESEnCode("密码pw"));
                    key.SetValue("NetDomain", "office");
                }
                var proxy = (WebProxy)OtherUtils.GetWebProxy();
                Assert.Equal(new Uri("http://127.0.0.1:3128/"), proxy.Address);
                var credential = (NetworkCredential)proxy.Credentials;
                Assert.Equal("proxyuser|密码pw|office", credential.UserName + "|" + credential.Password + "|" + credential.Domain);

                // NetType "0" must give back the default proxy object itself.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path)) key.SetValue("NetType", "0");
                Assert.Same(WebRequest.DefaultWebProxy, OtherUtils.GetWebProxy());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(path, false);
            }
        }

        [Fact]
        public void InnerIp_IsThePrivateRangesAndLoopback()
        {
            // Includes both edges of 172.16–172.31; the list below holds addresses just outside
            // each range.
            foreach (string inner in new[] { "10.0.0.1", "172.16.0.0", "172.31.255.255", "192.168.3.4", "127.0.0.1" })
                Assert.True(OtherUtils.isInnerIP(inner), inner);
            foreach (string outer in new[] { "9.255.255.255", "172.15.255.255", "172.32.0.0", "192.169.0.1", "8.8.4.4" })
                Assert.False(OtherUtils.isInnerIP(outer), outer);
        }

        /// <summary>
        /// Fills every other BomDTO field with fixed values, copies the DTO into a new row of table
        /// and adds it.
        /// </summary>
        private static DataRow BomRow(DataTable table, Guid tree, Guid id, Guid parent, int order, string name, DataType type)
        {
            var dto = new BomDTO(id, tree, parent, order, name, "M-" + name, "个", 2, "厂家", "系列", 120.5, 0.8, 90, 1.1, 130, 0.9, "供应商",
                type, DataSourcesType.Superworks, "goods", "other", Guid.NewGuid(), IsSecondary.Secondary, "NO-1", Guid.Empty, Guid.NewGuid(), "备注≌2");
            DataRow row = table.NewRow();
            BomDTO.DTO2DataRow(dto, row);
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void BomXml_RoundTrip_RenumbersTopRowsAndKeepsTheRest()
        {
            var table = new DataTable();
            // Creates the columns that DTO2DataRow writes into.
            BomDTO.IntDataTableColumns(table);
            Guid tree = Guid.NewGuid(), main = Guid.NewGuid();
            DataRow[] rows =
            {
                BomRow(table, tree, main, Guid.Empty, 5, "断路器", DataType.Product),
                BomRow(table, tree, Guid.NewGuid(), main, 6, "附件", DataType.AccessoriesProduct),
                BomRow(table, tree, Guid.NewGuid(), Guid.Empty, 9, "铜排", DataType.BusCu),
            };

            var back = new DataTable();
            BomDTO.IntDataTableColumns(back);
            BomDTO.Xml2DataTable(BomDTO.DataTable2Xml(table), tree.ToString(), back);

            Assert.Equal(3, back.Rows.Count);
            // Expected F_OrderID after the round trip: 1 for the main part, 0 for its accessory, 2
            // for the busbar, against 5, 6 and 9 before.
            int[] orders = { 1, 0, 2 };
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow read = back.Select("F_BOM_ID = '" + rows[i]["F_BOM_ID"] + "'").Single();
                Assert.Equal(orders[i], read["F_OrderID"]);
                // The row's hash must match the original both after the XML round trip and after a
                // further pass through BomDTO and DTO2DataRow.
                Assert.Equal(BomDTO.GetMD5(rows[i]), BomDTO.GetMD5(read));
                DataRow again = back.NewRow();
                BomDTO.DTO2DataRow(new BomDTO(read), again);
                Assert.Equal(BomDTO.GetMD5(rows[i]), BomDTO.GetMD5(again));
                Assert.Equal(rows[i]["F_Last_Modify_Time"], again["F_Last_Modify_Time"]);
            }
        }

        [Fact]
        public void BomCompare_HashSeesEveryField_EqualityOnlyTheDescription()
        {
            var table = new DataTable();
            BomDTO.IntDataTableColumns(table);
            Guid tree = Guid.NewGuid(), id = Guid.NewGuid();
            DataRow first = BomRow(table, tree, id, Guid.Empty, 1, "接触器", DataType.Product);
            DataRow second = table.NewRow();
            // Copying ItemArray gives an identical row that is not added to the table.
            second.ItemArray = first.ItemArray;

            Assert.Equal(BomDTO.GetMD5(first), BomDTO.GetMD5(second));
            // A changed quantity changes the hash while IsBOMEqual still holds; a changed model
            // then breaks equality.
            second["F_Numbers"] = 3.0;
            Assert.NotEqual(BomDTO.GetMD5(first), BomDTO.GetMD5(second));
            Assert.True(BomDTO.IsBOMEqual(first, second));
            second["F_Model"] = "LC1-D09";
            Assert.False(BomDTO.IsBOMEqual(first, second));
        }

        [Fact]
        public void DataTypeNames_ReadBackToTheSameName()
        {
            // Only names are compared, so every type's name must map back to a type with that same
            // name.
            foreach (DataType type in Enum.GetValues(typeof(DataType)))
            {
                string name = BomDTO.GetDataTypeName(type);
                Assert.Equal(name, BomDTO.GetDataTypeName(BomDTO.GetDataType(name)));
            }
            Assert.Equal(DataType.BusCu, BomDTO.GetDataType("铜排"));
            // An unknown name falls back to Product.
            Assert.Equal(DataType.Product, BomDTO.GetDataType("不认识"));
        }

        [Fact]
        public void SubmitFromNames_AndOtherLoginAddresses()
        {
            Assert.Equal("SuperBom", GlobalDefines.GetSubmitFromName(GlobalDefines.SoftwareSubmitFrom.superbom_po));
            Assert.Equal("SuperWorks", GlobalDefines.GetSubmitFromName(GlobalDefines.SoftwareSubmitFrom.superworks_iec));
            Assert.Equal("ExWinner", GlobalDefines.GetSubmitFromName(GlobalDefines.SoftwareSubmitFrom.superwinner4Excel));
            Assert.Equal("SuperCenter", GlobalDefines.GetSubmitFromName(GlobalDefines.SoftwareSubmitFrom.other));
            Assert.EndsWith("/oauth/qq/connectclient.php", GlobalDefines.GetOtherLoginUrl(GlobalDefines.OtherLoginType.qq));
            Assert.EndsWith("/oauth/sina/connectclient.php", GlobalDefines.GetOtherLoginUrl(GlobalDefines.OtherLoginType.sina));
            // Casting 7 to OtherLoginType must give the same address as qq.
            Assert.Equal(GlobalDefines.GetOtherLoginUrl(GlobalDefines.OtherLoginType.qq), GlobalDefines.GetOtherLoginUrl((GlobalDefines.OtherLoginType)7));
        }
    }
}
