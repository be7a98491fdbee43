/*
 * Measures response from a list of server URLs on a background thread and renders the results as
 * generated HTML in a WinForms WebBrowser. Callers set Urls, call UpdateServerList to build sorted
 * ServerInfo entries, then call Start, which launches SearchThreadProc. That loop waits, calls
 * SearchOnce, and repeats until the thread is asked to stop. SearchOnce feeds one request per
 * server into the shared _statistics object, copies back index and host data, and totals the
 * matching records. It then marshals RefreshView onto the browser's thread, where BuildReportHtml
 * turns _servers and _statistics into markup.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Threading;

namespace zzz
{
    /// <summary>
    /// 检测互联网上各台DorriTra服务器的响应速度
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ServerSpeedDetector
    {
        /// <summary>
        /// Public static and not readonly, so any code can reassign it at run time; the instance
        /// interval is kept separately in _searchInterval.
        /// </summary>
        public static int DefaultSearchInterval = 60;

        /// <summary>
        /// Joined into each request string that SearchOnce hands to _statistics.
        /// </summary>
        public static readonly string UrlSeparator = z0ZzZzrff.z0yqk;

        /// <summary>
        /// Kept sorted by Url by UpdateServerList. Entries are reused across list updates, so
        /// per-server results survive a refresh of the URL list.
        /// </summary>
        private readonly System.Collections.Generic.List<ServerInfo> _servers
            = new System.Collections.Generic.List<ServerInfo>();

        /// <summary>
        /// 显示统计信息的浏览器控件
        /// </summary>
        private System.Windows.Forms.WebBrowser _browser = null;

        /// <summary>
        /// 每一次重新搜索站点的间隔时间（秒）
        /// </summary>
        private int _searchInterval = 0;
        /// <summary>
        /// URL列表对象
        /// </summary>
        private System.Collections.Generic.List<string> _urls = null;

        /// <summary>
        /// Shared by SearchOnce, which adds to it, and by BuildReportHtml and GetFastestServer,
        /// which read from it. UpdateServerList resets it through z0idk.
        /// </summary>
        private readonly z0ZzZzgng _statistics
          = new z0ZzZzgng();
        /// <summary>
        /// Non-null means a search thread is assigned. SearchThreadProc nulls it in its finally
        /// block, so IsRunning turns false once the loop ends by any path.
        /// </summary>
        private z0ZzZzxnj _searchThread = null;
        /// <summary>
        /// A public delegate field, not an event, so outside code can overwrite or invoke it
        /// directly. RefreshView raises it on the browser's thread.
        /// </summary>
        public System.EventHandler BeforeRefresh;
        private System.Windows.Forms.TreeNode _currentNode = null;

        /// <summary>
        /// 显示统计信息的浏览器控件
        /// </summary>
        public System.Windows.Forms.WebBrowser Browser
        {
            get { return this._browser; }
            set { this._browser = value; }
        }

        /// <summary>
        /// URL列表
        /// </summary>
        public System.Collections.Generic.List<string> Urls
        {
            get { return this._urls; }
            set { this._urls = value; }
        }

        /// <summary>
        /// 每一次重新搜索站点的间隔时间（秒）
        /// </summary>
        public int SearchInterval
        {
            get { return this._searchInterval; }
            set { this._searchInterval = value; }
        }

        /// <summary>
        /// 中断测速线程
        /// </summary>
        public void Stop()
        {
            if (null == _searchThread)
            {
                return;
            }
            // The same two calls are used by Start and UpdateServerList to halt the search thread
            // before touching shared state.
            _searchThread?.z0zfk();
            _searchThread?.z0zfk(-1);
            // Cleared right away so IsRunning reports false without waiting for the thread's own
            // finally block.
            _searchThread = null;
        }
        /// <summary>
        /// 测速线程是否已经激活
        /// </summary>
        public bool IsRunning()
        {
            return this._searchThread != null;
        }

        private void RefreshView()
        {
            if (this.BeforeRefresh != null)
            {
                // Raised before the report is rebuilt, with z0ZzZztxg.z0ysk as the sender and null
                // as the event args.
                this.BeforeRefresh(z0ZzZztxg.z0ysk, null);
            }
            try
            {
                // Assigning DocumentText replaces the whole page. Any failure in building the
                // report is caught below, so the UI thread does not see the exception.
                this._browser.DocumentText = this.BuildReportHtml();
            }
            catch (System.Exception ex)
            {
                // The full exception text, including the stack trace, is passed on rather than
                // only the message.
                z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
            }
        }

        /// <summary>
        /// 执行一次搜索
        /// </summary>
        public void SearchOnce()
        {
            // Paired with the Monitor.Exit(this) in the finally block, so the early return and any
            // exception both leave through it.
            z0ZzZzpvg.z0zfk(this);
            try
            {
                // 检测各个服务器的响应状态！
                foreach (ServerInfo sv in this._servers)
                {
                    // 如果测试线程被要求停止，终止测试！
                    if (null != z0ZzZzxnj.z0hdk()
                        && z0ZzZzxnj.z0hdk().z0jdk())
                    {
                        // Returning here skips the totals and the view refresh, but still passes
                        // through the finally block.
                        return;
                    }
                    // Cleared before each attempt, so the report shows only the error from the
                    // latest pass.
                    sv.ErrorMessage = null;
                    try
                    {
                        #region 初始化请求环境

                        // Appending Environment.TickCount makes the request string differ from one
                        // pass to the next.
                        this._statistics.z0ldk(sv.Url
                            + z0ZzZzygf.z0jdk
                            + UrlSeparator
                            + z0ZzZzwxg.z0ysk
                            + System.Environment.TickCount.ToString());
                        // Read back from _statistics right after the call. The second loop matches
                        // records to this server through Index.
                        sv.Index = this._statistics.z0gak;
                        sv.HostName = this._statistics.z0ask;
                        sv.LastTestTime = DateTime.Now;
                        #endregion
                    }
                    catch (System.Exception ex)
                    {
                        // One failing server does not stop the others. Its Index, HostName and
                        // LastTestTime keep their values from the previous pass.
                        sv.ErrorMessage = ex.Message;
                    }
                }
                #region 统计数据
                foreach (ServerInfo sv in this._servers)
                {
                    // Reset first so the totals describe the current contents of _statistics
                    // rather than piling up across passes.
                    sv.TotalTime = 0;
                    sv.ResourceCount = 0;
                    // Scans every record once per server, so the cost grows with servers times
                    // records.
                    foreach (z0ZzZzdmg tsr in this._statistics.z0tdk())
                    {
                        if (sv.Index == tsr.z0qdk)
                        {
                            sv.TotalTime += tsr.z0edk;
                            sv.ResourceCount++;
                        }
                    }
                }
                #endregion

                // SearchOnce runs on the search thread, so the report is built through
                // Control.Invoke on the browser's owning thread. Invoke is synchronous, so the
                // monitor is still held while the page updates.
                if (this._browser != null)
                {
                    // 刷新界面显示
                    this._browser.Invoke(new RenraNia.Common.VoidEventHandler(this.RefreshView));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// 更新要测试的服务器列表
        /// </summary>
        /// <returns>是否有要测试的服务器，true：是，false：没有任何要测试的服务器</returns>
        public bool UpdateServerList()
        {
            // 中断线程
            if (_searchThread != null)
            {
                _searchThread.z0zfk();
                _searchThread.z0zfk(-1);
            }
            // Runs whether or not Urls is set. With a null Urls list, _servers ends up empty and
            // the method returns false.
            this._statistics.z0idk();
            // 产生新的服务器列表
            System.Collections.Generic.List<ServerInfo> list
                = new System.Collections.Generic.List<ServerInfo>();

            // 加载URL列表
            bool flag = this._urls != null;
            if (flag)
            {
                // The three z0ZzZzkbj calls act on the caller's list in place, before it is
                // matched against existing servers.
                z0ZzZzkbj.z0ldk(this._urls);
                z0ZzZzkbj.z0zfk(this._urls);
                z0ZzZzkbj.z0jdk(this._urls, true);

                foreach (string url in this._urls)
                {
                    // An existing entry with an equal Url is reused, so its Index, timings and
                    // errors carry over. A URL that is not yet known gets a fresh ServerInfo with
                    // default values.
                    bool find = false;
                    foreach (ServerInfo sv in this._servers)
                    {
                        if (sv.Url == url)
                        {
                            list.Add(sv);
                            find = true;
                            break;
                        }
                    }
                    if (find)
                    {
                        continue;
                    }
                    ServerInfo sv2 = new ServerInfo();
                    sv2.Url = url;
                    list.Add(sv2);
                }
            }
            // 将新的URL服务器添加到服务器列表
            this._servers.Clear();
            // Only entries whose URL is still in Urls remain; servers dropped from the list
            // disappear here.
            this._servers.AddRange(list);
            // Uses ServerInfo.CompareTo, so the order is by Url under culture-sensitive string
            // comparison.
            this._servers.Sort();

            return (this._servers.Count > 0);
        }

        /// <summary>
        /// 执行站点服务器响应时间搜索
        /// </summary>
        public void Start()
        {
            // 如果搜索线程正在运行时，发送中断信号，终止线程
            if (null != _searchThread)
            {
                _searchThread.z0zfk();
                _searchThread.z0zfk(-1);
            }
            // The browser is pointed at a fixed page first. Later refreshes replace its
            // DocumentText.
            if (this._browser != null)
            {
                // 连接到搜索页面，
                // 在页面里面将会显示搜索进程的统计数据
                this._browser.Navigate(z0ZzZzzlf.z0zdk);
            }
            this._currentNode = null;
            // With no servers, no thread is created, so UpdateServerList has to fill _servers
            // before Start can do any searching.
            if (this._servers.Count > 0)
            {
                this._searchThread
                    = z0ZzZzxnj.z0zfk(z0ZzZzglf.z0iak, new ThreadStart(this.SearchThreadProc));
            }
        }

        private string BuildReportHtml()
        {
            // XmlTextWriter writes into this StringWriter, and its text becomes the returned page.
            System.IO.StringWriter stringWriter = new System.IO.StringWriter();
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stringWriter);
            writer.WriteStartDocument();
            writer.WriteStartElement(z0ZzZzwlf.z0tak);
            writer.WriteStartElement(z0ZzZzxhf.z0fdk);
            writer.WriteElementString(z0ZzZzbzg.z0ydk, z0ZzZzojf.z0gsk);
            writer.WriteStartElement(z0ZzZztxg.z0ydk);
            writer.WriteAttributeString(z0ZzZzclf.z0tsk, z0ZzZzagf.z0ndk);
            writer.WriteAttributeString(z0ZzZzfjf.z0fak, z0ZzZzfkf.z0fsk);
            writer.WriteElementString(z0ZzZzchf.z0vsk, z0ZzZzphf.z0zsk);
            writer.WriteStartElement(z0ZzZzdjf.z0oqk);
            writer.WriteAttributeString(z0ZzZzwjf.z0esk, z0ZzZziff.z0jak);
            writer.WriteString(z0ZzZzmzg.z0xdk);
            writer.WriteFullEndElement();
            writer.WriteFullEndElement();
            writer.WriteStartElement(z0ZzZzszg.z0rdk);
            writer.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzwkf.z0rsk);
            writer.WriteElementString(z0ZzZzngf.z0psk, z0ZzZzrhf.z0wdk + z0ZzZzeoj.z0zfk());

            #region 汇总统计数据
            // Summary totals across all servers. For example, two servers with records of z0edk 10
            // and 20 for the first and 5 for the second give resourceCount 3 and totalTime 35.
            int resourceCount = 0;
            int totalTime = 0;
            foreach (ServerInfo sv in this._servers)
            {
                // Resources is rebuilt on every call and stays null until the first report. The
                // per-server section below depends on this loop having run.
                sv.Resources = new System.Collections.Generic.List<z0ZzZzdmg>();
                foreach (z0ZzZzdmg tsr in this._statistics.z0tdk())
                {
                    if (tsr.z0qdk == sv.Index)
                    {
                        resourceCount++;
                        totalTime += tsr.z0edk;
                        sv.Resources.Add(tsr);
                    }
                }
            }
            writer.WriteStartElement(z0ZzZzigf.z0jqk);
            writer.WriteString(z0ZzZzcjf.z0qdk
                + this._servers.Count.ToString()
                + z0ZzZznlf.z0ysk
                + resourceCount.ToString()
                + z0ZzZzchf.z0kak
                + totalTime.ToString());
            writer.WriteFullEndElement();
            #endregion

            // Each server gets a heading block with its host, two links whose URLs carry the tick
            // count, its URL, any error, and its own totals. A detail table follows only when it
            // has matching records.
            foreach (ServerInfo sv in this._servers)
            {
                #region 显示单个服务器统计数据
                writer.WriteElementString(z0ZzZzoxg.z0dak, string.Empty);
                writer.WriteStartElement(z0ZzZzigf.z0jqk);
                // Writes the attribute with an empty value.
                writer.WriteStartAttribute(z0ZzZzchf.z0vsk);
                writer.WriteEndAttribute();
                // 写出标题
                writer.WriteString(z0ZzZzchf.z0hdk + sv.HostName);

                writer.WriteString(z0ZzZzuxg.z0lak);
                writer.WriteStartElement(z0ZzZzqkf.z0tdk);
                writer.WriteAttributeString(z0ZzZzwff.z0ysk, sv.Url + z0ZzZzpzg.z0csk + System.Environment.TickCount.ToString());
                writer.WriteAttributeString(z0ZzZzbhf.z0hak, z0ZzZzsgf.z0msk);
                writer.WriteString(z0ZzZzogf.z0csk);
                writer.WriteFullEndElement();

                writer.WriteString(z0ZzZzuxg.z0lak);
                writer.WriteStartElement(z0ZzZzqkf.z0tdk);
                writer.WriteAttributeString(z0ZzZzwff.z0ysk, sv.Url + z0ZzZzegf.z0bsk + System.Environment.TickCount.ToString());
                writer.WriteAttributeString(z0ZzZzbhf.z0hak, z0ZzZzsgf.z0msk);
                writer.WriteString(z0ZzZzflf.z0jsk);
                writer.WriteFullEndElement();

                writer.WriteElementString(z0ZzZzclf.z0hsk, string.Empty);
                writer.WriteString(z0ZzZzgdf.z0ssk + sv.Url);

                // 写出错误信息
                if (sv.ErrorMessage != null && sv.ErrorMessage.Length > 0)
                {
                    writer.WriteStartElement(z0ZzZzqjf.z0lsk);
                    writer.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzexg.z0jdk);
                    writer.WriteString(z0ZzZzszg.z0udk + sv.ErrorMessage);
                    writer.WriteFullEndElement();
                }
                writer.WriteElementString(z0ZzZzclf.z0hsk, string.Empty);

                // 写出统计数据
                int totalPing = 0;
                // Recomputed from Resources, so it equals this server's share of the summary
                // total.
                foreach (z0ZzZzdmg tsr in sv.Resources)
                {
                    totalPing += tsr.z0edk;
                }
                writer.WriteString(z0ZzZzaff.z0fsk + sv.Resources.Count.ToString() + z0ZzZztxg.z0idk + totalPing.ToString());
                // A server with no matching records gets neither this element nor the table below.
                if (sv.Resources.Count > 0)
                {
                    writer.WriteString(z0ZzZzuxg.z0lak);
                    writer.WriteStartElement(z0ZzZzzhf.z0vsk);
                    writer.WriteAttributeString(z0ZzZzxhf.z0ddk, z0ZzZzzzg.z0osk);
                    writer.WriteAttributeString(z0ZzZzvxg.z0ysk, sv.Index.ToString());
                    writer.WriteAttributeString(z0ZzZzjdf.z0qsk, z0ZzZzizg.z0rsk);
                    writer.WriteAttributeString(z0ZzZzoxg.z0dsk, z0ZzZzjdf.z0rdk);
                    writer.WriteEndElement();
                }
                // 结束当前DIV
                writer.WriteFullEndElement();

                if (sv.Resources.Count > 0)
                {
                    writer.WriteStartElement(z0ZzZzhdf.z0wsk);
                    writer.WriteAttributeString(z0ZzZzcxg.z0ask, z0ZzZzvzg.z0ndk + sv.Index.ToString());
                    writer.WriteAttributeString(z0ZzZzghf.z0zsk, z0ZzZzsgf.z0sdk);
                    writer.WriteAttributeString(z0ZzZzmhf.z0wsk, z0ZzZzsgf.z0sdk);
                    writer.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzzhf.z0ysk);

                    // Width scale for the bars in the third column. The column width at index 2 is
                    // set to length + 2, which is 82.
                    int length = 80;
                    int[] columnWidths = new int[4];
                    // Whatever this call puts into the four-entry array, index 2 is overwritten on
                    // the next line.
                    z0ZzZzpvg.z0zfk(columnWidths, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0lqj), z0ZzZzmvg.z0vwj);
                    columnWidths[2] = length + 2;
                    // Four widths give four Content elements. For example, a value of 82 becomes
                    // LengthName="82mm".
                    this.WriteColumns(writer, columnWidths);

                    // 写出表头
                    writer.WriteStartElement(z0ZzZzggf.z0gsk);
                    writer.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzmff.z0nak);
                    writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzghf.z0jsk);
                    writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzpkf.z0msk);
                    writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzugf.z0wsk);
                    writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzajf.z0fdk);
                    writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzylf.z0ddk);
                    writer.WriteFullEndElement();

                    // Starts true and is flipped before each row, so the first row is false and
                    // the attribute is written on the second, fourth and later even rows.
                    bool altColor = true;
                    foreach (z0ZzZzdmg tsr in sv.Resources)
                    {
                        altColor = !altColor;
                        writer.WriteStartElement(z0ZzZzggf.z0gsk);
                        if (altColor)
                        {
                            writer.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzyxg.z0dsk);
                        }

                        writer.WriteStartElement(z0ZzZzbxg.z0csk);
                        // The raw value goes into an attribute, and the cell text is that value
                        // passed through z0ZzZzfbj.z0ldk.
                        writer.WriteAttributeString(z0ZzZzbzg.z0ydk, tsr.z0adk);
                        writer.WriteString(z0ZzZzfbj.z0ldk(tsr.z0adk));
                        writer.WriteFullEndElement();

                        writer.WriteStartElement(z0ZzZzbxg.z0csk);
                        writer.WriteString(tsr.z0tdk);
                        writer.WriteFullEndElement();

                        writer.WriteStartElement(z0ZzZzbxg.z0csk);
                        writer.WriteStartElement(z0ZzZzqjf.z0lsk);
                        writer.WriteAttributeString(z0ZzZzezg.z0vak, z0ZzZzyhf.z0ydk);
                        double am = z0ZzZzgng.z0zfk(tsr);
                        // The bar width is am scaled by length and rounded by Convert.ToInt32,
                        // which rounds halves to even. For example, am 0.5 gives 40 and am 0.25
                        // gives 20.
                        writer.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzhjf.z0ydk + System.Convert.ToInt32(am * length).ToString() + z0ZzZzvhf.z0mak);
                        // Convert.ToInt32 rounds rather than truncates the value from
                        // z0ZzZzgng.z0ldk.
                        writer.WriteString(System.Convert.ToInt32(z0ZzZzgng.z0ldk(tsr)).ToString() + z0ZzZzdhf.z0kak);
                        writer.WriteFullEndElement();
                        writer.WriteFullEndElement();

                        writer.WriteElementString(z0ZzZzbxg.z0csk, tsr.z0edk.ToString());

                        writer.WriteStartElement(z0ZzZzbxg.z0csk);
                        writer.WriteString(tsr.z0rdk);
                        writer.WriteFullEndElement();

                        writer.WriteFullEndElement();
                    }
                    writer.WriteFullEndElement();
                }
                #endregion
            }
            #region 完成XML文档的建立
            // These two calls close the two elements still open inside the root. WriteEndDocument
            // then closes any element left open, including the root.
            writer.WriteFullEndElement();
            writer.WriteFullEndElement();
            writer.WriteEndDocument();
            writer.Close();
            #endregion

            // 返回最后生成的代码
            string html = stringWriter.ToString();
            // The finished markup is passed through z0ZzZzcbj.z0zfk, and that result is what the
            // browser receives.
            html = z0ZzZzcbj.z0zfk(html);
            return html;
        }

        /// <summary>
        /// Writes one empty Content element per entry in dbs, in array order, with the width
        /// suffixed by "mm".
        /// </summary>
        private void WriteColumns(System.Xml.XmlWriter xr, int[] dbs)
        {
            for (int index = 0; index < dbs.Length; index++)
            {
                xr.WriteStartElement("Content");
                xr.WriteAttributeString("LengthName", dbs[index].ToString() + "mm");
                xr.WriteEndElement();
            }
        }
        /// <summary>
        /// 搜索线程任务
        /// </summary>
        private void SearchThreadProc()
        {
            try
            {
                // The first pass waits 3 seconds. Each later pass waits SearchInterval seconds, so
                // the default interval of 0 only yields the thread. A negative interval makes
                // Thread.Sleep throw, which ends the loop through the finally block.
                bool first = true;
                while (true)
                {
                    // 如果搜索线程被要求停止，循环结束！
                    if (null != z0ZzZzxnj.z0hdk()
                        && z0ZzZzxnj.z0hdk().z0jdk())
                    {
                        break;
                    }
                    if (first)
                    {
                        System.Threading.Thread.Sleep(3 * 1000);
                        first = false;
                    }
                    else
                    {
                        // 休息一会儿
                        System.Threading.Thread.Sleep(this.SearchInterval * 1000);
                    }
                    // 开始进行搜索！
                    this.SearchOnce();
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            finally
            {
                // Runs on every exit, whether from a stop request, an abort or another exception,
                // so IsRunning reports false afterwards.
                this._searchThread = null;
            }
        }

        /// <summary>
        /// 取得业已探明的最快服务器地址
        /// </summary>
        /// <returns>服务器地址</returns>
        public string GetFastestServer()
        {
            // Delegates entirely to _statistics, so the result reflects every request recorded
            // since the last UpdateServerList reset.
            return this._statistics.z0pdk();
        }

        /// <summary>
        /// 单个服务器站点的测试信息，按URL排序
        /// </summary>
        private class ServerInfo : System.IComparable<ServerInfo>
        {
            /// <summary>
            /// Fields are public and mutable. SearchOnce and BuildReportHtml write to them from
            /// whichever thread runs them.
            /// </summary>
            public DateTime LastTestTime = DateTime.MinValue;
            public string HostName = null;
            public int TotalTime = 0;
            public string Url = null;
            public int ResourceCount = 0;
            public string ErrorMessage = null;
            public int Index = 0;
            public System.Collections.Generic.List<z0ZzZzdmg> Resources = null;
            public System.Windows.Forms.TreeNode Node = null;
            public int CompareTo(ServerInfo other)
            {
                // Uses culture-sensitive string.Compare, under which a null Url sorts before any
                // non-null one.
                return string.Compare(this.Url, other.Url);
            }
        }
    }

}
