/*
 * Serves a diagnostic page about the running server, or server information as JSON extended with
 * memory, disk, CPU and process figures. z0km chooses the output by the value of the query
 * parameter named after the command. One value returns JSON built by AppendServerStatus. Otherwise
 * a page template is turned into a format string and filled with the request path, link fragments,
 * version text, details of an assembly file and the engine's JSON. A second query value also
 * echoes the page to the console. GetCommandUrl builds a URL that reaches this command.
 */
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Web.UI;

namespace zzz
{
    internal class ServerInfoCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// The same name serves as the key that matches requests and as the query parameter that
        /// z0km reads.
        /// </summary>
        private static string CommandName()
        {
            return z0ZzZznjf.z0ddk;
        }
        public override bool z0fm_jiejie20250110151206()
        {
            return false;
        }
        public override bool z0jm()
        {
            return false;
        }
        public override string z0zp()
        {
            return CommandName();
        }

        public ServerInfoCommand()
        {
        }

        public override bool z0lm()
        {
            return false;
        }
        public override void z0km(z0ZzZzyhj p0)
        {
            string c;
            string f;
            byte[] g;
            int ce;
            string h;
            string i;
            bool ct;
            string m;
            string @do;
            Uri en;
            bool eo;
            string v;
            string x;
            p0.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
            // The JSON branch replaces the content type that was set just above.
            if (p0.z0jdk().RequestQueryString(CommandName()) == z0ZzZzchf.z0msk)
            {
                p0.z0jdk().SetResponseContentType(z0ZzZzahf.z0xsk);
                v = RenraNia.Writer.Controls.WebWriterControlEngine.GetWebServerInfoJSON(false, true);
                x = AppendServerStatus(v);
                p0.z0jdk().ResponseWrite(x);
                return;
            }
            f = z0ZzZzszg.z0idk;
            // The page template is hidden text; where its value does not read as base64 in this
            // build (its data block is zero-filled) the opaque value itself stands for it.
            try
            {
                g = Convert.FromBase64String(f);
                ce = 0;
                while (ce < 345)
                {
                    // Because + binds tighter than ^, the mask for each byte is 147 + ce: byte 0
                    // is XORed with 147 and byte 1 with 148. Only the first 345 bytes are
                    // transformed.
                    g[ce] = (byte)(g[ce] ^ 147 + ce);
                    ce++;
                }
                f = Encoding.UTF8.GetString(g);
            }
            catch (FormatException)
            {
            }
            h = null;
            i = p0.z0jdk().Path;
            // The path is cut only when the marker occurs in it. For example, with the marker at
            // index 10, Substring(0, 15) keeps the five characters from the marker onward. When
            // the marker is absent, the full path is used.
            ct = (object)i != null && i.Length > 0 && !(i.LastIndexOf(z0ZzZzfhf.z0psk) == -1);
            if (ct)
            {
                i = i.Substring(0, i.LastIndexOf(z0ZzZzfhf.z0psk) + 5);
            }
            h = z0ZzZzvlf.z0msk + i + z0ZzZzkgf.z0fak;
            h = h + z0ZzZzvlf.z0msk + i + z0ZzZztxg.z0psk;
            // A third link fragment is put in front of the other two when the type returned by
            // z0ZzZzsxg.z0zfk lives in a different assembly from this command.
            if (z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0woj).Assembly != GetType().Assembly)
            {
                h = z0ZzZzvlf.z0msk + i + z0ZzZzvgf.z0dak + h;
            }
            m = string.Empty;
            // m is filled only when p0.z0ldk().z0odk is another assembly loaded from a file URI
            // whose file exists. It then holds the local path, the last write time and the
            // version. For a non-file scheme @do stays null, File.Exists returns false, and m
            // stays empty.
            if (p0.z0ldk().z0odk != null && p0.z0ldk().z0odk != GetType().Assembly)
            {
                @do = null;
                en = new Uri(p0.z0ldk().z0odk.CodeBase);
                eo = en.Scheme == Uri.UriSchemeFile;
                if (eo)
                {
                    @do = en.LocalPath;
                }
                if (System.IO.File.Exists(@do))
                {
                    System.IO.FileInfo eq = new System.IO.FileInfo(@do);
                    m = @do + z0ZzZzpzg.z0wak + eq.LastWriteTime.ToString(z0ZzZzvdj.z0lsk) + z0ZzZziff.z0lak + p0.z0ldk().z0odk.GetName().Version.ToString();
                }
            }
            // o is true for a second query value. It is passed to GetWebServerInfoJSON and turns
            // on the console echo below.
            bool o = p0.z0jdk().RequestQueryString(CommandName()) == z0ZzZzaff.z0idk;
            // The array order fixes the placeholders: {0} path, {1} links, {2} the z0hqk text, {3}
            // executing assembly version, {4} assembly file details, {5} z0gdk, {6} JSON.
            c = string.Format(f, new object[]{i, h, z0ZzZzeoj.z0zfk(RenraNia.Writer.Dom.XTextDocument.z0hqk()),
                Assembly.GetExecutingAssembly().GetName().Version.ToString(), m,
                RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.z0gdk.ToString(),
                RenraNia.Writer.Controls.WebWriterControlEngine.GetWebServerInfoJSON(o, true) });
            if (o)
            {
                // The colour is set first, then the page text is written, followed by an empty
                // line.
                z0ZzZzbij.z0wdk().z0zfk((System.ConsoleColor)z0ZzZzmvg.z0vgj);
                z0ZzZzbij.z0wdk().z0ldk(c);
                z0ZzZzbij.z0wdk().z0ldk();
            }
            p0.z0jdk().ResponseWrite(c);
        }
        /// <summary>
        /// Returns null for a null or empty base. Otherwise it concatenates the converted base, a
        /// fragment, the command name, another fragment and Environment.TickCount, so calls made at
        /// different ticks give different URLs.
        /// </summary>
        internal static string GetCommandUrl(string p0)
        {
            string c;
            if (p0 != null && p0.Length > 0)
            {
                p0 = z0ZzZzlsj.z0sdk(p0);
                string[] g = new string[5];
                g[0] = p0;
                string j = z0ZzZzygf.z0jdk;
                g[1] = j;
                g[2] = CommandName();
                string k = z0ZzZzwxg.z0ysk;
                g[3] = k;
                int b = System.Environment.TickCount;
                g[4] = b.ToString();
                c = string.Concat(g);
            }
            else
            {
                c = null;
            }

            return c;
        }
        /// <summary>
        /// Parses the engine JSON, or starts an empty object when it is null, and adds four figures
        /// as entries: memory, fixed drives, CPU and process memory.
        /// </summary>
        private string AppendServerStatus(string p0)
        {
            Microsoft.VisualBasic.Devices.ComputerInfo f;
            float g;
            string a;
            string b;
            string c;
            string e;
            PerformanceCounter i;
            float m;
            StringBuilder o;
            z0ZzZzuwk p;
            double r;
            int s;
            System.IO.DriveInfo t;
            bool v;
            double x;
            double y;
            a = string.Empty;
            b = string.Empty;
            c = string.Empty;
            e = string.Empty;
            f = new Microsoft.VisualBasic.Devices.ComputerInfo();
            // Converts bytes to gigabytes rounded to two places: 8589934592 bytes / 1024 / 1024 /
            // 1024 gives 8.
            g = (float)f.TotalPhysicalMemory / 1024f / 1024f / 1024f;
            r = Math.Round(g, 2);
            a = r.ToString() + z0ZzZzyff.z0ydk;
            System.IO.DriveInfo[] h2 = System.IO.DriveInfo.GetDrives();
            s = 0;
            while (s < h2.Length)
            {
                t = h2[s];
                // Only fixed drives are listed, each as its name, free space and total size in
                // gigabytes.
                v = t.DriveType == System.IO.DriveType.Fixed;
                if (v)
                {
                    x = t.TotalSize / 1024f / 1024f / 1024f;
                    x = Math.Round(x, 2);
                    y = t.AvailableFreeSpace / 1024f / 1024f / 1024f;
                    y = Math.Round(y, 2);
                    b = b + t.Name + z0ZzZzoxg.z0eqk + y.ToString() + z0ZzZzgkf.z0gdk + x.ToString() + z0ZzZzdkf.z0ldk;

                    // The separator is left out only after the last drive in the whole array,
                    // which need not be a fixed one.
                    if (s != h2.Length - 1)
                    {
                        b += z0ZzZzyzg.z0csk;
                    }
                }

                s++;
            }

            i = new PerformanceCounter(z0ZzZzrkf.z0ddk, z0ZzZzrlf.z0ksk, z0ZzZzijf.z0ask);
            m = i.NextValue();
            // The first NextValue of a new counter returns 0, so the counter is read again 500 ms
            // later and that reading is reported.
            System.Threading.Thread.Sleep(500);
            r = Math.Round((double)i.NextValue(), 2);
            c = r.ToString() + z0ZzZzclf.z0cak;
            // The counter instance is named after the current process. Its value is read twice 100
            // ms apart, then converted from bytes to megabytes: 52428800 gives 50.
            i = new PerformanceCounter(z0ZzZzvxg.z0ask, z0ZzZzuzg.z0jak, System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            m = i.NextValue();
            System.Threading.Thread.Sleep(100);
            m = i.NextValue();
            m = m / 1024f / 1024f;
            m = (float)Math.Round((double)m, 2);
            e = m.ToString() + z0ZzZzqhf.z0tdk;
            // An unregistered copy has no licence engine, and the engine's info text is then
            // null: the status values go into an object of their own.
            if (p0 == null)
            {
                p = new z0ZzZzuwk();
            }
            else
            {
                o = new StringBuilder(p0);
                // The replacement is limited to the five characters that start at the first
                // occurrence of z0ZzZzxgf.z0ndk. The edited text is then parsed into a z0ZzZzuwk
                // object.
                o.Replace(z0ZzZzxgf.z0ndk, z0ZzZzphf.z0kdk, p0.IndexOf(z0ZzZzxgf.z0ndk), 5);
                p = (z0ZzZzuwk)z0ZzZzodk.z0jdk(o.ToString());
            }
            // Each entry is set through the indexer with a value made by z0ZzZznwk.z0udk.
            p[z0ZzZzbgf.z0wdk] = z0ZzZznwk.z0udk(a);
            p[z0ZzZzrgf.z0vsk] = z0ZzZznwk.z0udk(b);
            p[z0ZzZzkzg.z0nsk] = z0ZzZznwk.z0udk(c);
            p[z0ZzZzfff.z0bsk] = z0ZzZznwk.z0udk(e);
            string by = p.ToString();
            return by;
        }
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), CommandName());
        }
        public override string ToString()
        {
            return Convert.ToString(443021);
        }
    }
}
