/*
 * A WebForms control that holds a temperature chart document, renders it as a div with chart
 * images, and serves the PNG images those images request. Public data methods forward to one
 * document that is created lazily and shared through GetDocument and the Document property.
 * RenderContents stores that document in the session under GetSessionBufferName, lays it out, and
 * writes image tags. Their URLs carry the service page URL, the buffer name and a page index. The
 * static HandleServiceRequest path reads the query string, takes a document from the session and
 * streams one page as PNG, clipped on request. Points and settings must be applied before
 * rendering, because the session copy is stored during RenderContents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using zzz;
namespace RenraNia.TemperatureChart;

/// <summary>
/// Web 表格控件
/// </summary>
[ComVisible(false)]
[RenraNia.Common.DCPublishAPI]
[Designer(typeof(zzz.z0ZzZzxrk))]
[ToolboxBitmap(typeof(WebTemperatureControl))]
[ControlBuilder(typeof(zzz.z0ZzZzcrk))]
public class WebTemperatureControl : WebControl
{
    /// <summary>
    /// 在会话状态中缓冲的数据对象的名称
    /// </summary>
    private string _DocumentBufferedName;

    /// <summary>
    /// 构造函数
    /// </summary>
    static WebTemperatureControl()
    {
        // Seeding from Environment.TickCount makes image numbers start at a value set by when the
        // type was first used, not at zero; TickCount can be negative, which gives negative
        // numbers in the output.
        _ServerScriptUrl = null;
        _ImageCounter = Environment.TickCount;
    }

    /// <summary>
    /// 在呈现时使用的服务器脚本地址
    /// </summary>
    private static string _ServerScriptUrl;

    /// <summary>
    /// 图片编号计数器
    /// </summary>
    private static int _ImageCounter;

    /// <summary>
    /// Backing field shared by GetDocument and the Document property, so a document assigned
    /// through Document is the one every forwarding method and RenderContents use.
    /// </summary>
    private TemperatureDocument _Document;
    /// <summary>
    /// 如果为 true 那么在本网页不再处理本控件请求后清除会话状态中的内容
    /// </summary>
    private bool _AutoClearSession;
    /// <summary>
    /// 页面是否带有阴影效果
    /// </summary>
    private bool _PageShadow;

    /// <summary>
    /// 如果为 true 那么在本网页不再处理本控件请求后清除会话状态中的内容
    /// </summary>
    [Category("Data")]
    [DefaultValue(true)]
    public bool AutoClearSession
    {
        get { return _AutoClearSession; }
        set
        {
            _AutoClearSession = value;
        }
    }
    /// <summary>
    /// 刷新视图
    /// </summary>
    public void RefreshView()
    {
    }

    /// <summary>
    /// 执行本静态函数设置注册码
    /// </summary>
    /// <param name="registerCode">注册码</param>
    public static void StaticSetRegisterCode(string registerCode)
    {
        TemperatureDocument.StaticRegisterCode = registerCode;
    }
    /// <summary>
    /// 获得或设置使用的注册码
    /// </summary>
    [DefaultValue(null)]
    [Browsable(false)]
    [Obsolete("本方法已经作废，请使用SetRegisterCode().")]
    public string RegisterCode
    {
        get
        {
            return TemperatureDocument.StaticRegisterCode;
        }
        set
        {
        }
    }


    private DocumentViewMode _ViewMode = DocumentViewMode.Page;
    /// <summary>
    /// 视图模式
    /// </summary>
    [DefaultValue(DocumentViewMode.Page)]
    [Category("Layout")]
    public DocumentViewMode ViewMode
    {
        get { return _ViewMode; }
        set
        {
            // Normal is stored as Page, so the getter never returns Normal; setting Normal and
            // reading back gives Page.
            _ViewMode = value;
            if (value == DocumentViewMode.Normal)
            {
                _ViewMode = DocumentViewMode.Page;
            }
        }
    }

    private int _PixelPageSpacing = 20;
    /// <summary>
    /// 页面之间的间隔距离
    /// </summary>
    [DefaultValue(20)]
    public int PixelPageSpacing
    {
        get { return _PixelPageSpacing; }
        set
        {
            _PixelPageSpacing = value;
        }
    }

    /// <summary>
    /// The field starts at 0 whatever the designer default says; RenderContents only replaces the
    /// measured document height when this value is positive.
    /// </summary>
    private int _ContentPixelHeight;
    /// <summary>
    /// 内容的像素高度
    /// </summary>
    [Category("Layout")]
    [DefaultValue(500)]
    public int ContentPixelHeight
    {
        get { return _ContentPixelHeight; }
        set
        {
            _ContentPixelHeight = value;
        }
    }

    /// <summary>
    /// 是否缩进
    /// </summary>
    [DefaultValue(false)]
    public bool Indent
    {
        get
        {
            // The value lives in ViewState, so it survives postbacks; an absent entry reads as
            // false.
            if (this.ViewState[zzz.z0ZzZzohf.z0udk] == null)
            {
                return false;
            }
            else
            {
                return System.Convert.ToBoolean(this.ViewState[zzz.z0ZzZzohf.z0udk]);
            }
        }
        set
        {
            this.ViewState[zzz.z0ZzZzohf.z0udk] = value;
        }
    }

    /// <summary>
    /// 文档配置的XML字符串
    /// </summary>
    [Browsable(false)]
    [ComVisible(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string DocumentConfigXml
    {
        get
        {
            // Reading or writing the XML creates the document on first use, so this never sees a
            // null document.
            return GetDocument().ConfigXml;
        }
        set
        {
            GetDocument().ConfigXml = value;
        }
    }

    /// <summary>
    /// 控件输出的HTML标签
    /// </summary>
    protected override HtmlTextWriterTag TagKey
    {
        get
        {
            // The control's outer element is a div; the attributes from AddAttributesToRender and
            // the markup from RenderContents go on and inside it.
            return HtmlTextWriterTag.Div;
        }
    }

    /// <summary>
    /// 添加属性到控件中
    /// </summary>
    /// <param name="writer">输出流</param>
    protected override void AddAttributesToRender(HtmlTextWriter writer)
    {
        // These values are emitted as attributes of the outer div before
        // base.AddAttributesToRender adds the standard WebControl attributes such as ID and style.
        writer.AddAttribute(zzz.z0ZzZzwxg.z0kdk, ContentPixelHeight.ToString());
        writer.AddAttribute(zzz.z0ZzZzczg.z0hdk, GetRuntimeServicePageURL());
        writer.AddAttribute(zzz.z0ZzZznff.z0esk, PixelPageSpacing.ToString());
        writer.AddAttribute(zzz.z0ZzZzdkf.z0vak, Height.ToString());
        writer.AddAttribute(zzz.z0ZzZzdlf.z0lak, PageShadow.ToString());
        writer.AddStyleAttribute(zzz.z0ZzZzfjf.z0odk, zzz.z0ZzZzaff.z0jdk);
        writer.AddStyleAttribute(zzz.z0ZzZzrxg.z0pdk, zzz.z0ZzZzcxg.z0sdk);
        writer.AddAttribute(zzz.z0ZzZzhdf.z0odk, zzz.z0ZzZzplf.z0gdk);
        // Form presence is captured before the base call but used only after the design-mode
        // check, so the form ClientID attribute is written at run time only and only when the page
        // has a form.
        bool hasForm = Page != null && Page.Form != null;
        base.AddAttributesToRender(writer);
        // In the designer the method stops here, so the buffer name and form ID attributes are
        // left out of design-time markup.
        if (Page != null && Page.Site != null && Page.Site.DesignMode)
        {
            return;
        }
        writer.AddAttribute(zzz.z0ZzZzkgf.z0hak, DocumentBufferedName);
        if (hasForm)
        {
            writer.AddAttribute(zzz.z0ZzZzigf.z0fdk, Page.Form.ClientID);
        }
    }


    /// <summary>
    /// 清除所有数据
    /// </summary>
    public void ClearData()
    {
        // Clears the document's data and then the separate collection returned by z0jsk, so both
        // are emptied.
        GetDocument().ClearData();
        GetDocument().z0jsk().Clear();
    }

    /// <summary>
    /// 输出到HTML页面
    /// </summary>
    /// <param name="writer">输出流</param>
    protected override void Render(HtmlTextWriter writer)
    {
        // A leading line is written only when the static _ServerScriptUrl is non-null; the static
        // constructor sets it to null.
        if (_ServerScriptUrl != null)
        {
            writer.WriteLine(zzz.z0ZzZzwlf.z0fdk + _ServerScriptUrl);
        }
        try
        {
            base.Render(writer);
        }
        catch (Exception p )
        {
            writer.WriteLine(p.ToString());
        }
    }

    /// <summary>
    /// 根据时间区域设置图形符号的样式
    /// </summary>
    /// <param name="zoneName">时间区域名称</param>
    /// <param name="valueName">数据名称</param>
    /// <param name="colorValue">颜色值</param>
    /// <returns>影响的节点数量</returns>
    public int SetSymbolStyleByTimeZone(string zoneName , string valueName , string colorValue )
    {
        // Like the other data methods here, this forwards to the lazily created document and
        // returns its count of affected nodes unchanged.
        return GetDocument().SetSymbolStyleByTimeZone(zoneName, valueName, colorValue);
    }


    /// <summary>
    /// 添加一个时间数值文本点的点的内容
    /// </summary>
    /// <param name="name">曲线名称</param>
    /// <param name="dtm">时间</param>
    /// <param name="text">文本</param>
    /// <param name="htmlColorValue">文本颜色的HTML值</param>
    public void AddPointByTimeTextColor(string name, DateTime dtm, string text, string htmlColorValue)
    {
        GetDocument().AddPointByTimeTextColor(name, dtm, text, htmlColorValue);
    }

    /// <summary>
    /// 处理表格服务请求
    /// </summary>
    /// <returns>是否执行了服务</returns>
    [Obsolete("旧版方案，若要使用新版功能请在ServicePage中新建WebTemperatureControlServicePageExecuter对象调用其HandleServicePage函数")]
    public static bool HandleService()
    {
        // Needs an active request, because it reads the request, response and session from
        // HttpContext.Current.
        return HandleServiceRequest(
            HttpContext.Current.Request,
            HttpContext.Current.Response,
            HttpContext.Current.Session );
    }

    /// <summary>
    /// 文档的配置集合
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [ComVisible(false)]
    public TemperatureDocumentConfig DocumentConfig
    {
        get
        {
            return GetDocument().Config;
        }
        set
        {
            // The getter returns the document's Config, while assignment goes through z0zfk rather
            // than a plain property set.
            GetDocument().z0zfk(value);
        }
    }

    /// <summary>
    /// 页面是否带有阴影效果
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(true)]
    public bool PageShadow
    {
        get { return _PageShadow; }
        set
        {
            _PageShadow = value;
        }
    }

    /// <summary>
    /// 设置参数的值
    /// </summary>
    /// <param name="pName">参数名称</param>
    /// <param name="pValue">参数值</param>
    public void SetParameterValue(string pName, string pValue)
    {
        GetDocument().SetParameterValue(pName, pValue);
    }

    /// <summary>
    /// 根据时间区域设置曲线上点图形符号的样式
    /// </summary>
    /// <param name="zoneName">时间区域名称</param>
    /// <param name="valueName">曲线名称</param>
    /// <param name="style">符号样式</param>
    /// <returns>影响的数据节点数量</returns>
    public int SetSymbolStyleByTimeZone(string zoneName, string valueName, ValuePointSymbolStyle style)
    {
        // Overload taking a ValuePointSymbolStyle instead of a color string; it also forwards
        // unchanged and returns the document's count.
        return GetDocument().SetSymbolStyleByTimeZone(zoneName, valueName, style);
    }


    /// <summary>
    /// 设置时间区域的起始时间
    /// </summary>
    /// <param name="zoneName">时间区域的名称</param>
    /// <param name="startTime">起始时间</param>
    /// <param name="endTime">结束时间</param>
    /// <returns>是否设置成功</returns>
    public bool SetTimeLineZoneRange(string zoneName, DateTime startTime, DateTime endTime)
    {
        return GetDocument().SetTimeLineZoneRange(zoneName, startTime, endTime);
    }
    /// <summary>
    /// 添加一个时间数值文本点的点的内容
    /// </summary>
    /// <param name="name">曲线名称</param>
    /// <param name="dtm">时间</param>
    /// <param name="Value">纵坐标高度值,底部值</param>
    /// <param name="landernValue">纵坐标高度值,顶部值</param>
    public void AddPointByTimeValueLandernValue(
        string name,
        DateTime dtm,
        float Value,
        float landernValue)
    {
        GetDocument().AddPointByTimeValueLandernValue(name, dtm, Value, landernValue);
    }

    /// <summary>
    /// 添加一个时间数值文本点的点的内容
    /// </summary>
    /// <param name="name">曲线名称</param>
    /// <param name="dtm">时间</param>
    /// <param name="Value">纵坐标数值</param>
    public void AddPointByTimeValue(string name, DateTime dtm, float Value)
    {
        GetDocument().AddPointByTimeValue(name, dtm, Value);
    }

    /// <summary>
    /// 获得或设置服务页面的地址
    /// </summary>
    [DefaultValue(null)]
    public string ServicePageURL
    {
        get
        {
            return _ServicePageURL;
        }
        set
        {
            _ServicePageURL = value;
            // Clearing the cached resolved URL makes GetRuntimeServicePageURL resolve the new
            // address on its next call.
            _RuntimeServicePageURL = null;
        }
    }

    private string _ServicePageURL = zzz.z0ZzZzqjg.z0jdk;

    /// <summary>
    /// 运行时刻的服务页面地址
    /// </summary>
    private string _RuntimeServicePageURL;

    /// <summary>
    /// 获得运行时刻的服务器端脚本代码的Url地址
    /// </summary>
    /// <returns>返回网址</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [SpecialName]
    public string GetRuntimeServicePageURL()
    {
        // A null ServicePageURL yields an empty string, so the div attribute and image URLs get an
        // empty prefix instead of null.
        string value = _ServicePageURL;
        if (value == null)
        {
            return string.Empty;
        }
        else
        {
            if (_RuntimeServicePageURL == null)
            {
                // ResolveClientUrl turns a path such as an application-relative one into a URL the
                // browser can use from the current page; the result is cached until ServicePageURL
                // changes.
                _RuntimeServicePageURL = ResolveClientUrl(ServicePageURL);
            }
            return _RuntimeServicePageURL;
        }
    }

    /// <summary>
    /// 缓冲的名称
    /// </summary>
    [Category("Data")]
    [DefaultValue("DCTemperatureDocument")]
    public string DocumentBufferedName
    {
        get { return _DocumentBufferedName; }
        set
        {
            _DocumentBufferedName = value;
        }
    }

    /// <summary>
    /// 处理服务请求
    /// </summary>
    /// <param name="page">网页对象</param>
    /// <returns>是否处理了跨网页的服务请求</returns>
    [Obsolete("旧版方案，若要使用新版功能请在ServicePage中新建WebTemperatureControlServicePageExecuter对象调用其HandleServicePage函数")]
    public static bool HandleServicePage(System.Web.UI.Page page)
    {
        return HandleServiceRequest(page.Request , page.Response , page.Session );
    }

    /// <summary>
    /// 数据在会话状态内缓冲的名称
    /// </summary>
    /// <returns>返回名称</returns>
    [SpecialName]
    private string GetSessionBufferName()
    {
        // The DocumentBufferedName field starts null, so unless it is set, the fallback constant
        // is the session key; two controls sharing one key in a session overwrite each other's
        // stored document.
        if (string.IsNullOrEmpty(DocumentBufferedName))
        {
            return zzz.z0ZzZzuzg.z0kqk;
        }
        else
        {
            return DocumentBufferedName;
        }
    }

    /// <summary>
    /// 添加一个时间数值文本点的点的内容
    /// </summary>
    /// <param name="name">曲线名称</param>
    /// <param name="dtm">时间</param>
    /// <param name="text">文本</param>
    /// <param name="Value">纵坐标数值</param>
    public void AddPointByTimeTextValue(
        string name,
        DateTime dtm,
        string text,
        float Value)
    {
        GetDocument().AddPointByTimeTextValue(name, dtm, text, Value);
    }

    /// <summary>
    /// 设置表头标签的值
    /// </summary>
    /// <param name="index">标签的编号</param>
    /// <param name="text">文本</param>
    public void SetHeaderLableValueByIndex(int index, string text)
    {
        GetDocument().SetHeaderLableValueByIndex(index, text);
    }

    /// <summary>
    /// 设置表头标签的值
    /// </summary>
    /// <param name="title">标签的标题</param>
    /// <param name="text">文本</param>
    public void SetHeaderLableValue(string title, string text)
    {
        GetDocument().SetHeaderLableValue(title, text);
    }

    /// <summary>
    /// 装载文档内容
    /// </summary>
    /// <param name="strUrl">文件地址</param>
    /// <param name="format">格式</param>
    /// <returns>是否装载成功</returns>
    public bool LoadDocument(string strUrl, string format)
    {
        // Both null and empty paths raise ArgumentNullException.
        if (string.IsNullOrEmpty(strUrl))
        {
            throw new ArgumentNullException(zzz.z0ZzZzplf.z0sdk);
        }
        else
        {
            if (GetDocument() == null)
            {
                Document = new TemperatureDocument();
            }
            // The file must already exist; opening or load errors propagate, so true is returned
            // only when Load completed.
            using (FileStream fs = new FileStream(strUrl, FileMode.Open, FileAccess.Read))
            {
                GetDocument().Load(fs);
            }
            return true;
        }
    }


    /// <summary>
    /// 设置注册码
    /// </summary>
    /// <param name="registerCode">注册码</param>
    public void SetRegisterCode(string registerCode)  
    {
        // The code is stored on a static of TemperatureDocument, so it applies to every document
        // in the application domain, not just this control's.
        TemperatureDocument.StaticRegisterCode = registerCode;
    }


    /// <summary>
    /// 输出页面中内容节点
    /// </summary>
    /// <param name="writer">输出流</param>
    protected override void RenderContents(HtmlTextWriter writer)
    {
        // At design time only a short summary of ID, assembly, shadow, service URL and buffer name
        // is written, and nothing is put into the session.
        if (this.Page.Site != null && this.Page.Site.DesignMode)
        {
            // 设计时只输出控件的基本信息
            Type t = this.GetType();
            writer.WriteLine(zzz.z0ZzZztlf.z0wak + this.ID + zzz.z0ZzZzujf.z0jak);
            writer.WriteLine(zzz.z0ZzZzthf.z0fsk + t.Assembly.FullName);
            writer.WriteLine(zzz.z0ZzZzyxg.z0jak + PageShadow.ToString());
            writer.WriteLine(zzz.z0ZzZzvxg.z0ddk + GetRuntimeServicePageURL());
            writer.WriteLine(zzz.z0ZzZzpzg.z0wdk + DocumentBufferedName);
            writer.WriteLine(zzz.z0ZzZzxjf.z0kqk);
            return;
        }
        // Child controls are rendered before any chart markup.
        base.RenderContents(writer);

        // A non-null result replaces the whole chart output and also skips storing the document in
        // the session.
        string customHtml = GetCustomContentHtml();
        if (customHtml != null)
        {
            writer.Write(customHtml);
            return;
        }
        writer.WriteLine(zzz.z0ZzZzyhf.z0nak_jiejie20250110151206 + this.ID + zzz.z0ZzZzlzg.z0wdk);

        TemperatureDocument doc = GetDocument();
        // The document is stored in the session on every render; image requests later look
        // documents up in the session, so session state must be available to this page.
        this.Page.Session[this.GetSessionBufferName()] = doc;
        // Except in Timeline mode, a spacing line built from PixelPageSpacing is written here and
        // again after the image map.
        if (ViewMode != DocumentViewMode.Timeline)
        {
            writer.WriteLine(zzz.z0ZzZzahf.z0bsk + PixelPageSpacing.ToString() + zzz.z0ZzZzwjf.z0gsk);
        }

        // The view mode is pushed into the document before UpdateNumOfPage, so the page count and
        // the page index read below reflect the current mode.
        doc.z0zfk(ViewMode);
        doc.UpdateNumOfPage();
        // Only AutoSize documents are measured; a 1×1 bitmap supplies a Graphics for measuring,
        // and the measured size becomes the document width and height.
        bool containsForm = doc.z0xdk() == DocumentSizeMode.AutoSize;
        if (containsForm)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    SizeF size = doc.z0zfk(g);
                    doc.Width = size.Width;
                    doc.z0jdk(size.Height);
                    if (ContentPixelHeight > 0)
                    {
                        // A positive ContentPixelHeight overrides the measured height after
                        // conversion from pixels to the document's unit (z0edk); for example 0
                        // keeps the measured height and 500 replaces it with 500 pixels expressed
                        // in that unit.
                        doc.z0jdk((float)RenraNia.Drawing.GraphicsUnitConvert.Convert(
                            ContentPixelHeight,
                            GraphicsUnit.Pixel,
                            doc.z0edk()));
                    }
                }
            }
        }

        Random rnd = new Random();
        // Random.Next excludes its upper bound, so number is in 1..999987; the same number is
        // written again in the script lines near the end so the markup and script refer to the
        // same element.
        int number = rnd.Next(1, 999988);
        // The image style is empty in XHTML mode.
        string imageStyle = doc.z0vdk() == RenderMode.XHTML ? string.Empty : zzz.z0ZzZzrxg.z0sdk;
        int pageIndex = doc.z0idk();

        // Each render takes three counter values: one for the map name and one for each image URL.
        // For example, counter 100 gives map suffix 100, URLs 101 and 102, and the next render
        // starts at 103.
        string imageMapName = zzz.z0ZzZzoxg.z0aqk + System.Convert.ToString(_ImageCounter++);
        writer.WriteLine(zzz.z0ZzZzbhf.z0kdk + number.ToString() + zzz.z0ZzZzbgf.z0ksk + Height.ToString() + zzz.z0ZzZzpjf.z0isk);

        writer.WriteLine(zzz.z0ZzZzsjf.z0gsk);
        // The value doc.z0jdk() plus 2 is used here and as a size in the first image tag,
        // alongside the control's Height.
        writer.WriteLine(zzz.z0ZzZzdkf.z0pak + (doc.z0jdk() + 2).ToString() + zzz.z0ZzZzwhf.z0msk + Height.ToString() + zzz.z0ZzZzakf.z0gak);

        // The buffer name is HTML-attribute encoded before it is placed in the URL; imageStyle is
        // empty for XHTML documents and the constant style otherwise.
        writer.WriteLine(zzz.z0ZzZzkjf.z0wsk + this.GetRuntimeServicePageURL() + zzz.z0ZzZztxg.z0qsk +
            System.Web.HttpUtility.HtmlAttributeEncode(this.GetSessionBufferName()) + zzz.z0ZzZzsjf.z0lsk +
            pageIndex.ToString() + zzz.z0ZzZzjjf.z0gak +
            System.Convert.ToString(_ImageCounter++) +
            zzz.z0ZzZzjjf.z0jdk + Height.ToString() + zzz.z0ZzZzuhf.z0odk +
            (doc.z0jdk() + 2).ToString() + zzz.z0ZzZzcff.z0psk + imageStyle + zzz.z0ZzZzrff.z0qsk);

        // Second image tag, using the same service URL, buffer name and page index with a new
        // counter value, and linked to the image map named above.
        writer.WriteLine(zzz.z0ZzZzdjf.z0cak + this.GetRuntimeServicePageURL() + zzz.z0ZzZztxg.z0qsk +
            System.Web.HttpUtility.HtmlAttributeEncode(this.GetSessionBufferName()) + zzz.z0ZzZzsjf.z0lsk +
            pageIndex.ToString() + zzz.z0ZzZzjjf.z0gak +
            System.Convert.ToString(_ImageCounter++) +
            zzz.z0ZzZzmhf.z0rsk + imageMapName + zzz.z0ZzZzlff.z0ask);

        writer.WriteLine(zzz.z0ZzZzsjf.z0gsk);
        writer.WriteLine(zzz.z0ZzZzyhf.z0dsk);
        writer.WriteLine(zzz.z0ZzZzyhf.z0dsk);

        // A fresh dictionary is attached before drawing so that CreatePageBmp can record a
        // rectangle for each drawn ValuePoint; the bitmap itself is discarded at once, because
        // only those rectangles are needed here.
        doc.z0nqk = new Dictionary<ValuePoint, RectangleF>();
        // 绘制页面以收集数据点的区域
        using (Bitmap bmp = doc.CreatePageBmp(pageIndex))
        {
        }

        // The map element is written only when drawing recorded at least one point, and the
        // dictionary is released afterwards.
        if (doc.z0nqk.Count > 0)
        {
            writer.WriteLine(zzz.z0ZzZzokf.z0psk + imageMapName + zzz.z0ZzZzvhf.z0cak);
            foreach (ValuePoint it in doc.z0nqk.Keys)
            {
                // Points with a non-empty z0udk get an area carrying z0udk, z0bdk and LinkTarget.
                // Points with only a non-empty z0ksk get a shorter area carrying z0bdk. Points
                // with neither get no area.
                if (!string.IsNullOrEmpty(it.z0udk()))
                {
                    RectangleF rect = doc.z0nqk[it];
                    // Recorded rectangles are in the document's unit and are converted to pixels
                    // to match the rendered image coordinates.
                    rect = RenraNia.Drawing.GraphicsUnitConvert.Convert(rect, doc.z0edk(), GraphicsUnit.Pixel);
                    // Indent only changes the writer's indentation around the area line and is
                    // restored right after.
                    writer.Indent++;
                    writer.WriteLine(zzz.z0ZzZzjhf.z0lsk + rect.Left.ToString() + zzz.z0ZzZzcjf.z0vdk + rect.Top.ToString() + zzz.z0ZzZzcjf.z0vdk + rect.Right.ToString() + zzz.z0ZzZzcjf.z0vdk + rect.Bottom.ToString() + zzz.z0ZzZzsgf.z0zsk + System.Web.HttpUtility.HtmlAttributeEncode(it.z0udk()) + zzz.z0ZzZzkzg.z0esk + System.Web.HttpUtility.HtmlAttributeEncode(it.z0bdk()) + zzz.z0ZzZzkff.z0nsk + System.Web.HttpUtility.HtmlAttributeEncode(it.LinkTarget) + zzz.z0ZzZzwzg.z0idk);
                    writer.Indent--;
                }
                else if (!string.IsNullOrEmpty(it.z0ksk()))
                {
                    RectangleF rect = doc.z0nqk[it];
                    rect = RenraNia.Drawing.GraphicsUnitConvert.Convert(rect, doc.z0edk(), GraphicsUnit.Pixel);
                    writer.Indent++;
                    writer.WriteLine(zzz.z0ZzZzjhf.z0lsk + rect.Left.ToString() + zzz.z0ZzZzcjf.z0vdk + rect.Top.ToString() + zzz.z0ZzZzcjf.z0vdk + rect.Right.ToString() + zzz.z0ZzZzcjf.z0vdk + rect.Bottom.ToString() + zzz.z0ZzZznxg.z0jak + System.Web.HttpUtility.HtmlAttributeEncode(it.z0bdk()) + zzz.z0ZzZzwzg.z0idk);
                    writer.Indent--;
                }
            }
            writer.WriteLine(zzz.z0ZzZzejf.z0edk);
            doc.z0nqk = null;
        }

        bool showpageBorder = (ViewMode != DocumentViewMode.Timeline);
        if (showpageBorder)
        {
            writer.WriteLine(zzz.z0ZzZzahf.z0bsk + PixelPageSpacing.ToString() + zzz.z0ZzZzwjf.z0gsk);
        }
        writer.WriteLine(zzz.z0ZzZzyhf.z0dsk);

        string s = string.Empty;
        // Embedded resources whose names end with one constant and contain another are read as
        // UTF-8 and joined, each followed by a newline, in the order the name list returns them.
        string[] allResourceNames = zzz.z0ZzZzpvg.z0zfk(this.GetType().Assembly);
        for (int iCounter = 0; iCounter < allResourceNames.Length; iCounter++)
        {
            string resourceName = allResourceNames[iCounter];
            if (resourceName.EndsWith(zzz.z0ZzZzgdf.z0rsk)
                && resourceName.Contains(zzz.z0ZzZzfff.z0yak) == true)
            {
                using (StreamReader textReader = new StreamReader(
                    zzz.z0ZzZzpvg.z0zfk(
                        this.GetType().Assembly,
                        resourceName), Encoding.UTF8))
                {
                    string code = textReader.ReadToEnd();
                    s += code + Environment.NewLine;
                    textReader.Close();
                }
            }
        }

        // Closing markup and script lines follow; two of them repeat the random number from above,
        // and the joined resource text is written after them.
        writer.WriteLine(zzz.z0ZzZzizg.z0vsk);
        writer.WriteLine(zzz.z0ZzZzzff.z0rak);
        writer.WriteLine(zzz.z0ZzZzhkf.z0ask);
        writer.WriteLine(zzz.z0ZzZzrzg.z0hdk_jiejie20250110151206);
        writer.WriteLine(zzz.z0ZzZzokf.z0lsk + number.ToString() + zzz.z0ZzZzqzg.z0qdk);
        writer.WriteLine(zzz.z0ZzZzmjf.z0ydk);
        writer.WriteLine(zzz.z0ZzZzslf.z0jak + number.ToString() + zzz.z0ZzZzgjf.z0fak + number.ToString() + zzz.z0ZzZzejf.z0jsk);

        writer.Write(s);
        writer.WriteLine(zzz.z0ZzZzjgf.z0iak);
    }

    /// <summary>
    /// 获得自定义输出的HTML内容
    /// </summary>
    /// <returns>HTML内容</returns>
    private string GetCustomContentHtml()
    {
        // Returning non-null here makes RenderContents write this HTML in place of the chart.
        return null;
    }

    /// <summary>
    /// Null request, response or session raises ArgumentNullException. The method returns false
    /// only when the marker query value does not match. Any other handler ID returns true without
    /// writing output.
    /// </summary>
    private static bool HandleServiceRequest(System.Web.HttpRequest request, System.Web.HttpResponse response, System.Web.SessionState.HttpSessionState session)
    {
        if (request == null)
        {
            throw new ArgumentNullException(zzz.z0ZzZzijf.z0ydk);
        }
        if (response == null)
        {
            throw new ArgumentNullException(zzz.z0ZzZzlgf.z0jdk);
        }
        if (session == null)
        {
            throw new ArgumentNullException(zzz.z0ZzZzaxg.z0gsk);
        }
        if (request.QueryString[zzz.z0ZzZzdhf.z0gdk] != zzz.z0ZzZzmlf.z0udk)
        {
            return false;
        }
        string strHandlerId = request.QueryString[zzz.z0ZzZzegf.z0rsk];
        if (strHandlerId == zzz.z0ZzZzbgf.z0jak)
        {
            return HandlePageImageRequest(request, response, session);
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Returns true in every case. A missing key yields no output. A missing session document ends
    /// the response. An unparsable or out-of-range page index also yields no output.
    /// </summary>
    private static bool HandlePageImageRequest(
        System.Web.HttpRequest request,
        System.Web.HttpResponse response,
        System.Web.SessionState.HttpSessionState session)
    {
        string strHandlerId = request.QueryString[zzz.z0ZzZzjzg.z0gsk];
        if (string.IsNullOrEmpty(strHandlerId))
        {
            return true;
        }
        TemperatureDocument doc = session[strHandlerId] as TemperatureDocument;
        if (doc == null)
        {
            // In classic ASP.NET, Response.End stops the request by raising ThreadAbortException,
            // so the following return is normally not reached.
            response.End();
            return true;
        }

        string strStart = request.QueryString[zzz.z0ZzZzwhf.z0pdk];
        int intPageIndex = 0;
        if ((string.IsNullOrEmpty(strHandlerId) == false) &&
            int.TryParse(strStart, out intPageIndex) == true)
        {
            // The index must lie in 0..page count - 1; for a three-page document, index 3 writes
            // nothing.
            if (intPageIndex >= 0 && intPageIndex < doc.GetPageCount())
            {
                MemoryStream stream = new MemoryStream();
                using (Bitmap targetImage = doc.CreatePageBmp(intPageIndex))
                {
                    // Clipping happens only when all three query values are present and
                    // doc.z0vdk() is XHTML. Otherwise the whole page image is sent.
                    bool clipImage = string.IsNullOrEmpty(request.QueryString[zzz.z0ZzZztjf.z0tak]) == false &&
                        string.IsNullOrEmpty(request.QueryString[zzz.z0ZzZzpff.z0idk]) == false &&
                        string.IsNullOrEmpty(request.QueryString[zzz.z0ZzZzqhf.z0ddk]) == false &&
                        doc.z0vdk() == RenderMode.XHTML;
                    if (clipImage)
                    {
                        // When the separator constant occurs after the first character, only the
                        // text before it is parsed. For example, "640" followed by the separator
                        // and more text parses as 640. A separator at position 0 is kept, so
                        // parsing fails and the whole image is sent.
                        string strWidth = request.QueryString[zzz.z0ZzZzqhf.z0ddk].ToString();
                        if (strWidth.IndexOf(zzz.z0ZzZzxhf.z0qdk) > 0)
                        {
                            strWidth = strWidth.Substring(0, strWidth.IndexOf(zzz.z0ZzZzxhf.z0qdk));
                        }
                        int width;
                        bool widthValid = int.TryParse(strWidth, out width);
                        string subHeight = request.QueryString[zzz.z0ZzZzpff.z0idk].ToString();
                        if (subHeight.IndexOf(zzz.z0ZzZzvhf.z0mak) > 0)
                        {
                            subHeight = subHeight.Substring(0, subHeight.IndexOf(zzz.z0ZzZzvhf.z0mak));
                        }
                        int height;
                        bool heightValid = int.TryParse(subHeight, out height);
                        // Non-numeric, zero or negative sizes fall back to the full page image.
                        if (widthValid && heightValid && width > 0 && height > 0)
                        {
                            // 裁剪区域不超出页面图片的范围
                            width = Math.Min(width, targetImage.Width);
                            // For example, a request for 2000×100 on an 800×1100 page image clips
                            // to 800×100.
                            height = Math.Min(height, targetImage.Height);
                            using (Bitmap subBmp = new Bitmap(width, height, (System.Drawing.Imaging.PixelFormat)zzz.z0ZzZzmvg.z0heh))
                            {
                                Graphics g = Graphics.FromImage(subBmp);
                                // Copies the top-left width×height region of the page image into
                                // the new bitmap at its origin.
                                g.DrawImage(targetImage, 0, 0, new Rectangle(0, 0, width, height), GraphicsUnit.Pixel);
                                g.Dispose();
                                subBmp.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                            }
                        }
                        else
                        {
                            targetImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        }
                    }
                    else
                    {
                        targetImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }

                // The PNG bytes are buffered in memory, then copied to the output stream before
                // the response is ended.
                response.ContentType = zzz.z0ZzZzjff.z0jak;
                stream.WriteTo(response.OutputStream);
                response.End();
                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// 垂直方向向上添一个点的数据
    /// </summary>
    /// <param name="name">曲线名称</param>
    /// <param name="point">曲线点的信息</param>
    public void AddPoint(string name, ValuePoint point)
    {
        // Passes false as the document's third AddPoint argument; the other AddPoint... methods
        // hand their separate values to matching document methods.
        GetDocument().AddPoint(name, point, false);
    }

    /// <summary>
    /// 文档对象
    /// </summary>
    internal TemperatureDocument GetDocument()
    {
        // Lazy creation means callers always get a document; it is the same instance the Document
        // property returns.
        if (_Document == null)
        {
            _Document = new TemperatureDocument();
        }
        return _Document;
    }

    /// <summary>
    /// 装入文档数据
    /// </summary>
    /// <param name="stream">数据区对象</param>
    /// <param name="format">格式值该值被忽略</param>
    /// <returns>是否成功装入文档</returns>
    public bool LoadDocument(System.IO.Stream stream, string format)
    {
        if (stream == null)
        {
            throw new ArgumentNullException(zzz.z0ZzZzrhf.z0rak);
        }
        if (GetDocument() == null)
        {
            Document = new TemperatureDocument();
        }
        GetDocument().Load(stream);
        return true;
    }

    /// <summary>
    /// 创建一个点
    /// </summary>
    /// <returns>对象</returns>
    public ValuePoint CreateValuePoint()
    {
        // The new point is not attached to any curve until it is passed to AddPoint.
        return new ValuePoint();
    }


    /// <summary>
    /// 添加一个时间数值文本点的点的内容
    /// </summary>
    /// <param name="name">曲线名称</param>
    /// <param name="dtm">时间</param>
    /// <param name="text">文本</param>
    public void AddPointByTimeText(string name, DateTime dtm, string text)
    {
        GetDocument().AddPointByTimeText(name, dtm, text);
    }

    /// <summary>
    /// 文档对象
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public TemperatureDocument Document
    {
        get
        {
            if (_Document == null)
            {
                _Document = new TemperatureDocument();
            }
            return _Document;
        }
        // Assigning null makes the next access through this property or GetDocument create a new
        // empty document.
        set { _Document = value; }
    }
}
