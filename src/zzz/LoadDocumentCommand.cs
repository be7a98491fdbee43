/*
 * Serves a web request that loads a document into an editor control and returns its rendered HTML.
 * z0km reads the raw request body and passes it to ProcessInput, which URL-decodes it and parses
 * it as JSON. The document text comes either inline or from a same-site URL, and is loaded into a
 * fresh XTextDocument under flags taken from the query string. Optional XML parameters and
 * sub-document contents are then merged in, and a changed document is saved back to text. The
 * result or error flows back to z0km through ref parameters, and one response is sent either way.
 */
using System;
using System.Text;
using RenraNia.Writer;
using RenraNia.Writer.Controls;

namespace zzz
{
    internal class LoadDocumentCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override bool z0cp(z0ZzZzyhj p0)
        {
            // Matches the incoming request from p0.z0jdk() against this command's name through the
            // base z0zfk helper.
            return this.z0zfk(p0.z0jdk() , _CommandName);
        }

        /// <summary>
        /// Used both as the command name and as the query-string key from which ProcessInput reads
        /// the text encoding.
        /// </summary>
        private static readonly string _CommandName = z0ZzZzujf.z0mdk;

        public override string z0zp()
        {
            return _CommandName;
        }

        public override bool z0hm()
        {
            return true;
        }

        /// <summary>
        /// 处理客户端请求
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            string v_Result ;
            string v_Error;
            string v_Lic;
            bool v_Succeed;
            #region 取得客户端请求
            {
                // 取得客户端请求的内容 ，INPUT数据 
                v_Result = string.Empty;
                v_Error = string.Empty;
                v_Succeed = false;
                v_Lic = string.Empty;
                // When the base check z0zfk(p0) returns true, the body is never read and the
                // request ends with a fixed error constant.
                if (this.z0zfk(p0))
                {
                    v_Error = z0ZzZzmgf.z0qak;
                }
                else
                {
                    p0.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
                    v_Lic = p0.z0jdk().ReadAllInputString();
                    v_Succeed = this.ProcessInput(p0, v_Lic, ref v_Result, ref v_Error);
                }
            }
            #endregion
            #region 返回数据
            // Runs on both paths, so the client always gets a reply carrying the success flag plus
            // either the result or the error text.
            this.z0zfk(p0, v_Succeed , v_Error , v_Result , string.Empty);
            v_Result = null;
            #endregion
        }

        private bool ProcessInput(z0ZzZzyhj p0, string v_Lic, ref string v_Result, ref string v_Error)
        {
            // The whole body is URL-decoded before the JSON parse; a parse exception or a null
            // result ends processing with an error.
            v_Lic = System.Web.HttpUtility.UrlDecode(v_Lic);

            z0ZzZzuwk v_Parameters = null;
            try
            {
                // 客户端的请求的数据为JSon格式 
                v_Parameters = (z0ZzZzuwk)(z0ZzZzodk.z0jdk(v_Lic));
            }
            catch (Exception ex)
            {
                v_Error = this.z0zfk(ex);
                return false;
            }
            if (v_Parameters == null)
            {
                v_Error = z0ZzZzqkf.z0idk;
                return false;
            }
            string v_RXC = (v_Parameters[z0ZzZzglf.z0lqk] != null) ? v_Parameters[z0ZzZzglf.z0lqk].ToString() : null;
            string v_RXU = (v_Parameters[z0ZzZzbhf.z0yak] != null) ? v_Parameters[z0ZzZzbhf.z0yak].ToString() : null;
            // At least one of inline content or URL is required. If both are given, the downloaded
            // text replaces the inline content.
            if (string.IsNullOrEmpty(v_RXC) && string.IsNullOrEmpty(v_RXU))
            {
                v_Error = z0ZzZzjzg.z0psk;
                return false;
            }
            if (string.IsNullOrEmpty(v_RXU) == false)
            {
                try
                {
                    using (System.Net.WebClient wc = new System.Net.WebClient())
                    {
                        wc.Encoding = System.Text.Encoding.UTF8;
                        string url = System.Web.HttpUtility.UrlDecode(v_RXU);
                        // 只下载本站点的文档，不访问其他主机、端口或服务器本机的文件
                        Uri site = new Uri(p0.z0jdk().AbsoluteUri);
                        // A relative URL resolves against the current request address. Any
                        // absolute URL whose scheme, host or port differs from the request's is
                        // rejected before downloading.
                        Uri uri = new Uri(site, url);
                        if (Uri.Compare(uri, site, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) != 0)
                        {
                            v_Error = z0ZzZzfgf.z0cak;
                            return false;
                        }
                        v_RXC = wc.DownloadString(uri);
                    }
                }
                catch (Exception ext)
                {
                    v_Error = z0ZzZzfgf.z0cak + Environment.NewLine + this.z0zfk(ext);
                    return false;
                }
            }
            string v_ControlID = (v_Parameters[z0ZzZznhf.z0ndk] != null) ? v_Parameters[z0ZzZznhf.z0ndk].ToString() : null;
            string v_XmlParameters = (v_Parameters[z0ZzZzqxg.z0edk] != null) ? v_Parameters[z0ZzZzqxg.z0edk].ToString() : null;
            bool v_Base64 = p0.z0jdk().RequestQueryString(z0ZzZzvzg.z0jqk) == z0ZzZzlgf.z0xdk;
            bool v_Validate = p0.z0jdk().RequestQueryString(z0ZzZzrkf.z0qsk) == z0ZzZzlgf.z0xdk;
            bool v_UpdatedContent = false;
            bool v_Prepare = p0.z0jdk().RequestQueryString(z0ZzZzkhf.z0jsk) == z0ZzZzlgf.z0xdk;
            string v_Encode = p0.z0jdk().RequestQueryString(_CommandName);
            // Falls back to the default encoding when the query value is empty or equals the
            // z0ZzZztkf.z0aak constant. For example, a missing value or that constant both give
            // z0ZzZzhzg.z0wsk, while any other value is used as given.
            if ((string.IsNullOrEmpty(v_Encode) == false &&  v_Encode != z0ZzZztkf.z0aak)== false)
            {
                v_Encode = z0ZzZzhzg.z0wsk;
            }
            try
            {
                string v_WebObject = p0.z0jdk().RequestQueryString(z0ZzZzkdf.z0odk);
                // Enum.Parse throws on a missing or unknown render mode, and the outer catch turns
                // that into a failed result.
                WebWriterControlRenderMode v_RenderMode = (WebWriterControlRenderMode)Enum.Parse(typeof(WebWriterControlRenderMode), v_WebObject);
                z0ZzZzabk v_Control = p0.z0zfk(v_ControlID);
                if (v_Control == null)
                {
                    v_Error = z0ZzZzjkf.z0wdk;
                    return false;
                }
                bool ins = false;
                v_Control.z0wsk = true;
                v_Control.z0odk().z0jdk(true);
                RenraNia.Writer.Dom.XTextDocument v_RXD = new RenraNia.Writer.Dom.XTextDocument();
                v_RXD.z0ddk(v_Control.z0udk());
                ins = v_Control.z0udk() != null;
                if (ins)
                {
                    v_RXD.z0ddk(v_Control.z0udk());
                }
                // This document option is off while loading, switched on only while parameter
                // values are written, and switched off again afterwards.
                v_RXD.Options.z0gdk().z0zfk(false);
                if (v_Base64)
                {
                    v_RXD.LoadFromBase64String(v_RXC , v_Encode);
                }
                else
                {
                    v_RXD.LoadFromString(v_RXC , v_Encode);
                }
                if (string.IsNullOrEmpty(v_XmlParameters) == false)
                {
                    v_RXD.Options.z0gdk().z0zfk(true);
                    System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                    // With no resolver, the parser fetches no external entities or DTDs while
                    // reading client-supplied XML.
                    xd.XmlResolver = null;
                    try
                    {
                        // The fragment is placed between two constant strings so it parses as one
                        // document. Each child of the first node becomes a parameter named by its
                        // local name. Malformed XML sets xd to null, and the parameters are
                        // silently skipped.
                        v_XmlParameters = z0ZzZzrxg.z0vdk + v_XmlParameters + z0ZzZzrlf.z0psk;
                        xd.LoadXml(v_XmlParameters);
                    }
                    catch (Exception)
                    {
                        xd = null;
                    }
                    if (xd != null)
                    {
                        System.Xml.XmlNode x = xd.FirstChild;
                        foreach (System.Xml.XmlNode xe in x.ChildNodes)
                        {
                            string f = xe.LocalName;
                            string VV = xe.OuterXml;
                            v_RXD.SetDocumentParameterValueXml(f, VV);
                        }
                        v_RXD.WriteDataFromDataSourceToDocument();
                        v_UpdatedContent = true;
                    }
                    v_RXD.Options.z0gdk().z0zfk(false);
                }
                if (v_Prepare)
                {
                    // The prepare flag empties the element list that sub-documents are appended to
                    // below.
                    v_RXD.z0vqk().Elements.Clear();
                }
                v_RXD.RefreshInnerView(false);
                float vcw = v_RXD.PageSettings.ViewClientWidth;
                z0ZzZzuwk v2 = (v_Parameters[z0ZzZzpkf.z0kak] as z0ZzZzuwk);
                z0ZzZzewk v_Contents = (v2 != null) ?(v2[z0ZzZzkkf.z0tsk] as z0ZzZzewk) : null;
                z0ZzZzewk v_Parameters2 = (v2 != null) ? (v2[z0ZzZzslf.z0hsk] as z0ZzZzewk) : null;
                // Sub-documents are added only when both arrays exist, have equal counts and are
                // non-empty. With 2 contents and 2 parameter objects, two elements are appended;
                // with 2 and 3, none are.
                if ((v_Contents != null && v_Parameters2 != null)
                    && v_Contents.z0zfk() == v_Parameters2.z0zfk()
                    && v_Contents.z0zfk() > 0)
                {
                    for (int lji = 0; lji < v_Contents.z0zfk(); lji++)
                    {
                        string item = v_Contents[lji].ToString();
                        z0ZzZzuwk isp = v_Parameters2[lji] as z0ZzZzuwk;
                        // Each item is decoded as UTF-8 whatever v_Encode says, and is laid out
                        // against the main document's client width vcw.
                        RenraNia.Writer.Dom.XTextSubDocumentElement v_Element = z0ZzZztmk.z0kdk(item, 
                            z0ZzZzhzg.z0wsk , // 内容使用 UTF 8 编码进行传递 
                            v_RXD, 
                            isp, 
                            v_Base64 ,
                            vcw);
                        v_RXD.z0vqk().Elements.Add(v_Element);
                        v_UpdatedContent = true;
                    }
                }
                // CommitUserTrace runs only when validation is requested, and only a true return
                // marks the content as changed.
                if (v_Validate && v_RXD.CommitUserTrace())
                {
                    v_UpdatedContent = true;
                }
                if (v_RenderMode == WebWriterControlRenderMode.PagePreviewHtml)
                {
                    v_RXD.z0qwk().z0zfk(true);
                    // 强制生成文档分页视图 
                    WebWriterControlEngine.z0zfk(v_RXD, v_Control.z0odk(), true);
                    z0ZzZztmk.z0kdk(v_RXD , false , null);
                }
                v_RXD.CheckPageRefreshed();
                if (v_UpdatedContent)
                {
                    // The document is re-saved only after parameters, sub-documents or trace
                    // commits changed it. Otherwise v_RXC keeps the text as received.
                    v_RXC = v_RXD.SaveToString(v_Encode);
                }
                // 创建分组的元素列表 
                RenraNia.Writer.Dom.XTextDocumentList v_LayOutList = new RenraNia.Writer.Dom.XTextDocumentList(v_RXD);
                v_Control.z0odk().ContentRenderMode = WebWriterControlRenderMode.NormalHtmlEditable;

                // The case-insensitive comparison means the text is kept on the control only when
                // the default encoding is in use and z0mdk() on the control's settings allows it.
                if (string.Compare(v_Encode, z0ZzZzhzg.z0wsk, true ) == 0
                    && v_Control.z0odk().z0mdk())
                {
                    // 保存客户端返回的数据 ，这样在生成打印页面时就可以使用该数据 
                    v_Control.z0vdk = v_RXC;
                }
                v_Result = v_Control.z0kdk(v_LayOutList);

                if (v_RenderMode == WebWriterControlRenderMode.PagePreviewHtml)
                {
                    v_Control.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                    string pagehtml = v_Control.z0ldk(v_LayOutList, false );
                    // In preview mode the page HTML comes first, then the z0ZzZztzg.z0jqk
                    // separator, then the editable HTML built above.
                    v_Result = pagehtml + z0ZzZztzg.z0jqk + v_Result;
                }
                // Cleanup runs only on success; an exception earlier skips it and goes straight to
                // the catch.
                v_LayOutList.Clear();
                v_LayOutList = null;
                v_Control.z0adk();
                v_RXD.Dispose();
                v_RXC = null;
                // 页面数据已经计算成功了 ！
                v_Error = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure after parsing, including a missing control, is reported as text, and
                // the method returns false.
                v_Error = this.z0zfk(ex);
                return false;
            }
        }
    }
}
