namespace zzz
{
    using System;
    using System.Data;
    using System.Net;
    using System.Diagnostics;
    using System.Net.Sockets;
    using System.Globalization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Xml;
    using System.Windows.Forms;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.IO;

    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzsoj
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public class z0mlj
        {
            public string z0zfk = null;
            public string z0ldk = null;
            public string z0kdk = null;
            public string z0jdk = null;

            public z0mlj()
            {
            }

            public override string ToString()
            {
                return this.z0zfk;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public class z0nlj
        {
            public string z0zfk = null;
            public string z0ldk = null;

            public z0nlj()
            {
            }

            public override string ToString()
            {
                return this.z0ldk + " " + this.z0zfk;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public class z0blj
        {
            public string z0zfk = null;
            public string z0ldk = null;
            public string z0kdk = null;

            public z0blj()
            {
            }

            public override string ToString()
            {
                return this.z0zfk + " " + this.z0ldk;
            }
        }

        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class z0olj : List<z0plj>
        {
            public string z0zfk(string p0)
            {
                foreach (z0plj item in this)
                {
                    if (item.z0kdk == p0)
                    {
                        return item.z0ldk;
                    }
                }
                return null;
            }

            public z0olj()
            {
            }

            public void z0zfk(string p0, string p1)
            {
                foreach (z0plj item in this)
                {
                    if (item.z0kdk == p0)
                    {
                        item.z0ldk = p1;
                        return;
                    }
                }
                z0ZzZzsoj.z0plj newItem = new z0plj();
                newItem.z0kdk = p0;
                newItem.z0ldk = p1;
                Add(newItem);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public class z0plj
        {
            public string z0zfk = null;
            public string z0ldk = null;
            public string z0kdk = null;

            public z0plj()
            {
            }

            public override string ToString()
            {
                return this.z0kdk + "=" + this.z0ldk;
            }
        }

        #region Fields

        private static int s_onlineSuccessCount;

        public string z0wdk = "";

        public string z0edk = "";

        public string z0rdk = "";

        public string z0tdk = "";

        private int m_onlineState = 0;

        private static CultureInfo s_culture = null;

        public string z0idk = "";

        private static DateTime s_lastOnlineCheck;

        public string z0pdk;

        public string z0mdk;

        private static DateTime s_startTime;

        public List<z0blj> z0bdk = null;

        public string z0vdk;

        public string z0cdk;

        public string z0xdk;

        static int s_onlineAttemptCount = 0;

        public List<z0nlj> z0lsk = null;

        public string z0ksk;

        public string z0jsk;

        /// <summary>
        /// 当前进程的主窗口标题
        /// </summary>
        public string z0hsk;

        public z0olj z0gsk;

        public string z0fsk;

        public string z0dsk;

        public List<z0mlj> z0ssk = null;

        public string z0ask;

        public string z0qsk;

        public string z0wsk;

        public string z0esk;

        public string z0rsk;

        public string z0tsk;

        #endregion

        public byte[] z0zfk()
        {
            z0ZzZzcnj writer = null;
            bool bHasModules = this.z0bdk != null
                && this.z0bdk.Count > 0;
            bool bHasComponents = this.z0gsk != null
                && this.z0gsk.Count > 0;
            bool bHasUses = this.z0ssk != null
                && this.z0ssk.Count > 0;
            writer = new z0ZzZzcnj();
            writer.z0qdk = true;
            writer.z0ddk = 201;
            writer.z0tdk = 1;
            writer.z0udk = true;
            writer.z0adk = true;
            writer.z0sdk = 134;
            writer.Add(1);
            writer.Add(this.z0idk);
            writer.Add(this.z0wdk);
            writer.Add(this.z0fsk);
            writer.Add(this.z0lsk == null ? 0 : this.z0lsk.Count);
            if (this.z0lsk != null
                && this.z0lsk.Count > 0)
            {
                foreach (z0ZzZzsoj.z0nlj v in this.z0lsk)
                {
                    writer.Add(v.z0zfk);
                    writer.Add(v.z0ldk);
                }
            }
            writer.Add(this.z0mdk);
            writer.Add(bHasModules ? this.z0bdk.Count : 0);
            if (bHasModules)
            {
                foreach (z0ZzZzsoj.z0blj v1 in this.z0bdk)
                {
                    writer.Add(v1.z0ldk);
                    writer.Add(v1.z0zfk);
                    writer.Add(v1.z0kdk);
                }
            }
            writer.Add(this.z0gsk == null ? 0 : this.z0gsk.Count);
            if (bHasComponents)
            {
                foreach (z0plj v in this.z0gsk)
                {
                    writer.Add(v.z0kdk);
                    writer.Add(v.z0zfk);
                    writer.Add(v.z0ldk);
                }
            }
            writer.Add(this.z0wsk);
            writer.Add(this.z0cdk);
            writer.Add(bHasUses ? this.z0ssk.Count : 0);
            if (bHasUses)
            {
                foreach (z0mlj v in this.z0ssk)
                {
                    writer.Add(v.z0jdk);
                    writer.Add(v.z0ldk);
                    writer.Add(v.z0zfk);
                    writer.Add(v.z0kdk);
                }
            }
            writer.Add(this.z0xdk);
            writer.Add(this.z0hsk);
            writer.Add(this.z0ksk);
            writer.Add(this.z0rsk);
            writer.Add(this.z0dsk);
            writer.Add(this.z0ask);
            writer.Add(this.z0edk);
            writer.Add(this.z0tsk);
            writer.Add(this.m_onlineState);
            writer.Add(this.z0tdk);
            writer.Add(this.z0jsk);
            writer.Add(this.z0pdk);
            writer.Add(this.z0qsk);
            writer.Add(this.z0esk);
            writer.Add(this.z0rdk);
            writer.Add(this.z0vdk);
            byte[] result = writer.z0hdk();
            result = z0ZzZzwbj.z0ldk(result, GetKey(), GetIV());
            return result;
        }
        public static void z0ldk()
        {
        }
        private static string GetDefaultServerUrl()
        {
            byte[] array = Convert.FromBase64String(z0ZzZzklf.z0ddk);
            for (int i = 0; i < 18; i++)
            {
                array[i] = (byte)(array[i] ^ 252 + i);
            }
            return Encoding.UTF8.GetString(array);
        }
        public static bool z0hdk()
        {
            if (z0ZzZzsoj.s_startTime == DateTime.MinValue)
            {
                try
                {
                    z0ZzZzsoj.s_startTime = Process.GetCurrentProcess().StartTime;
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                    z0ZzZzsoj.s_startTime = DateTime.Now;
                }
            }
            TimeSpan elapsed = DateTime.Now - z0ZzZzsoj.s_startTime;
            if (elapsed.TotalMinutes < 120.0)
            {
                return false;
            }
            if (z0ZzZzsoj.s_lastOnlineCheck != DateTime.MinValue)
            {
                elapsed = DateTime.Now - z0ZzZzsoj.s_lastOnlineCheck;
                if (elapsed.TotalDays < 10.0)
                {
                    return false;
                }
            }
            if (z0ZzZzsoj.s_onlineAttemptCount > z0ZzZzsoj.s_onlineSuccessCount + 3)
            {
                return false;
            }
            if (z0ZzZzdmj.z0hdk())
            {
                return false;
            }
            return true;
        }
        private static byte[] GetKey()
        {
            // Placeholder: the real 8-byte key must be supplied here.
            return new byte[]
            {
                0, 0, 0, 0, 0, 0, 0, 0
            };
        }
        public void z0zfk(string p0, string p1)
        {
            if (this.z0gsk == null)
            {
                this.z0gsk = new z0olj();
            }
            this.z0gsk.z0zfk(p0, p1);
        }
        public void z0kdk()
        {
            if ((this.z0ask == null || this.z0ask.Length == 0)
                && this.z0ssk != null
                && this.z0ssk.Count > 0)
            {
                this.z0ask = this.z0ssk[0].z0kdk;
                this.z0dsk = this.z0ssk[0].z0zfk;
                this.z0rsk = this.z0ssk[0].z0ldk;
                this.z0ksk = this.z0ssk[0].z0jdk;
                this.z0ssk.RemoveAt(0);
                if (this.z0ssk.Count == 0)
                {
                    this.z0ssk = null;
                }
            }
        }
        private bool Parse(byte[] p0)
        {
            if (p0 == null || p0.Length == 0)
            {
                return false;
            }
            try
            {
                p0 = z0ZzZzwbj.z0ldk(p0, GetKey(), GetIV(), true);
                z0ZzZzcnj reader = new z0ZzZzcnj();
                reader.z0qdk = true;
                reader.z0ddk = 201;
                reader.z0tdk = 1;
                reader.z0udk = true;
                reader.z0adk = true;
                reader.z0sdk = 134;
                if (reader.z0jdk(p0, 0) == 0)
                {
                    return false;
                }
                reader.z0hdk(0);
                this.z0idk = reader.z0jdk();
                this.z0wdk = reader.z0jdk();
                this.z0fsk = reader.z0jdk();
                int num = reader.z0gdk();
                if (num > 0)
                {
                    this.z0lsk = new List<z0nlj>();
                    for (int i = 0; i < num; i++)
                    {
                        z0nlj itemInfo = new z0nlj();
                        itemInfo.z0zfk = reader.z0jdk();
                        itemInfo.z0ldk = reader.z0jdk();
                        this.z0lsk.Add(itemInfo);
                    }
                }
                this.z0mdk = reader.z0jdk();
                this.z0cdk = reader.z0jdk();
                if (reader.z0gdk() != 1)
                {
                    return false;
                }
                num = reader.z0gdk();
                if (num > 0)
                {
                    this.z0bdk = new List<z0blj>();
                    for (int j = 0; j < num; j++)
                    {
                        z0blj moduleInfo = new z0blj();
                        moduleInfo.z0ldk = reader.z0jdk();
                        moduleInfo.z0zfk = reader.z0jdk();
                        moduleInfo.z0kdk = reader.z0jdk();
                        this.z0bdk.Add(moduleInfo);
                    }
                }
                num = reader.z0gdk();
                if (num > 0)
                {
                    this.z0gsk = new z0olj();
                    for (int i = 0; i < num; i++)
                    {
                        z0plj compInfo = new z0plj();
                        compInfo.z0kdk = reader.z0jdk();
                        compInfo.z0zfk = reader.z0jdk();
                        compInfo.z0ldk = reader.z0jdk();
                        this.z0gsk.Add(compInfo);
                    }
                }
                this.z0wsk = reader.z0jdk();
                num = reader.z0gdk();
                if (num > 0)
                {
                    this.z0ssk = new List<z0mlj>();
                    for (int i = 0; i < num; i++)
                    {
                        z0mlj useInfo = new z0mlj();
                        useInfo.z0jdk = reader.z0jdk();
                        useInfo.z0ldk = reader.z0jdk();
                        useInfo.z0zfk = reader.z0jdk();
                        useInfo.z0kdk = reader.z0jdk();
                        this.z0ssk.Add(useInfo);
                    }
                }
                this.z0xdk = reader.z0jdk();
                this.z0hsk = reader.z0jdk();
                this.z0ksk = reader.z0jdk();
                this.z0rsk = reader.z0jdk();
                this.z0dsk = reader.z0jdk();
                this.z0ask = reader.z0jdk();
                this.z0edk = reader.z0jdk();
                this.z0tsk = reader.z0jdk();
                this.m_onlineState = reader.z0gdk();
                this.z0tdk = reader.z0jdk();
                this.z0jsk = reader.z0jdk();
                this.z0pdk = reader.z0jdk();
                this.z0qsk = reader.z0jdk();
                this.z0esk = reader.z0jdk();
                this.z0rdk = reader.z0jdk();
                this.z0vdk = reader.z0jdk();
                return true;
            }
            catch (Exception wx)
            {
                Debug.WriteLine(wx.Message);
            }
            return false;
        }
        public void z0zfk(string p0, string p1, string p2)
        {
            if (this.z0bdk == null)
            {
                this.z0bdk = new List<z0blj>();
            }
            z0blj moduleInfo = new z0blj();
            moduleInfo.z0zfk = p0;
            moduleInfo.z0kdk = p1;
            moduleInfo.z0ldk = p2;
            this.z0bdk.Add(moduleInfo);
        }
        static z0ZzZzsoj()
        {
            z0ZzZzsoj.s_culture = null;
            z0ZzZzsoj.s_startTime = DateTime.Now;
            z0ZzZzsoj.s_lastOnlineCheck = DateTime.MinValue;
            z0ZzZzsoj.s_onlineAttemptCount = 0;
            z0ZzZzsoj.s_onlineSuccessCount = 0;
            byte[] array = Convert.FromBase64String(z0ZzZztkf.z0vdk);
            for (int i = 0; i < 23; i++)
            {
                array[i] = (byte)(array[i] ^ z0ZzZzmvg.z0tjj + i);
            }
            string text = Encoding.UTF8.GetString(array);
            text = RenraNia.Common.RenraNiaAppSettings.z0zfk(text);
            if (text != null && text.Length > 0)
            {
                long num = 0L;
                if (long.TryParse(text, out num))
                {
                    z0ZzZzsoj.s_lastOnlineCheck = new DateTime(num);
                }
            }
        }
        public static XmlDocument z0zfk(Stream p0)
        {
            XmlDocument result;
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzrhf.z0rak);
            }
            byte[] array = z0ZzZzwbj.z0ldk(p0);
            if (array == null || array.Length == 0)
            {
                result = null;
            }
            else
            {
                array = z0ZzZzwbj.z0ldk(array, GetKey(), GetIV(), true);
                array = z0ZzZzwbj.z0jdk(array);
                string xml = Encoding.UTF8.GetString(array);
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(xml);
                result = xmlDocument;
            }
            return result;
        }
        private void CheckOnlineWorker(object p0)
        {
            try
            {
                this.z0ldk((string)p0);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        public void z0zfk(string p0 = null)
        {
            ParameterizedThreadStart start = new ParameterizedThreadStart(this.CheckOnlineWorker);
            Thread worker = new Thread(start);
            worker.Start(p0);
        }
        public z0ZzZzaoj z0ldk(string p0 = null)
        {
            byte[] buffer = Convert.FromBase64String(z0ZzZzckf.z0edk);
            for (int i = 0; i < 23; i++)
            {
                buffer[i] = (byte)(buffer[i] ^ 253 + i);
            }
            string timeStampKey = Encoding.UTF8.GetString(buffer);
            z0ZzZzsoj.s_lastOnlineCheck = DateTime.Now;
            long ticks = z0ZzZzsoj.s_lastOnlineCheck.Ticks;
            RenraNia.Common.RenraNiaAppSettings.z0zfk(timeStampKey, ticks.ToString());
            RenraNia.Common.RenraNiaAppSettings.z0kdk();
            z0ZzZzsoj.s_onlineAttemptCount++;
            if (p0 == null || p0.Length == 0)
            {
                p0 = GetDefaultServerUrl();
            }
            if (this.m_onlineState == -1)
            {
                try
                {
                    Ping pingSender = new Ping();
                    PingOptions pingOptions = new PingOptions();
                    pingOptions.DontFragment = true;
                    byte[] payload = Convert.FromBase64String(z0ZzZzyjf.z0ksk);
                    for (int j = 0; j < 14; j++)
                    {
                        payload[j] = (byte)(payload[j] ^ 206 + j);
                    }
                    string payloadText = Encoding.UTF8.GetString(payload);
                    byte[] pingData = Encoding.ASCII.GetBytes(payloadText);
                    Uri serverUri = new Uri(p0);
                    PingReply pingReply = pingSender.Send(serverUri.Host, 5000, pingData, pingOptions);
                    if (pingReply == null || pingReply.Status == IPStatus.Success)
                    {
                        this.m_onlineState = 1;
                    }
                    else
                    {
                        this.m_onlineState = 0;
                    }
                }
                catch (Exception)
                {
                    this.m_onlineState = 0;
                }
            }
            if (this.m_onlineState == 0)
            {
                return null;
            }
            buffer = Convert.FromBase64String(z0ZzZzaxg.z0kak);
            for (int k = 0; k < 10; k++)
            {
                buffer[k] = (byte)(buffer[k] ^ 144 + k);
            }
            string configUrl = z0ZzZzddf.z0iak(p0, Encoding.UTF8.GetString(buffer));
            try
            {
                XmlDocument document = new XmlDocument();
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Ignore;
                using (XmlReader xmlReader = XmlReader.Create(configUrl, settings))
                {
                    document.Load(xmlReader);
                }
                configUrl = null;
                if (document.DocumentElement != null)
                {
                    foreach (XmlNode node in document.DocumentElement.ChildNodes)
                    {
                        byte[] nameBytes = Convert.FromBase64String(z0ZzZzskf.z0usk);
                        for (int n = 0; n < 16; n++)
                        {
                            nameBytes[n] = (byte)(nameBytes[n] ^ 216 + n);
                        }
                        string elementName = Encoding.UTF8.GetString(nameBytes);
                        int[] nameCodes = new int[4];
                        z0ZzZzpvg.z0zfk((Array)nameCodes, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0sok), z0ZzZzmvg.z0vwj);
                        StringBuilder shortName = new StringBuilder();
                        for (int n = 0; n < 2; n++)
                        {
                            shortName.Append((char)(nameCodes[n] + nameCodes[n + 2]));
                        }
                        if (node.Name == elementName || node.Name == shortName.ToString())
                        {
                            configUrl = z0ZzZzddf.z0iak(p0, node.InnerText);
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            if (configUrl == null || configUrl.Length == 0)
            {
                return null;
            }
            try
            {
                WebClient webClient = new WebClient();
                z0kdk();
                byte[] requestData = this.z0zfk();
                int[] suffixCodes = new int[8];
                z0ZzZzpvg.z0zfk((Array)suffixCodes, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0rbk), z0ZzZzmvg.z0vwj);
                StringBuilder suffix = new StringBuilder();
                for (int m = 0; m < 4; m++)
                {
                    suffix.Append((char)(suffixCodes[m] + suffixCodes[m + 4]));
                }
                byte[] responseData = webClient.UploadData(configUrl + suffix.ToString(), requestData);
                z0ZzZzaoj result = new z0ZzZzaoj();
                if (result.z0zfk(responseData))
                {
                    z0ZzZzsoj.s_onlineSuccessCount++;
                    return result;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        public void z0zfk(string p0, string p1, string p2, string p3)
        {
            if (z0ssk == null)
            {
                z0ssk = new List<z0mlj>();
            }
            var z = new z0mlj();
            z.z0kdk = p0;
            z.z0ldk = p1;
            z.z0zfk = p2;
            z.z0jdk = p3;
            z0ssk.Add(z);
        }

        private static byte[] GetIV()
        {
            // Placeholder: the real 8-byte initialization vector must be supplied here.
            return new byte[]
            {
                0, 0, 0, 0, 0, 0, 0, 0
            };
        }
        public static z0ZzZzsoj z0ldk(Stream p0)
        {
            z0ZzZzsoj result;
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzrhf.z0rak);
            }
            byte[] data = z0ZzZzwbj.z0ldk(p0);
            z0ZzZzsoj info = new z0ZzZzsoj();
            if (info.Parse(data))
            {
                result = info;
            }
            else
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// 获取客户端信息
        /// </summary>
        public void z0sdk()
        {
            if (!Environment.UserInteractive)
            {
                return;
            }
            this.z0hsk = null;
            try
            {
                Process currentProcess = Process.GetCurrentProcess();
                if (currentProcess != null)
                {
                    this.z0hsk = currentProcess.MainWindowTitle;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            try
            {
                bool flag = Application.OpenForms != null && Application.OpenForms.Count > 0;
                if (flag)
                {
                    this.z0lsk = new List<z0nlj>();
                    foreach (Form form in Application.OpenForms)
                    {
                        z0nlj itemInfo = new z0nlj();
                        itemInfo.z0zfk = form.Text;
                        bool flag2 = this.z0hsk == null || this.z0hsk.Length == 0;
                        if (flag2)
                        {
                            this.z0hsk = itemInfo.z0zfk;
                        }
                        else
                        {
                            bool flag3 = itemInfo.z0zfk != null
                                && itemInfo.z0zfk.Length > this.z0hsk.Length;
                            if (flag3)
                            {
                                this.z0hsk = itemInfo.z0zfk;
                            }
                        }
                        itemInfo.z0ldk = form.GetType().FullName;
                        this.z0lsk.Add(itemInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        public static void z0adk()
        {
            z0ZzZzsoj.s_startTime = DateTime.Now;
        }
    }
}
