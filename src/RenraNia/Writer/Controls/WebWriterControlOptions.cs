/*
 * Holds the settings of a web document editing control in one serializable object. Most settings
 * are a private field behind a public property, often with an internal Get or Set method over the
 * same field, so either path sees the same value. A few answers are derived rather than stored.
 * The mobile-device and browser-style answers are detected through WebServerHost and cached until
 * their setting is assigned again, and the render-mode setter also rewrites the print and
 * editable-HTML flags. GetCookieString turns the options into hex text through z0ZzZzhek,
 * LoadHexString reads such text back into the same instance, and short-named internal methods near
 * the end expose the settings to other code.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web Writer控件选项
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WebWriterControlOptions : IWebWriterControlOptions
    {
        /// <summary>
        /// No constructor is declared, so a field without an initializer starts at its type's
        /// default when an instance is created: false, 0, null, or the enum's zero member. The
        /// DefaultValue attributes on the properties describe designer and XmlSerializer defaults.
        /// They never assign these fields.
        /// </summary>
        private bool _heightCompress;
        private string _attachedAJAXHeader;
        private bool _autoZoom;
        private bool _forHtmlEditable;
        private string _checkBoxCheckedImageBase64;
        private bool _transformUseBase64;
        private string _baseUrl;
        private bool _ignoreErrorWhenMergingDocument;
        private bool _validateFieldUsingText;
        private bool _headerFooterSelect;
        private string _pageTitlePosition;
        private bool _bindingDataOnlyToBlankField;
        private bool _autoLine;
        private bool _enableValueFormat;
        private bool _outputJavaScript;
        private bool _dragImageAllowedExceedBoundary;
        private bool _autoGenerateCABFile;
        /// <summary>
        /// Read through three paths: ServerSleepForDebug, GetServerSleepForDebug and z0ldk(). All
        /// three return this one field.
        /// </summary>
        private int _serverSleepForDebug;
        private bool _useClassAttribute;
        private string _customCSSString;
        private bool _outputPercentStyleLineHeight;
        private float _pageZoomRate;
        private bool _isActiveCurrentComment;
        /// <summary>
        /// Read by CurrentUserPermissionLevel, GetCurrentUserPermissionLevel and two short-named
        /// accessors near the end. All of them return this field unchanged.
        /// </summary>
        private int _currentUserPermissionLevel;
        private string _checkBoxUnCheckedImageBase64;
        private bool _fixLineWidthUsingLetterSpacingWhenPrint;
        private bool _enableBrowseCache;
        private WebClientContextMenuType _clientContextMenuType;
        private bool _headerFooterEditable;
        private int _minContentPixelHeight;
        private bool _logUserEditTrack;
        private bool _enableEncryptView;
        /// <summary>
        /// Stored as the enum and handed to other code as its number by
        /// GetFieldBorderPrintVisibilityValue and z0ysk. Both are plain casts, so they return the
        /// same number.
        /// </summary>
        private DCRenderVisibility _fieldBorderPrintVisibility;
        private bool _outputHeaderFooter;
        private string _defaultFontName;
        private bool _enablePermission;
        private int _urlEncodeCountForPostData;
        private bool _supportActiveX;
        private bool _cloneTableContentWithOnlyCleanField;
        private bool _innerForGetStructureContentHtml;
        private string _clientMachineName;
        private bool _writeScriptRefence;
        private bool _compressSessionData;
        private string _customLogoImage;
        private string _pageName;
        private bool _outputOriginUserTrackInfos;
        private bool _outputMedicalExpressionUsingEditableHtml;
        private string _radioBoxUnCheckedImageBase64;
        private bool _dataSourceHandleText;
        private bool _outputFieldBorderChar;
        private int _pixelPageSpacing;
        /// <summary>
        /// The code page number is the stored form of ContentEncoding. The Encoding object itself
        /// is NonSerialized, so after binary deserialization only this number remains, and the
        /// encoding is rebuilt from it on the next read.
        /// </summary>
        private int _contentCodePage;
        private bool _autoHeightInMobileDevice;
        private string _documentBufferedName;
        private int _sessionTimeout;
        /// <summary>
        /// A three-way switch read by UseMiniJS. True and False force the answer, and every other
        /// value defers to the document-wide default.
        /// </summary>
        private DCBooleanValueHasDefault _useDorriTraMiniJS;
        private string _chartset;
        private int _maxPageCount;
        /// <summary>
        /// The single store behind ControlName, the obsolete ClientID, GetControlName,
        /// GetControlKey, GetWriterControlCssClass and z0sak. Writing through any of these changes
        /// what all of them return.
        /// </summary>
        private string _controlName;
        private bool _initJSUsingAJAX;
        /// <summary>
        /// Shared by GeneratePrintPreviewPDF, InnerGeneratePrintPreviewPDF,
        /// GetGeneratePrintPreviewPDF and z0lsk. Internal and public code therefore always see one
        /// value.
        /// </summary>
        private bool _generatePrintPreviewPDF;
        /// <summary>
        /// The configured browser style, which may be AutoDetect. The style actually used is
        /// resolved by GetRuntimeBrowserStyle and cached in _runtimeBrowserStyle.
        /// </summary>
        private RenraNia.Common.XWebBrowsersStyle _browserStyle;
        private bool _isTransformLandscape;
        private bool _showJSVersionConflictTip;
        private string _innerSPBDCS;
        private bool _allowCopy;
        private int _registerCodeIndex;
        private RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle _viewStyle;
        private bool _printImageUsingCompressedData;
        private string _additionPageTitle;
        /// <summary>
        /// A reference to a DocumentOptions object. Clone copies the reference, not the object, so
        /// a clone and its source share it. When it is set, ViewOptions returns its view options
        /// instead of the local ones.
        /// </summary>
        private DocumentOptions _documentOptions;
        private bool _serializeParameterValue;
        private bool _showMarginLine;
        private bool _keepLineBreak;
        private bool _autoGenerateOrderedList;
        private bool _outputRowHeight;
        private bool _crossDomain;
        /// <summary>
        /// One value for the whole process, computed in the static constructor from the clock.
        /// Every instance reads the same number.
        /// </summary>
        private static volatile int _instanceSeed;
        private int _innerState;
        private bool _enableLandscapeView;
        private string _ajaxAsync;
        private string _waitingImg;
        private bool _commentVisible;
        private bool _indentHtmlCode;
        private bool _oldBrowser;
        /// <summary>
        /// A reference that Clone copies as is, so a clone and its source point at the same
        /// load-options object until one of them is assigned a new one.
        /// </summary>
        private WebWriterControlLoadDocumentOptions _currentLoadOptions;
        private WebClientMobileLayoutMode _mobileLayoutMode;
        private bool _mergeCommentNode;
        private string _excludeKeywords;
        private bool _supportFixedWidthInputFieldElement;
        private bool _showPageBorderLine;
        private bool _tidyHtmlForPrint;
        /// <summary>
        /// Written directly by ForPrint and SetForPrint, and recomputed by the ContentRenderMode
        /// setter. Whichever write happens last decides the value, and IsTidyHtmlForPrintMode reads
        /// it.
        /// </summary>
        private bool _forPrint;
        private bool _outputMedicalExpressionUsingPrintHtml;
        private float _printZoomRate;
        private string _currentUserID;
        private bool _showPageLineForEdit;
        private float _defaultFontSize;
        private bool _readonly;
        private bool _multiPage;
        private string _cabVersion;
        private RenraNia.Drawing.RectangleSlantSplitStyle _blankCellPrintSlantStyle;
        private bool _showDebugInfo;
        private bool _excludeLogicDeleted;
        private string _insertImageButtonID;
        private bool _commentPrintVisible;
        private FormViewMode _formView;
        private bool _positiveSpecifyWidthFieldAsInputElement;
        /// <summary>
        /// Starts at AutoDetect, so until it is assigned, IsRuntimeMobileDevice asks the current
        /// WebServerHost. The initializer runs only when the constructor runs.
        /// </summary>
        private DCOptionMode _isMobileDevice = DCOptionMode.AutoDetect;
        private bool _allowSmallPiecesWhenMergeDocument;
        private string _printSpecifyPageIndexsString;
        private int _printCopies;
        private bool _pageViewInMobileDevice;
        private int _autoSaveIntervalInSecond;
        private bool _multiDocument;
        private string _radioBoxCheckedImageBase64;
        private bool _printENSPasWhitespace;
        private RenraNia.Printing.DCPrintMode _printMode;
        private bool _narrowBorder;
        private bool _previewUseAdvancedLayout;
        private bool _showMainDocumentBodyWhenMultiDocument;
        private string _serverEventNameList;
        private bool _headerFooterReadOnly;
        private bool _removeWhiteCharBeforePWhenPrint;
        private bool _tidyHtmlForEdit;
        private string _resourceReferencePath;
        private FunctionControlVisibility _commentVisibility;
        private string _writerControlWebServiceUrl;
        private DCBackgroundTextOutputMode _backgroundTextOutputMode;
        private bool _localFileMode;
        /// <summary>
        /// Holds Color.Empty, the zero value of the Color struct, until a value is assigned.
        /// </summary>
        private Color _pageBackColor;
        private string _servicePageURL;
        private ElementVisibility _headerFooterPrintVisibility;
        private bool _printCollate;
        private bool _freeSelection;
        private bool _autoPostBack;
        private WebWriterControlRenderMode _contentRenderMode;
        private bool _imageDataEmbedInHtml;
        private bool _allowDrop;
        private string _customizeSpanInputElementBorderCssStyle;
        private bool _autoFixElementNameWhenPaste;
        /// <summary>
        /// Because of [NonSerialized], this cache holds the enum's zero value (True) after binary
        /// deserialization instead of the result detected before.
        /// </summary>
        [NonSerialized]
        private DCOptionMode _runtimeMobileDevice = DCOptionMode.AutoDetect;
        private string _workspaceBackgroundImage;
        private bool _debugMode;
        private Color _workspaceBackColor;
        private string _currentUserName;
        private bool _generateFormElement;
        private bool _fixedHeader;
        private bool _outputBase64ServerMessage;
        private bool _pageShadow;
        private string _cabUrl;
        private bool _writeJSStringResourcesInDocument;
        private float _autoFixFontSize9;
        /// <summary>
        /// The cache behind GetRuntimeBrowserStyle. AutoDetect means not resolved yet. The
        /// BrowserStyle setter puts AutoDetect back so the next read detects again, and Clone
        /// copies whatever has been resolved.
        /// </summary>
        [NonSerialized]
        private RenraNia.Common.XWebBrowsersStyle _runtimeBrowserStyle;

        #region HeightCompress

        /// <summary>
        /// 是否保证高度不变
        /// </summary>
        [DefaultValue( true )]
        public bool HeightCompress
        {
            get
            {
                return this._heightCompress;
            }
            set
            {
                this._heightCompress = value;
            }
        }
        /// <summary>
        /// 是否保证高度不变
        /// </summary>
        internal bool GetHeightCompress( )
        {
            // The internal twin of the HeightCompress getter; both read _heightCompress. The same
            // pattern repeats for the other Get and Set methods in this class, so internal and
            // public access always agree.
            return this._heightCompress;
        }

        #endregion

        /// <summary>
        /// XmlSerializer leaves a property out of its output while its value equals the
        /// DefaultValue attribute, so a setting left at that value is not written to XML.
        /// </summary>
        [DefaultValue( false )]
        public bool WriteJSStringResourcesInDocument
        {
            get
            {
                return this._writeJSStringResourcesInDocument;
            }
            set
            {
                this._writeJSStringResourcesInDocument = value;
            }
        }

        [DefaultValue( false )]
        public bool OutputFieldBorderChar
        {
            get
            {
                return this._outputFieldBorderChar;
            }
            set
            {
                this._outputFieldBorderChar = value;
            }
        }
        /// <summary>
        /// 客户端上下文菜单类型
        /// </summary>
        [XmlIgnore]
        [Browsable( false )]
        [Obsolete( "请使用ClientContextMenuType属性。" )]
        [DefaultValue( false )]
        public bool EnabledClientContextMenu
        {
            // Always reports false, and the setter discards what it is given. With XmlIgnore the
            // property never appears in XML, and ClientContextMenuType holds the setting that is
            // actually stored.
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// 是否支持ActiveX控件
        /// </summary>
        [System.ComponentModel.DefaultValue( true )]
        public bool SupportActiveX
        {
            get
            {
                // A plain stored flag. Nothing in this class derives another value from it.
                return _supportActiveX;
            }
            set
            {
                _supportActiveX = value;
            }
        }


        /// <summary>
        /// 是否使用class属性
        /// </summary>
        internal bool GetUseClassAttribute( )
        {
            // Returns the same field as the UseClassAttribute property and z0vdk.
            return this._useClassAttribute;
        }
        /// <summary>
        /// 该值指示是否允许记录用户编辑历史
        /// </summary>
        [DefaultValue( false )]
        public bool LogUserEditTrack
        {
            get
            {
                return this._logUserEditTrack;
            }
            set
            {
                this._logUserEditTrack = value;
            }
        }

        /// <summary>
        /// 是否允许记录用户编辑历史
        /// </summary>
        internal bool GetLogUserEditTrack( )
        {
            return this._logUserEditTrack;
        }
        /// <summary>
        /// 是否允许浏览器缓存文档资源文件
        /// </summary>
        [DefaultValue( true )]
        public bool EnableBrowseCache
        {
            get
            {
                return this._enableBrowseCache;
            }
            set
            {
                this._enableBrowseCache = value;
            }
        }
        /// <summary>
        /// 用于生成可编辑的HTML文档
        /// </summary>
        internal void SetForHtmlEditable( bool p0 )
        {
            // Also written by the ContentRenderMode setter and the ForHtmlEditable property. A
            // call here is overwritten by any later ContentRenderMode assignment.
            this._forHtmlEditable = p0;
        }

        #region IWebWriterControlOptions 成员


        /// <summary>
        /// 自定义输入域元素的边框CSS样式
        /// </summary>
        internal string GetCustomizeSpanInputElementBorderCssStyle( )
        {
            // Returns the same field as CustomizeSpanInputElementBorderCssStyle and z0zfk().
            return _customizeSpanInputElementBorderCssStyle;
        }

        /// <summary>
        /// 自定义输入域元素的边框CSS样式
        /// </summary>
        [DefaultValue( null )]
        public string CustomizeSpanInputElementBorderCssStyle
        {
            get
            {
                return _customizeSpanInputElementBorderCssStyle;
            }
            set
            {
                _customizeSpanInputElementBorderCssStyle = value;
            }
        }
        #region 服务参数

        /// <summary>
        /// 指定服务器主机端口
        /// </summary>
        [DefaultValue( 2020 )]
        public int LocalServerPort
        {
            get
            {
                // Reads the class-wide static, not a field of this instance. Setting it on any
                // options object changes the port every other instance reports. Clone and binary
                // serialization do not carry it, because static fields are not part of an
                // instance.
                return RenraNia.Writer.Controls.WebWriterControlOptions._localServerPort;
            }
            set
            {
                RenraNia.Writer.Controls.WebWriterControlOptions._localServerPort = value;
            }
        }


        /// <summary>
        /// Given its starting value 2020 by the static constructor before any instance or static
        /// member is used.
        /// </summary>
        internal static int _localServerPort;

        #endregion

        #region ContentEncoding
        /// <summary>
        /// 用于编码的编码系统对象
        /// </summary>
        [NonSerialized]
        private System.Text.Encoding _contentEncoding = null;
        /// <summary>
        /// 用于编码的编码系统对象
        /// </summary>
        [Browsable( false )]
        [XmlIgnore]
        public System.Text.Encoding ContentEncoding
        {
            get
            {
                // The encoding is built lazily, on the first read after construction,
                // deserialization or a code-page change made elsewhere.
                if( _contentEncoding == null )
                {
                    // Reuses the Encoding.Default instance when the stored code page matches it,
                    // which skips a GetEncoding lookup.
                    if( _contentCodePage == System.Text.Encoding.Default.CodePage )
                    {
                        _contentEncoding = System.Text.Encoding.Default;
                    }
                    else
                    {
                        // Encoding.GetEncoding throws for a code page the runtime does not
                        // support. A bad _contentCodePage therefore shows up on this first read,
                        // not when the number was stored.
                        _contentEncoding = System.Text.Encoding.GetEncoding( _contentCodePage );
                    }
                }
                return _contentEncoding;
            }
            set
            {
                // A null assignment means the platform default encoding, so the getter never has
                // to rebuild from a null value.
                if( value == null )
                {
                    this._contentEncoding = System.Text.Encoding.Default;
                }
                else
                {
                    this._contentEncoding = value;
                }
                // The code page is taken from the encoding actually kept. After assigning null it
                // is Encoding.Default.CodePage, which keeps the number and the object in step for
                // the next deserialization.
                this._contentCodePage = this._contentEncoding.CodePage;
            }
        }

        #endregion

        /// <summary>
        /// 服务器休眠时间
        /// </summary>
        internal int GetServerSleepForDebug( )
        {
            // Returns the same field as ServerSleepForDebug and z0ldk().
            return _serverSleepForDebug;
        }

        /// <summary>
        /// 服务器休眠时间
        /// </summary>
        [DefaultValue( 0 )]
        public int ServerSleepForDebug
        {
            get
            {
                return _serverSleepForDebug;
            }
            set
            {
                _serverSleepForDebug = value;
            }
        }

        /// <summary>
        /// 浏览器类型
        /// </summary>
        [DefaultValue( RenraNia.Common.XWebBrowsersStyle.AutoDetect )]
        public RenraNia.Common.XWebBrowsersStyle BrowserStyle
        {
            get
            {
                return _browserStyle;
            }
            set
            {
                this._browserStyle = value;
                // Clearing the cache makes the next GetRuntimeBrowserStyle call detect again from
                // the new setting. Without this, a style resolved earlier would outlive the
                // change.
                this._runtimeBrowserStyle = RenraNia.Common.XWebBrowsersStyle.AutoDetect;
            }
        }
        /// <summary>
        /// 获得该值指示是否为表格式浏览视图
        /// </summary>
        /// <returns>视图</returns>
        public bool IsFormView
        {
            get
            {
                // Only Normal and Strict count as form view. Disable, and any other FormViewMode
                // value, gives false.
                return this._formView == FormViewMode.Normal || this._formView == FormViewMode.Strict;
            }
        }

        /// <summary>
        /// 是否为页视图模式
        /// </summary>
        /// <returns>值</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool IsPageViewMode( )
        {
            // AutoLine is tested first, so it turns page view off even on a mobile device with
            // PageViewInMobileDevice set. Example: with AutoLine false, a mobile device and
            // PageViewInMobileDevice false, the result is false; the same settings on a desktop
            // give true.
            if( GetAutoLine() )
            {
                return false;
            }
            // Device detection may run here and fix the cached device answer for later calls. See
            // IsRuntimeMobileDevice.
            if( IsRuntimeMobileDevice() )
            {
                return this.PageViewInMobileDevice;
            }
            return true;
        }
        #region BaseUrl

        /// <summary>
        /// 基础地址
        /// </summary>
        internal string GetBaseUrl( )
        {
            // Returns the same field as BaseUrl and z0jdk().
            return _baseUrl;
        }
        /// <summary>
        /// 基础地址
        /// </summary>
        [DefaultValue( null )]
        public string BaseUrl
        {
            get
            {
                return _baseUrl;
            }
            set
            {
                _baseUrl = value;
            }
        }
        #endregion

        #region public Boolean AutoGenerateOrderedList

        [DefaultValue( false )]
        public bool AutoGenerateOrderedList
        {
            get
            {
                return this._autoGenerateOrderedList;
            }
            set
            {
                this._autoGenerateOrderedList = value;
            }
        }
        #endregion

        /// <summary>
        /// 获得浏览器类型类型
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public RenraNia.Common.XWebBrowsersStyle GetRuntimeBrowserStyle( )
        {
            // AutoDetect in the cache means not resolved yet. If detection itself returns
            // AutoDetect, the cache stays AutoDetect and the host is asked again on the next call.
            if( this._runtimeBrowserStyle == RenraNia.Common.XWebBrowsersStyle.AutoDetect )
            {
                this._runtimeBrowserStyle = DetectBrowserStyle( this.BrowserStyle );
            }
            return this._runtimeBrowserStyle;
        }

        /// <summary>
        /// 检测实际使用的浏览器类型
        /// </summary>
        /// <param name="style">设置的浏览器类型</param>
        /// <returns>浏览器类型</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static RenraNia.Common.XWebBrowsersStyle DetectBrowserStyle( RenraNia.Common.XWebBrowsersStyle style )
        {
            // An explicit style is returned at once without consulting the host. Example: Chrome
            // in gives Chrome out, whatever the browser really is.
            if( style != RenraNia.Common.XWebBrowsersStyle.AutoDetect )
            {
                return style;
            }
            // With AutoDetect, the WebServerHost for the current request decides. Without a host,
            // for example outside a request, Chrome is assumed.
            if( WebServerHost.GetCurrentHost() != null )
            {
                return WebServerHost.GetCurrentHost().GetBrowserStyle();
            }
            return RenraNia.Common.XWebBrowsersStyle.Chrome;
        }

        /// <summary>
        /// Starts null, the same as the DefaultValue on KBLibraryUrl.
        /// </summary>
        private string _kbLibraryUrl = null;

        /// <summary>
        /// 知识库引用文件路径
        /// </summary>
        [DefaultValue( null )]
        public string KBLibraryUrl
        {
            get
            {
                return this._kbLibraryUrl;
            }
            set
            {
                this._kbLibraryUrl = value;
            }
        }
        
        /// <summary>
        /// 静态构造函数
        /// </summary>
        static WebWriterControlOptions( )
        {
            // A static constructor runs once per process, before the first use of the type, so the
            // clock is read only once.
            DateTime now = DateTime.Now;
            // The cast to short keeps the low 16 bits of the tick count (truncated in the default
            // unchecked context). The cast to int comes before Math.Abs. Example: low bits 0x8000
            // give short -32768, which becomes int -32768 and then 32768. Math.Abs on the short
            // itself would throw OverflowException for that value.
            _instanceSeed = Math.Abs( (int) (short) now.Ticks );
            // Matches the DefaultValue on LocalServerPort. Because this runs once per process, a
            // port set later through any instance stays until it is set again.
            _localServerPort = 2020;
        }

        /// <summary>
        /// 打印显示比例
        /// </summary>
        [DefaultValue( 1f )]
        public float PrintZoomRate
        {
            // Stored as given. The scale is not checked against a range here.
            get
            {
                return this._printZoomRate;
            }
            set
            {
                this._printZoomRate = value;
            }
        }
        #region ResourceReferencePath


        /// <summary>
        /// 资源引用文件路径
        /// </summary>
        [DefaultValue( null )]
        public string ResourceReferencePath
        {
            get
            {
                return _resourceReferencePath;
            }
            set
            {
                _resourceReferencePath = value;
            }
        }

        #endregion

        #region OutputPercentStyleLineHeight
        /// <summary>
        /// 输出百分比的行高HTML样式
        /// </summary>
        internal bool GetOutputPercentStyleLineHeight( )
        {
            return _outputPercentStyleLineHeight;
        }
        /// <summary>
        /// 输出百分比的行高HTML样式
        /// </summary>
        [DefaultValue( false )]
        public bool OutputPercentStyleLineHeight
        {
            get
            {
                return _outputPercentStyleLineHeight;
            }
            set
            {
                _outputPercentStyleLineHeight = value;
            }
        }

        #endregion

        #region LoadHexString

        /// <summary>
        /// 将二进制的配置信息解析为Options对象
        /// </summary>
        /// <param name="strHexs">十六进制的字符串信息</param>
        /// <param name="host">宿主类</param>
        /// <returns>操作成功返回真，否则返回假</returns>
        public bool LoadHexString( string strHexs , WebServerHost host )
        {
            // Null or empty text gives false before any decoding, leaving every field as it was.
            if( strHexs != null && strHexs.Length > 0 )
            {
                // The NullOptionsString marker from CookieDataUtils counts as no options. It also
                // returns false with nothing changed.
                if( strHexs == RenraNia.Writer.Dom.Utils.CookieDataUtils.NullOptionsString )
                {
                    return false;
                }
                {
                    // The hex text is turned back into bytes by DraftFileManager. A null or empty
                    // array skips the reader and falls through to the final false.
                    byte[] data = zzz.DraftFileManager.HexStringToBytes( strHexs );
                    if( data != null && data.Length > 0 )
                    {
                        zzz.z0ZzZzmij writerX = null;
                        bool result = false;
                        // The reader is built over the whole byte array, with a null Encoding
                        // argument passed explicitly.
                        writerX = new zzz.z0ZzZzmij( data , (System.Text.Encoding) null );
                        // The block header is checked before any value is read. z0ZzZzhek writes
                        // into this object only when the check passes. On failure the method returns false with
                        // every field unchanged, so a caller can keep its current settings
                        // whenever false comes back.
                        result = writerX.z0hdk() && writerX.z0ydk();
                        if( result )
                        {
                            // The same reader and this instance go to z0ZzZzhek. No exception is
                            // caught in this method, so a failure in decoding or reading reaches
                            // the caller instead of turning into false.
                            zzz.z0ZzZzhek.z0zfk( writerX , this );
                            return true;
                        }
                        return false;
                    }
                }
            }
            // Reached for null or empty text and for an empty decode.
            return false;
        }

        #endregion
        #region GetCookieString

        /// <summary>
        /// 获得Cookie文本数据
        /// </summary>
        /// <returns>文本数据</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public string GetCookieString( )
        {
            // The byte layout comes from z0ZzZzhek's options writer, and it is the same data
            // LoadHexString checks and passes to z0ZzZzhek's options reader. A change to either
            // side must be mirrored on the other, or strings produced here will no longer load
            // back.
            byte[] dataBuff = zzz.z0ZzZzhek.z0zfk( this );
            // DraftFileManager writes the bytes as hex text, and LoadHexString reads them back
            // with DraftFileManager's matching conversion. GetCookieString on one instance
            // followed by LoadHexString on another carries these settings across. z0qdk returns
            // this same text.
            return zzz.DraftFileManager.BytesToHexString( dataBuff );
        }
        #endregion

        #region PageBackColor
        /// <summary>
        /// 获得或设置页面背景色
        /// </summary>
        [DefaultValue( typeof( System.Drawing.Color ) , "white" )]
        public Color PageBackColor
        {
            get
            {
                return this._pageBackColor;
            }
            set
            {
                this._pageBackColor = value;
            }
        }
        /// <summary>
        /// 页面背景色
        /// </summary>
        internal Color GetPageBackColor( )
        {
            // Returns the same field as PageBackColor and z0usk.
            return this._pageBackColor;
        }
        #endregion

        #region WorkspaceBackColor

        /// <summary>
        /// This form of DefaultValueAttribute converts the text "AppWorkspace" to a Color with the
        /// Color type converter when a designer or serializer asks for the default.
        /// </summary>
        [DefaultValue( typeof( System.Drawing.Color ) , "AppWorkspace" )]
        public Color WorkspaceBackColor
        {
            get
            {
                return this._workspaceBackColor;
            }
            set
            {
                this._workspaceBackColor = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the text form from property grids. It stays a public read-write
        /// property over the same colour.
        /// </summary>
        [Browsable( false )]
        public string WorkspaceBackColorString
        {
            get
            {
                // Reads the field through GetWorkspaceBackColor and passes
                // SystemColors.AppWorkspace as the default value, the same default the setter
                // passes.
                return RenraNia.Common.GeneralValueUtil.ToXmlString(
                    this.GetWorkspaceBackColor(),
                    System.Drawing.SystemColors.AppWorkspace );
            }
            set
            {
                // Goes through the WorkspaceBackColor property, so a text assignment and a Color
                // assignment end in the same field. AppWorkspace is given to the parser as the
                // default value.
                this.WorkspaceBackColor = RenraNia.Common.GeneralValueUtil.Parse( value , System.Drawing.SystemColors.AppWorkspace );
            }
        }

        /// <summary>
        /// 工作区背景颜色
        /// </summary>
        internal Color GetWorkspaceBackColor( )
        {
            // Returns the same field as WorkspaceBackColor and z0eak.
            return this._workspaceBackColor;
        }

        [DefaultValue( null )]
        public string WorkspaceBackgroundImage
        {
            get
            {
                return this._workspaceBackgroundImage;
            }
            set
            {
                this._workspaceBackgroundImage = value;
            }
        }
        /// <summary>
        /// 工作区背景图片
        /// </summary>
        internal string GetWorkspaceBackgroundImage( )
        {
            // Returns the same field as WorkspaceBackgroundImage and z0jak.
            return this._workspaceBackgroundImage;
        }
        #endregion


        #region InnerForGetStructureContentHtml
        /// <summary>
        /// 内部属性
        /// </summary>
        [XmlIgnore]
        public bool InnerForGetStructureContentHtml
        {
            get
            {
                // A read-only property with XmlIgnore, so XML never sets it. Only
                // SetInnerForGetStructureContentHtml writes the field.
                return this._innerForGetStructureContentHtml;
            }
        }

        /// <summary>
        /// 内部属性
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void SetInnerForGetStructureContentHtml( bool p0 )
        {
            // The only writer of _innerForGetStructureContentHtml in this class. It is public but
            // hidden from IntelliSense by EditorBrowsable.
            this._innerForGetStructureContentHtml = p0;
        }

        /// <summary>
        /// 支持固定宽度的文本元素
        /// </summary>
        internal bool GetSupportFixedWidthInputFieldElement( )
        {
            // Returns the same field as SupportFixedWidthInputFieldElement and z0ddk.
            return this._supportFixedWidthInputFieldElement;
        }
        /// <summary>
        /// 支持固定宽度的文本元素
        /// </summary>
        [DefaultValue( true )]
        public bool SupportFixedWidthInputFieldElement
        {
            get
            {
                return this._supportFixedWidthInputFieldElement;
            }
            set
            {
                this._supportFixedWidthInputFieldElement = value;
            }
        }
        #endregion

        #region RadioBoxUnCheckedImageBase64

        /// <summary>
        /// 未选中状态的单选框图像
        /// </summary>
        [DefaultValue( null )]
        public string RadioBoxUnCheckedImageBase64
        {
            get
            {
                return this._radioBoxUnCheckedImageBase64;
            }
            set
            {
                this._radioBoxUnCheckedImageBase64 = value;
            }
        }

        /// <summary>
        /// 未选中状态的单选框图像
        /// </summary>
        /// <returns></returns>
        internal string GetRadioBoxUnCheckedImageBase64( )
        {
            return this._radioBoxUnCheckedImageBase64;
        }
        #endregion

        #region CheckBoxUnCheckedImageBase64

        /// <summary>
        /// 未选中状态的复选框图像
        /// </summary>
        /// <returns></returns>
        internal string GetCheckBoxUnCheckedImageBase64( )
        {
            return _checkBoxUnCheckedImageBase64;
        }
        /// <summary>
        /// 未选中状态的复选框图像
        /// </summary>
        [DefaultValue( null )]
        public string CheckBoxUnCheckedImageBase64
        {
            get
            {
                return this._checkBoxUnCheckedImageBase64;
            }
            set
            {
                this._checkBoxUnCheckedImageBase64 = value;
            }
        }


        #endregion

        #region UseClassAttribute
        /// <summary>
        /// 用于生成可编辑的HTML文档
        /// </summary>
        internal bool GetForHtmlEditable( )
        {
            // Returns a field that three paths write: the ForHtmlEditable property,
            // SetForHtmlEditable and the ContentRenderMode setter.
            return _forHtmlEditable;
        }
        /// <summary>
        /// 是否使用class属性
        /// </summary>
        [DefaultValue( false )]
        public bool UseClassAttribute
        {
            get
            {
                return _useClassAttribute;
            }
            set
            {
                _useClassAttribute = value;
            }
        }


        #endregion

        #region HeaderFooterSelect


        /// <summary>
        /// 页眉页脚选择状态
        /// </summary>
        [DefaultValue( false )]
        public bool HeaderFooterSelect
        {
            get
            {
                return this._headerFooterSelect;
            }
            set
            {
                this._headerFooterSelect = value;
            }
        }

        #endregion

        #region HeaderFooterReadOnly
        /// <summary>
        /// 页眉页脚是否只读
        /// </summary>
        [DefaultValue( false )]
        public bool HeaderFooterReadOnly
        {
            get
            {
                return _headerFooterReadOnly;
            }
            set
            {
                _headerFooterReadOnly = value;
            }
        }
        #endregion

        #region Readonly
        [Category( "Behavior" )]
        [DefaultValue( false )]
        public bool Readonly
        {
            get
            {
                return this._readonly;
            }
            set
            {
                this._readonly = value;
            }
        }
        /// <summary>
        /// 设置只读
        /// </summary>
        internal void SetReadonly( bool p0 )
        {
            // Writes the same field as the Readonly property setter. Neither path triggers
            // anything else.
            this._readonly = p0;
        }
        /// <summary>
        /// 只读
        /// </summary>
        internal bool GetReadonly( )
        {
            return this._readonly;
        }
        #endregion

        #region FreeSelection
        [DefaultValue( false )]
        public bool FreeSelection
        {
            get
            {
                return this._freeSelection;
            }
            set
            {
                this._freeSelection = value;
            }
        }
        #endregion

        #region FormView 

        [Category( "Behavior" )]
        [DefaultValue( FormViewMode.Disable )]
        public FormViewMode FormView
        {
            get
            {
                return this._formView;
            }
            set
            {
                this._formView = value;
            }
        }
        /// <summary>
        /// 表单视图模式
        /// </summary>
        internal int GetFormViewValue( )
        {
            // The enum as its number, the same number z0ndk returns. Callers compare it with
            // numbers rather than names.
            return (int) this._formView;
        }

        #endregion

        #region AllowDrop

        [DefaultValue( true )]
        public bool AllowDrop
        {
            get
            {
                return this._allowDrop;
            }
            set
            {
                this._allowDrop = value;
            }
        }
        #endregion

        #region RegisterCodeIndex
        /// <summary>
        /// 注册码序号
        /// </summary>
        internal int GetRegisterCodeIndex( )
        {
            // Returns the same field as RegisterCodeIndex and z0osk.
            return this._registerCodeIndex;
        }
        /// <summary>
        /// 注册码序号
        /// </summary>

        [DefaultValue( -1 )]
        public int RegisterCodeIndex
        {
            get
            {
                return this._registerCodeIndex;
            }
            set
            {
                this._registerCodeIndex = value;
            }
        }
        #endregion

        #region BindingDataOnlyToBlankField
        /// <summary>
        /// 仅仅对空域绑定数据
        /// </summary>
        [DefaultValue( false )]
        public bool BindingDataOnlyToBlankField
        {
            get
            {
                return this._bindingDataOnlyToBlankField;
            }
            set
            {
                this._bindingDataOnlyToBlankField = value;
            }
        }
        #endregion

        #region AutoSaveIntervalInSecond
        /// <summary>
        /// 自动保存数据的时间间隔,单位为秒
        /// </summary>
        [DefaultValue( 0 )]
        public int AutoSaveIntervalInSecond
        {
            get
            {
                // Stored as given. Zero and negative values pass through unchanged.
                return this._autoSaveIntervalInSecond;
            }
            set
            {
                this._autoSaveIntervalInSecond = value;
            }
        }

        #endregion

        #region MultiDocument

        [Category( "Behavior" )]
        [DefaultValue( false )]
        public bool MultiDocument
        {
            get
            {
                return this._multiDocument;
            }
            set
            {
                this._multiDocument = value;
            }
        }
        /// <summary>
        /// 设置多文档支持
        /// </summary>
        /// <param name="p0">多文档支持</param>
        internal void SetMultiDocument( bool p0 )
        {
            // Writes the same field as the MultiDocument setter.
            this._multiDocument = p0;
        }
        /// <summary>
        /// 多文档支持
        /// </summary>
        internal bool GetMultiDocument( )
        {
            return this._multiDocument;
        }

        #endregion

        #region OldBrowser
        /// <summary>
        /// 老式浏览器
        /// </summary>
        [DefaultValue( false )]
        public bool OldBrowser
        {
            get
            {
                return this._oldBrowser;
            }
            set
            {
                this._oldBrowser = value;
            }
        }
        /// <summary>
        /// 老式浏览器
        /// </summary>
        internal bool GetOldBrowser( )
        {
            return this._oldBrowser;
        }
        #endregion

        #region TidyHtmlForEdit


        /// <summary>
        /// 整理编辑用的HTML
        /// </summary>
        [System.ComponentModel.DefaultValue( false )]
        public bool TidyHtmlForEdit
        {
            get
            {
                return this._tidyHtmlForEdit;
            }
            set
            {
                this._tidyHtmlForEdit = value;
            }
        }
        #endregion

        #region NarrowBorder

        /// <summary>
        /// 使用使用窄边框 
        /// </summary>
        [DefaultValue( false )]
        [Category( "Appearance" )]
        public bool NarrowBorder
        {
            get
            {
                return this._narrowBorder;
            }
            set
            {
                this._narrowBorder = value;
            }
        }
        /// <summary>
        /// 是否使用窄边框模式
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool IsNarrowBorderMode( )
        {
            // A runtime mobile device always gets the narrow border, whatever NarrowBorder says.
            // This call may run device detection and cache its result.
            if( IsRuntimeMobileDevice() )
            {
                return true;
            }
            else if( IsAutoZoomEnabled() )
            {
                // IsAutoZoomEnabled also needs !IsMobileLayout, but this branch runs only when the
                // device is not mobile, where IsMobileLayout is false, so here it depends on
                // AutoZoom alone. Example: a desktop with AutoZoom true and NarrowBorder false
                // returns true.
                return true;
            }
            else return this.NarrowBorder;
        }
        #endregion

        #region 标题属性
        /// <summary>
        /// 插入图片按钮的编号
        /// </summary>
        [DefaultValue( null )]
        [Category( "Behavior" )]
        public string InsertImageButtonID
        {
            get
            {
                return _insertImageButtonID;
            }
            set
            {
                _insertImageButtonID = value;
            }
        }
        /// <summary>
        /// 指定打印的页码列表字符串
        /// </summary>
        [DefaultValue( null )]
        [Category( "Print" )]
        public string PrintSpecifyPageIndexsString
        {
            get
            {
                // Kept as raw text. No parsing or checking of the page list happens in this class.
                return _printSpecifyPageIndexsString;
            }
            set
            {
                _printSpecifyPageIndexsString = value;
            }
        }
        /// <summary>
        /// 页标题位置
        /// </summary>
        [DefaultValue( "TopLeft" )]
        public string PageTitlePosition
        {
            get
            {
                // A free-text position name, stored without being matched against any list here.
                return _pageTitlePosition;
            }
            set
            {
                _pageTitlePosition = value;
            }
        }
        #endregion


        #region AdditionPageTitle
        /// <summary>
        /// 页上端标题附文
        /// </summary>
        internal string GetAdditionPageTitle( )
        {
            // Returns the same field as AdditionPageTitle and z0odk.
            return _additionPageTitle;
        }

        /// <summary>
        /// 页上端标题附文
        /// </summary>
        [DefaultValue( null )]
        public string AdditionPageTitle
        {
            get
            {
                return _additionPageTitle;
            }
            set
            {
                _additionPageTitle = value;
            }
        }
        #endregion

        #region OutputHeaderFooter
        /// <summary>
        /// 是否输出页眉页脚
        /// </summary>
        [DefaultValue( true )]
        public bool OutputHeaderFooter
        {
            get
            {
                return this._outputHeaderFooter;
            }
            set
            {
                this._outputHeaderFooter = value;
            }
        }
        #endregion

        #region PageShadow
        /// <summary>
        /// 空白页面输出阴影效果
        /// </summary>
        [DefaultValue( true )]
        [Category( "Appearance" )]
        public bool PageShadow
        {
            get
            {
                return this._pageShadow;
            }
            set
            {
                this._pageShadow = value;
            }
        }
        #endregion

        #region MinContentPixelHeight
        /// <summary>
        /// 内容应占用的最小像素高度
        /// </summary>
        [DefaultValue( 0 )]
        public int MinContentPixelHeight
        {
            get
            {
                return _minContentPixelHeight;
            }
            set
            {
                _minContentPixelHeight = value;
            }
        }

        #endregion

        #region ViewStyle
        /// <summary>
        /// 输出视图类型
        /// </summary>
        internal int GetViewStyleValue( )
        {
            // The enum as its number, the same number z0pdk returns.
            return (int) this._viewStyle;
        }

        /// <summary>
        /// 输出视图类型
        /// </summary>
        [DefaultValue( RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle.Page )]
        public RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle ViewStyle
        {
            get
            {
                return this._viewStyle;
            }
            set
            {
                this._viewStyle = value;
            }
        }


        #endregion

        #region Chartset
        /// <summary>
        /// 编码类型
        /// </summary>
        internal void SetChartset( string p0 )
        {
            // Writes the same field as the Chartset setter and z0zfk(string). The text is not
            // checked against known encodings here, and it is separate from ContentEncoding and
            // _contentCodePage.
            _chartset = p0;
        }

        /// <summary>
        /// 编码类型
        /// </summary>
        [DefaultValue( "gb2312" )]
        public string Chartset
        {
            get
            {
                return this._chartset;
            }
            set
            {
                this._chartset = value;
            }
        }


        #endregion

        #region WriterControlWebServiceUrl
        /// <summary>
        /// 编辑控件使用的Web服务URL
        /// </summary>
        [Category( "Data" )]
        [DefaultValue( null )]
        public string WriterControlWebServiceUrl
        {
            get
            {
                return this._writerControlWebServiceUrl;
            }
            set
            {
                this._writerControlWebServiceUrl = value;
            }
        }
        #endregion

        #region TidyHtmlForPrint

        /// <summary>
        /// 整理打印用的HTML
        /// </summary>
        [DefaultValue( false )]
        public bool TidyHtmlForPrint
        {
            get
            {
                return this._tidyHtmlForPrint;
            }
            set
            {
                this._tidyHtmlForPrint = value;
            }
        }
        /// <summary>
        /// 整理打印用的HTML
        /// </summary>
        internal bool GetTidyHtmlForPrint( )
        {
            // Returns the flag alone. IsTidyHtmlForPrintMode combines it with the print flag.
            return _tidyHtmlForPrint;
        }
        /// <summary>
        /// 是否为打印模式且整理打印用的HTML
        /// </summary>
        internal bool IsTidyHtmlForPrintMode
        {
            get
            {
                // True only while print output is on and TidyHtmlForPrint is set. Example:
                // ContentRenderMode PageImage sets _forPrint, so with TidyHtmlForPrint true this
                // returns true; a later ForPrint = false turns it off.
                return this._forPrint && this._tidyHtmlForPrint;
            }
        }
        #endregion

        #region ImageDataEmbedInHtml

        /// <summary>
        /// 是否将图象数据嵌入HTML文件
        /// </summary>
        [DefaultValue( true )]
        public bool ImageDataEmbedInHtml
        {
            get
            {
                return this._imageDataEmbedInHtml;
            }
            set
            {
                this._imageDataEmbedInHtml = value;
            }
        }

        /// <summary>
        /// 是否将图象数据嵌入HTML文件
        /// </summary>
        internal void SetImageDataEmbedInHtml( bool p0 )
        {
            // Writes the same field as the ImageDataEmbedInHtml setter.
            _imageDataEmbedInHtml = p0;
        }
        /// <summary>
        /// 是否将图象数据嵌入HTML文件
        /// </summary>
        internal bool GetImageDataEmbedInHtml( )
        {
            return this._imageDataEmbedInHtml;
        }

        #endregion

        #region SerializeParameterValue
        /// <summary>
        /// 将参数对象序列化
        /// </summary>
        [DefaultValue( true )]
        public bool SerializeParameterValue
        {
            get
            {
                return this._serializeParameterValue;
            }
            set
            {
                this._serializeParameterValue = value;
            }
        }
        /// <summary>
        /// 将参数对象序列化
        /// </summary>
        internal bool GetSerializeParameterValue( )
        {
            // Returns the same field as SerializeParameterValue and z0wak.
            return this._serializeParameterValue;
        }
        #endregion

        #region CrossDomain

        [DefaultValue( false )]
        public bool CrossDomain
        {
            get
            {
                return this._crossDomain;
            }
            set
            {
                this._crossDomain = value;
            }
        }
        #endregion

        #region PageZoomRate

        [DefaultValue( 1f )]
        public float PageZoomRate
        {
            get
            {
                return this._pageZoomRate;
            }
            set
            {
                // Stored as given, with no range check. 1 is the attribute default.
                this._pageZoomRate = value;
            }
        }
        /// <summary>
        /// 自动增大字体尺寸的单位
        /// </summary>
        [DefaultValue( 9 )]
        public float AutoFixFontSize9
        {
            get
            {
                return this._autoFixFontSize9;
            }
            set
            {
                // Stored as given. Nothing in this class uses it in a calculation.
                this._autoFixFontSize9 = value;
            }
        }
        #endregion

        #region MaxPageCount
        /// <summary>
        /// 最大文档页数，当文档页数超过本值时，则文档载入失败，本参数为安全保护属性。
        /// </summary>
        [DefaultValue( 0 )]
        [Category( "Behavior" )]
        public int MaxPageCount
        {
            get
            {
                return this._maxPageCount;
            }
            set
            {
                // Stored here without a check. Any limit is applied by the code that reads it.
                this._maxPageCount = value;
            }
        }
        #endregion

        #region DefaultFontName


        /// <summary>
        /// 默认的字体名称
        /// </summary>
        [DefaultValue( "宋体" )]
        public string DefaultFontName
        {
            get
            {
                return this._defaultFontName;
            }
            set
            {
                // The font name is kept as text and not checked against installed fonts.
                this._defaultFontName = value;
            }
        }


        #endregion

        #region DefaultFontSize

        /// <summary>
        /// 字体尺寸磅值
        /// </summary>
        [DefaultValue( -1 )]
        public float DefaultFontSize
        {
            get
            {
                return this._defaultFontSize;
            }
            set
            {
                // Stored as given. The attribute's default of -1 is a float like the property.
                this._defaultFontSize = value;
            }
        }

        #endregion

        #region PageViewInMobileDevice

        /// <summary>
        /// 在移动设备上页视图模式
        /// </summary>
        [DefaultValue( false )]
        public bool PageViewInMobileDevice
        {
            get
            {
                // IsPageViewMode reads this only after detecting a mobile device, so on a desktop
                // it has no effect there.
                return this._pageViewInMobileDevice;
            }
            set
            {
                this._pageViewInMobileDevice = value;
            }
        }

        #endregion

        #region AutoHeightInMobileDevice
        /// <summary>
        /// 在移动设备上自动适应高度
        /// </summary>
        [DefaultValue( true )]
        public bool AutoHeightInMobileDevice
        {
            get
            {
                // A stored flag with no derived value in this class.
                return this._autoHeightInMobileDevice;
            }
            set
            {
                this._autoHeightInMobileDevice = value;
            }
        }

        #endregion

        #region AutoPostBack

        [DefaultValue( true )]
        public bool AutoPostBack
        {
            get
            {
                return this._autoPostBack;
            }
            set
            {
                this._autoPostBack = value;
            }
        }
        /// <summary>
        /// 自动回发
        /// </summary>
        internal bool GetAutoPostBack( )
        {
            // One of the four conditions in IsEditTrackMode, and what z0qsk returns.
            return this._autoPostBack;
        }

        #endregion

        #region ClientContextMenuType

        /// <summary>
        /// 客户端上下文菜单类型
        /// </summary>
        [DefaultValue( WebClientContextMenuType.None )]
        public WebClientContextMenuType ClientContextMenuType
        {
            get
            {
                return _clientContextMenuType;
            }
            set
            {
                _clientContextMenuType = value;
            }
        }

        #endregion

        #region LicenseServicePageUrl

        [DefaultValue( null )]
        public string LicenseServicePageUrl
        {
            get
            {
                // Reads a static shared setting of DocumentBehaviorOptions, not a field of this
                // instance. Every options object reports the same URL.
                return DocumentBehaviorOptions.GlobalLicenseServicePageUrl;
            }
            set
            {
                // Setting it through any instance changes it for the whole process. Clone and
                // binary serialization of this object do not carry it.
                DocumentBehaviorOptions.GlobalLicenseServicePageUrl = value;
            }
        }

        #endregion

        #region MergeCommentNode

        /// <summary>
        /// 合并批注节点
        /// </summary>
        [DefaultValue( false )]
        public bool MergeCommentNode
        {
            get
            {
                return this._mergeCommentNode;
            }
            set
            {
                this._mergeCommentNode = value;
            }
        }
        #endregion

        #region IgnoreErrorWhenMergingDocument
        /// <summary>
        /// 合并中忽略出错
        /// </summary>
        [DefaultValue( false )]
        public bool IgnoreErrorWhenMergingDocument
        {
            get
            {
                return this._ignoreErrorWhenMergingDocument;
            }
            set
            {
                this._ignoreErrorWhenMergingDocument = value;
            }
        }
        #endregion

        #region ShowMainDocumentBodyWhenMultiDocument
        /// <summary>
        /// 合并文档时显示主文档内容
        /// </summary>
        [Category( "Behavior" )]
        [DefaultValue( true )]
        public bool ShowMainDocumentBodyWhenMultiDocument
        {
            get
            {
                return this._showMainDocumentBodyWhenMultiDocument;
            }
            set
            {
                this._showMainDocumentBodyWhenMultiDocument = value;
            }
        }
        #endregion

        #region AJAXAsync
        [DefaultValue( null )]
        public string AJAXAsync
        {
            get
            {
                return this._ajaxAsync;
            }
            set
            {
                this._ajaxAsync = value;
            }
        }
        #endregion

        #region OutputBase64ServerMessage

        [DefaultValue( false )]
        public bool OutputBase64ServerMessage
        {
            get
            {
                return this._outputBase64ServerMessage;
            }
            set
            {
                this._outputBase64ServerMessage = value;
            }
        }
        #endregion

        #region AllowSmallPiecesWhenMergeDocument
        /// <summary>
        /// 合成文档是否允许划分为更小的修订片段
        /// 除去片段必须在同一个单元格中
        /// </summary>
        [DefaultValue( false )]
        public bool AllowSmallPiecesWhenMergeDocument
        {
            get
            {
                return this._allowSmallPiecesWhenMergeDocument;
            }
            set
            {
                this._allowSmallPiecesWhenMergeDocument = value;
            }
        }
        #endregion

        #region PreviewUseAdvancedLayout

        /// <summary>
        /// 使用增强布局的预览格式
        /// </summary>
        [DefaultValue( false )]
        public bool PreviewUseAdvancedLayout
        {
            get
            {
                return _previewUseAdvancedLayout;
            }
            set
            {
                _previewUseAdvancedLayout = value;
            }
        }

        #endregion

        #region ContentRenderMode


        /// <summary>
        /// 编辑器内容显示模式
        /// </summary>
        [DefaultValue( WebWriterControlRenderMode.PageImage )]
        public WebWriterControlRenderMode ContentRenderMode
        {
            get
            {
                return _contentRenderMode;
            }
            set
            {
                _contentRenderMode = value;
                // The print flag is recomputed on every assignment: true only for PageImage and
                // PagePreviewHtml. A ForPrint value set before this is overwritten, so assign
                // ContentRenderMode first when both are set.
                _forPrint = this._contentRenderMode == WebWriterControlRenderMode.PageImage
                    || this._contentRenderMode == WebWriterControlRenderMode.PagePreviewHtml;
                // Compared as a number through GetContentRenderModeValue, as IsEditTrackMode does.
                // Like the print flag, it overwrites any earlier ForHtmlEditable or
                // SetForHtmlEditable value.
                _forHtmlEditable = this.GetContentRenderModeValue() == 8;
            }
        }
        /// <summary>
        /// 编辑器内容显示模式
        /// </summary>
        internal int GetContentRenderModeValue( )
        {
            // The enum as its number, the same number z0isk returns.
            return (int) this._contentRenderMode;
        }

        /// <summary>
        /// 是否为记录用户痕迹的编辑模式
        /// </summary>
        internal bool IsEditTrackMode( )
        {
            // All four must hold: render mode number 8, AutoPostBack on, no mobile layout, and
            // LogUserEditTrack on. Example: a mobile device with MobileLayoutMode number 1 gives
            // false even when the other three hold. The IsMobileLayout test may run device
            // detection.
            return GetContentRenderModeValue() == 8
                && GetAutoPostBack()
                && !IsMobileLayout
                && GetLogUserEditTrack();
        }

        #endregion

        #region isTransformLandscape
        /// <summary>
        /// 是否测试横打
        /// </summary>
        [DefaultValue( true )]
        public bool isTransformLandscape
        {
            get
            {
                return this._isTransformLandscape;
            }
            set
            {
                this._isTransformLandscape = value;
            }
        }

        #endregion

        #region DataPostEncodingMode

        /// <summary>
        /// The initializer matches the attribute default, so a newly constructed instance starts at
        /// Xml.
        /// </summary>
        private XDataPostEncodingMode _dataPostEncodingMode = XDataPostEncodingMode.Xml;

        /// <summary>
        /// 客户端提交文档数据的编码方式
        /// </summary>
        [DefaultValue( XDataPostEncodingMode.Xml )]
        public XDataPostEncodingMode DataPostEncodingMode
        {
            get
            {
                return _dataPostEncodingMode;
            }
            set
            {
                _dataPostEncodingMode = value;
            }
        }

        /// <summary>
        /// 客户端提交文档数据的编码方式
        /// </summary>
        internal XDataPostEncodingMode GetDataPostEncodingMode( )
        {
            // Returns the same field as DataPostEncodingMode.
            return this._dataPostEncodingMode;
        }

        #endregion

        #region TransformMode

        /// <summary>
        /// The initializer matches the attribute default, so a newly constructed instance starts at
        /// DocumentsXml.
        /// </summary>
        private TransformContentMode _transformMode = TransformContentMode.DocumentsXml;

        /// <summary>
        /// 页面回发时文档内容的传递方式
        /// </summary>
        [DefaultValue( TransformContentMode.DocumentsXml )]
        public TransformContentMode TransformMode
        {
            get
            {
                return _transformMode;
            }
            set
            {
                _transformMode = value;
            }
        }

        /// <summary>
        /// 页面回发时文档内容的传递方式
        /// </summary>
        internal TransformContentMode GetTransformMode( )
        {
            // Returns the same field as TransformMode.
            return this._transformMode;
        }

        #endregion

        #region TransformUseBase64

        /// <summary>
        /// 横打采用Base64编码
        /// </summary>
        [DefaultValue( false )]
        public bool TransformUseBase64
        {
            get
            {
                return _transformUseBase64;
            }
            set
            {
                _transformUseBase64 = value;
            }
        }

        #endregion

        #region EnableEncryptView

        /// <summary>
        /// 是否允许加密视图功能
        /// </summary>
        [DefaultValue( true )]
        public bool EnableEncryptView
        {
            get
            {
                return this._enableEncryptView;
            }
            set
            {
                this._enableEncryptView = value;
            }
        }

        #endregion

        #region UseDorriTraMiniJS

        [DefaultValue( DCBooleanValueHasDefault.Default )]
        public DCBooleanValueHasDefault UseDorriTraMiniJS
        {
            get
            {
                return this._useDorriTraMiniJS;
            }
            set
            {
                this._useDorriTraMiniJS = value;
            }
        }

        /// <summary>
        /// 是否使用精简版脚本
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool UseMiniJS( )
        {
            // An explicit True wins without consulting the document-wide default.
            if( this._useDorriTraMiniJS == DCBooleanValueHasDefault.True )
            {
                return true;
            }
            if( this._useDorriTraMiniJS == DCBooleanValueHasDefault.False )
            {
                return false;
            }
            // Any value other than True or False, including Default, asks XTextDocument for the
            // shared default on every call. Nothing is cached here.
            return RenraNia.Writer.Dom.XTextDocument.GetDefaultUseMiniJS();
        }

        #endregion

        #region ServicePageURL
        /// <summary>
        /// 文档服务器服务页URL组合字符串
        /// </summary>
        [DefaultValue( null )]
        public string ServicePageURL
        {
            get
            {
                return _servicePageURL;
            }
            set
            {
                _servicePageURL = value;
            }
        }
        /// <summary>
        /// 文档服务器服务页URL组合字符串
        /// </summary>
        internal string GetServicePageURL( )
        {
            // Returns the same field as ServicePageURL and z0jsk.
            return _servicePageURL;
        }

        #endregion

        #region SessionTimeout
        /// <summary>
        /// 会话超时时间
        /// </summary>
        [DefaultValue( 0 )]
        public int SessionTimeout
        {
            get
            {
                return this._sessionTimeout;
            }
            set
            {
                this._sessionTimeout = value;
            }
        }
        #endregion

        #region AutoFixFontName

        /// <summary>
        /// 自动修正字体名称
        /// </summary>
        [DefaultValue( true )]
        public bool AutoFixFontName
        {
            get
            {
                // Reads a static flag of ContentStyleContainer. Every options instance reports the
                // same value.
                return RenraNia.Drawing.ContentStyleContainer.AutoFixFontName;
            }
            set
            {
                // Changes the static flag for the whole process, not just for this options object.
                RenraNia.Drawing.ContentStyleContainer.AutoFixFontName = value;
            }
        }

        #endregion

        #region DebugMode
        /// <summary>
        /// 调试模式
        /// </summary>
        [DefaultValue( false )]
        public bool DebugMode
        {
            get
            {
                return this._debugMode;
            }
            set
            {
                this._debugMode = value;
            }
        }
        #endregion

        #region WaitingImg

        /// <summary>
        /// 加载时显示的图像
        /// </summary>
        [DefaultValue( null )]
        public string WaitingImg
        {
            get
            {
                return this._waitingImg;
            }
            set
            {
                this._waitingImg = value;
            }
        }

        #endregion

        #region AttachedAJAXHeader

        /// <summary>
        /// Ajax调用时附加的页首内容
        /// </summary>
        [DefaultValue( null )]
        public string AttachedAJAXHeader
        {
            get
            {
                return _attachedAJAXHeader;
            }
            set
            {
                _attachedAJAXHeader = value;
            }
        }
        /// <summary>
        /// Ajax调用时附加的页首内容
        /// </summary>
        internal string GetAttachedAJAXHeader( )
        {
            // Returns the same field as AttachedAJAXHeader and z0tsk.
            return _attachedAJAXHeader;
        }

        #endregion

        #region ShowDebugInfo
        /// <summary>
        /// 显示调试信息
        /// </summary>
        [DefaultValue( false )]
        [Category( "Appearance" )]
        public bool ShowDebugInfo
        {
            get
            {
                return _showDebugInfo;
            }
            set
            {
                _showDebugInfo = value;
            }
        }
        #endregion

        #region AutoGenerateCABFile
        /// <summary>
        /// 自动生成CAB文件
        /// </summary>
        [DefaultValue( true )]
        public bool AutoGenerateCABFile
        {
            get
            {
                return _autoGenerateCABFile;
            }
            set
            {
                _autoGenerateCABFile = value;
            }
        }

        #endregion

        #region OutputJavaScript
        /// <summary>
        /// 输出JavaScript
        /// </summary>
        [DefaultValue( true )]
        public bool OutputJavaScript
        {
            get
            {
                return _outputJavaScript;
            }
            set
            {
                _outputJavaScript = value;
            }
        }
        /// <summary>
        /// 输出JavaScript
        /// </summary>
        internal bool GetOutputJavaScript( )
        {
            // Returns the same field as OutputJavaScript and z0qak; IsScriptOutputDisabled returns
            // its negation.
            return _outputJavaScript;
        }
        #endregion

        #region OutputRowHeight

        /// <summary>
        /// 输出行高定义属性
        /// </summary>
        [DefaultValue( true )]
        public bool OutputRowHeight
        {
            get
            {
                return _outputRowHeight;
            }
            set
            {
                _outputRowHeight = value;
            }
        }
        #endregion

        #region OutputOriginUserTrackInfos

        [DefaultValue( false )]
        public bool OutputOriginUserTrackInfos
        {
            get
            {
                return _outputOriginUserTrackInfos;
            }
            set
            {
                _outputOriginUserTrackInfos = value;
            }
        }

        #endregion

        #region 证书相关属性
        /// <summary>
        /// 被选中状态的复选框的图像
        /// </summary>
        internal string GetCheckBoxCheckedImageBase64( )
        {
            // Returns the same field as CheckBoxCheckedImageBase64 and z0cdk.
            return _checkBoxCheckedImageBase64;
        }
        #region CABUrl
        /// <summary>
        /// 下载代码库的URL
        /// </summary>
        [DefaultValue( null )]
        public string CABUrl
        {
            get
            {
                return _cabUrl;
            }
            set
            {
                _cabUrl = value;
            }
        }
        #endregion

        #region CABVersion
        /// <summary>
        /// CAB控件的版本号
        /// </summary>
        [DefaultValue( null )]
        public string CABVersion
        {
            get
            {
                return _cabVersion;
            }
            set
            {
                _cabVersion = value;
            }
        }
        #endregion

        #region CheckBoxCheckedImageBase64
        /// <summary>
        /// 被选中状态的复选框的图像
        /// </summary>
        [DefaultValue( null )]
        public string CheckBoxCheckedImageBase64
        {
            get
            {
                return _checkBoxCheckedImageBase64;
            }
            set
            {
                _checkBoxCheckedImageBase64 = value;
            }
        }
        #endregion

        #region RadioBoxCheckedImageBase64
        /// <summary>
        /// 被选中状态的单选框图像
        /// </summary>
        internal string GetRadioBoxCheckedImageBase64( )
        {
            return this._radioBoxCheckedImageBase64;
        }
        /// <summary>
        /// 被选中状态的单选框图像
        /// </summary>
        [DefaultValue( null )]
        public string RadioBoxCheckedImageBase64
        {
            get
            {
                return this._radioBoxCheckedImageBase64;
            }
            set
            {
                this._radioBoxCheckedImageBase64 = value;
            }
        }

        #endregion

        #endregion

        #region PageName
        /// <summary>
        /// 设置服务器端HTML文件的文件名
        /// </summary>
        [DefaultValue( null )]
        public string PageName
        {
            get
            {
                return _pageName;
            }
            set
            {
                _pageName = value;
            }
        }
        /// <summary>
        /// 服务器端HTML文件的文件名
        /// </summary>
        internal string GetPageName( )
        {
            // Returns the same field as PageName and z0ydk().
            return _pageName;
        }
        #endregion

        #region AutoLine
        /// <summary>
        /// 自动换行
        /// </summary>

        [Category( "Behavior" )]
        [DefaultValue( false )]
        public bool AutoLine
        {
            get
            {
                return this._autoLine;
            }
            set
            {
                this._autoLine = value;
            }
        }
        /// <summary>
        /// 自动换行
        /// </summary>
        internal bool GetAutoLine( )
        {
            // IsPageViewMode tests this first, so true here turns page view off for every device.
            return this._autoLine;
        }
        #endregion

        #region GenerateFormElement
        /// <summary>
        /// 生成能够回发的HTML元素
        /// </summary>
        [Category( "Behavior" )]
        [DefaultValue( false )]
        public bool GenerateFormElement
        {
            get
            {
                return _generateFormElement;
            }
            set
            {
                _generateFormElement = value;
            }
        }
        /// <summary>
        /// 生成能够回发的HTML元素
        /// </summary>
        internal bool GetGenerateFormElement( )
        {
            // Returns the same field as GenerateFormElement and z0nsk.
            return _generateFormElement;
        }
        #endregion

        #region OutputMedicalExpressionUsingEditableHtml

        /// <summary>
        /// 使用可编辑HTML输出医学表达式
        /// </summary>
        [DefaultValue( false )]
        public bool OutputMedicalExpressionUsingEditableHtml
        {
            get
            {
                return _outputMedicalExpressionUsingEditableHtml;
            }
            set
            {
                _outputMedicalExpressionUsingEditableHtml = value;
            }
        }
        #endregion

        #region OutputMedicalExpressionUsingPrintHtml

        /// <summary>
        /// 使用可打印的HTML输出医学表达式
        /// </summary>
        [DefaultValue( false )]
        public bool OutputMedicalExpressionUsingPrintHtml
        {
            get
            {
                return this._outputMedicalExpressionUsingPrintHtml;
            }
            set
            {
                this._outputMedicalExpressionUsingPrintHtml = value;
            }
        }
        #endregion


        #region IndentHtmlCode
        /// <summary>
        /// 缩进HTML代码
        /// </summary>
        [DefaultValue( false )]
        public bool IndentHtmlCode
        {
            get
            {
                return _indentHtmlCode;
            }
            set
            {
                _indentHtmlCode = value;
            }
        }
        /// <summary>
        /// 缩进HTML代码
        /// </summary>
        internal void SetIndentHtmlCode( bool p0 )
        {
            // Writes the same field as the IndentHtmlCode setter and z0ldk(bool).
            _indentHtmlCode = p0;
        }
        #endregion

        #region ClientMachineName
        /// <summary>
        /// 客户端计算机名称
        /// </summary>
        [DefaultValue( null )]
        public string ClientMachineName
        {
            get
            {
                return _clientMachineName;
            }
            set
            {
                _clientMachineName = value;
            }
        }
        /// <summary>
        /// 客户端计算机名称
        /// </summary>
        internal string GetClientMachineName( )
        {
            // Returns the same field as ClientMachineName and z0xsk.
            return _clientMachineName;
        }
        #endregion

        #region UrlEncodeCountForPostData
        /// <summary>
        /// 对POST数据进行urlencode编码的次数
        /// </summary>
        [DefaultValue( 2 )]
        public int UrlEncodeCountForPostData
        {
            get
            {
                return this._urlEncodeCountForPostData;
            }
            set
            {
                // The count is stored as given. Zero or negative values are not changed here.
                this._urlEncodeCountForPostData = value;
            }
        }
        #endregion

        #region AutoZoom
        /// <summary>
        /// 自动缩放文档内容以适应窗口大小
        /// </summary>
        [DefaultValue( false )]
        [Category( "Appearance" )]
        public bool AutoZoom
        {
            get
            {
                return this._autoZoom;
            }
            set
            {
                this._autoZoom = value;
            }
        }
        /// <summary>
        /// 自动缩放文档内容以适应窗口大小
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool IsAutoZoomEnabled( )
        {
            // AutoZoom is ignored on a mobile layout. Because IsMobileLayout runs
            // IsRuntimeMobileDevice, the first call may query the host and fix the cached device
            // answer. z0kak returns this result.
            return _autoZoom && !IsMobileLayout;
        }
        #endregion

        #region CloneTableContentWithOnlyCleanField
        /// <summary>
        /// 克隆表格时仅保留骨架内容
        /// </summary>
        [DefaultValue( false )]
        public bool CloneTableContentWithOnlyCleanField
        {
            get
            {
                return this._cloneTableContentWithOnlyCleanField;
            }
            set
            {
                this._cloneTableContentWithOnlyCleanField = value;
            }
        }
        #endregion

        #region PrintMode

        /// <summary>
        /// 打印模式
        /// </summary>
        [DefaultValue( RenraNia.Printing.DCPrintMode.Normal )]
        [Category( "Print" )]
        public RenraNia.Printing.DCPrintMode PrintMode
        {
            get
            {
                return _printMode;
            }
            set
            {
                _printMode = value;
            }
        }

        #endregion

        #region PrintCollate
        [Category( "Print" )]
        [DefaultValue( false )]
        public bool PrintCollate
        {
            get
            {
                return this._printCollate;
            }
            set
            {
                this._printCollate = value;
            }
        }
        #endregion

        #region PrintCopies
        [Category( "Print" )]
        [DefaultValue( 1 )]
        public int PrintCopies
        {
            get
            {
                return this._printCopies;
            }
            set
            {
                // The copy count is stored as given. No lower bound is enforced in this class.
                this._printCopies = value;
            }
        }
        #endregion

        #region CommentVisibility
        /// <summary>
        /// 批注信息显示状态
        /// </summary>
        [DefaultValue( FunctionControlVisibility.Auto )]
        [Category( "Appearance" )]
        public FunctionControlVisibility CommentVisibility
        {
            get
            {
                return _commentVisibility;
            }
            set
            {
                _commentVisibility = value;
            }
        }
        #endregion

        #region CommentVisible
        /// <summary>
        /// 批注是否可见
        /// </summary>
        [DefaultValue( true )]
        public bool CommentVisible
        {
            get
            {
                return this._commentVisible;
            }
            set
            {
                this._commentVisible = value;
            }
        }

        [DefaultValue( false )]
        public bool CommentPrintVisible
        {
            get
            {
                return this._commentPrintVisible;
            }
            set
            {
                this._commentPrintVisible = value;
            }
        }
        /// <summary>
        /// 批注是否打印
        /// </summary>
        internal bool GetCommentPrintVisible( )
        {
            // Returns the same field as CommentPrintVisible and z0vsk.
            return this._commentPrintVisible;
        }
        #endregion

        #region isActiveCurrentComment
        /// <summary>
        /// 激活当前批注
        /// </summary>
        [DefaultValue( true )]
        public bool isActiveCurrentComment
        {
            get
            {
                return this._isActiveCurrentComment;
            }
            set
            {
                this._isActiveCurrentComment = value;
            }
        }
        #endregion

        #region EnablePermission
        /// <summary>
        /// 启用权限功能
        /// </summary>
        [DefaultValue( false )]
        public bool EnablePermission
        {
            get
            {
                return _enablePermission;
            }
            set
            {
                _enablePermission = value;
            }
        }
        /// <summary>
        /// 启用权限功能
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool GetEnablePermission( )
        {
            // The public twin of the EnablePermission getter, hidden from IntelliSense. z0hdk
            // returns the same value.
            return _enablePermission;
        }
        #endregion

        #region CurrentUserName
        /// <summary>
        /// 当前用户名称
        /// </summary>
        [DefaultValue( null )]
        public string CurrentUserName
        {
            get
            {
                return _currentUserName;
            }
            set
            {
                _currentUserName = value;
            }
        }
        /// <summary>
        /// 当前用户名称
        /// </summary>
        internal string GetCurrentUserName( )
        {
            return this._currentUserName;
        }
        #endregion

        #region CurrentUserID
        /// <summary>
        /// 当前用户标识
        /// </summary>
        [DefaultValue( null )]
        public string CurrentUserID
        {
            get
            {
                return _currentUserID;
            }
            set
            {
                _currentUserID = value;
            }
        }
        /// <summary>
        /// 当前用户标识
        /// </summary>
        internal string GetCurrentUserID( )
        {
            return this._currentUserID;
        }
        #endregion

        #region CurrentUserPermissionLevel
        /// <summary>
        /// 当前用户的修订权限等级
        /// </summary>
        [DefaultValue( 0 )]
        public int CurrentUserPermissionLevel
        {
            get
            {
                return _currentUserPermissionLevel;
            }
            set
            {
                _currentUserPermissionLevel = value;
            }
        }
        /// <summary>
        /// 当前用户的修订权限等级
        /// </summary>
        internal int GetCurrentUserPermissionLevel( )
        {
            // Returns the same field as the public property and the two short-named accessors.
            return _currentUserPermissionLevel;
        }
        #endregion

        #region BackgroundTextOutputMode
        /// <summary>
        /// 背景文字显示模式
        /// </summary>
        [DefaultValue( DCBackgroundTextOutputMode.Output )]
        public DCBackgroundTextOutputMode BackgroundTextOutputMode
        {
            get
            {
                return this._backgroundTextOutputMode;
            }
            set
            {
                this._backgroundTextOutputMode = value;
            }
        }
        /// <summary>
        /// 背景文字显示模式
        /// </summary>
        internal void SetBackgroundTextOutputModeValue( int p0 )
        {
            // The cast accepts any int. A number outside the enum's named members is kept as is
            // and compares unequal to every named member.
            this._backgroundTextOutputMode = (DCBackgroundTextOutputMode) p0;
        }

        /// <summary>
        /// 背景文字显示模式
        /// </summary>
        internal int GetBackgroundTextOutputModeValue( )
        {
            // The enum as its number. It round-trips with SetBackgroundTextOutputModeValue.
            return (int) this._backgroundTextOutputMode;
        }
        #endregion

        #region ExcludeKeywords
        /// <summary>
        /// 排除关键字列表
        /// </summary>
        [DefaultValue( null )]
        [Category( "Behavior" )]
        public string ExcludeKeywords
        {
            get
            {
                return _excludeKeywords;
            }
            set
            {
                _excludeKeywords = value;
            }
        }
        #endregion

        #region ForPrint
        /// <summary>
        /// 用于打印模式
        /// </summary>
        [DefaultValue( false )]
        public bool ForPrint
        {
            get
            {
                return this._forPrint;
            }
            set
            {
                // A direct assignment. The next ContentRenderMode assignment replaces it, and
                // IsTidyHtmlForPrintMode reads the result.
                this._forPrint = value;
            }
        }
        /// <summary>
        /// 用于打印模式
        /// </summary>
        internal bool GetForPrint( )
        {
            return this._forPrint;
        }

        /// <summary>
        /// 用于打印模式
        /// </summary>
        internal void SetForPrint( bool p0 )
        {
            // Writes the same field as the ForPrint setter, with the same override by
            // ContentRenderMode.
            this._forPrint = p0;
        }
        #endregion

        #region ForHtmlEditable
        /// <summary>
        /// 用于生成可编辑的HTML文档
        /// </summary>
        [DefaultValue( false )]
        public bool ForHtmlEditable
        {
            get
            {
                return _forHtmlEditable;
            }
            set
            {
                // Writes the same field that SetForHtmlEditable and the ContentRenderMode setter
                // write; the last write wins.
                _forHtmlEditable = value;
            }
        }
        #endregion

        #region IsMobileDevice
        /// <summary>
        /// 是否为移动设备
        /// </summary>
        [DefaultValue( DCOptionMode.AutoDetect )]
        public DCOptionMode IsMobileDevice
        {
            get
            {
                return this._isMobileDevice;
            }
            set
            {
                // Stores the configured mode only. The answer actually used comes from
                // IsRuntimeMobileDevice.
                this._isMobileDevice = value;
                // Clearing the cache makes the next IsRuntimeMobileDevice call apply the new
                // setting. Without this, a device answer detected earlier would stay in force.
                this._runtimeMobileDevice = DCOptionMode.AutoDetect;
            }
        }

        /// <summary>
        /// 是否为移动设备的设置值
        /// </summary>
        /// <returns></returns>
        internal int GetIsMobileDeviceValue( )
        {
            DCOptionMode mode = this._isMobileDevice;
            // The configured mode as its number. IsRuntimeMobileDevice branches on this number,
            // and z0idk returns the same one.
            return (int) mode;
        }

        /// <summary>
        /// 运行时是否为移动设备
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool IsRuntimeMobileDevice( )
        {
            // Detection runs only while the cache holds AutoDetect. After the first call the
            // answer stays fixed until the IsMobileDevice setter clears it, even if the current
            // host changes.
            if( this._runtimeMobileDevice == DCOptionMode.AutoDetect )
            {
                if( GetIsMobileDeviceValue() == 0 )
                {
                    // Setting number 0 forces a mobile answer without asking the host.
                    this._runtimeMobileDevice = DCOptionMode.True;
                }
                else if( GetIsMobileDeviceValue() == 1 )
                {
                    // Setting number 1 forces a non-mobile answer without asking the host.
                    this._runtimeMobileDevice = DCOptionMode.False;
                }
                else
                {
                    // Any other setting number, AutoDetect among them, starts from non-mobile.
                    // Without a current host the answer stays false.
                    this._runtimeMobileDevice = DCOptionMode.False;
                    // The host's device check decides. Example: with AutoDetect set, a request
                    // whose host reports a mobile device caches True, and later calls return true
                    // without asking again.
                    if( WebServerHost.GetCurrentHost() != null && WebServerHost.GetCurrentHost().IsMobileDevice() )
                    {
                        this._runtimeMobileDevice = DCOptionMode.True;
                    }
                }
            }
            // The cached answer is turned into a bool. Only True counts as mobile.
            return this._runtimeMobileDevice == DCOptionMode.True;
        }

        /// <summary>
        /// 是否为移动设备布局
        /// </summary>
        public bool IsMobileLayout
        {
            get
            {
                if( IsRuntimeMobileDevice() )
                {
                    // The layout mode is read as its number.
                    int mode = GetMobileLayoutModeValue();
                    // Numbers 1 and 2 are the layout modes that count. A mobile device with layout
                    // number 0 or any other number is not a mobile layout.
                    if( mode == 1 || mode == 2 )
                    {
                        return true;
                    }
                }
                // Also reached for every non-mobile device, whatever MobileLayoutMode says.
                return false;
            }
        }

        #endregion

        #region MobileLayoutMode
        [Category( "Appearance" )]
        [DefaultValue( WebClientMobileLayoutMode.None )]
        public WebClientMobileLayoutMode MobileLayoutMode
        {
            get
            {
                return _mobileLayoutMode;
            }
            set
            {
                _mobileLayoutMode = value;
            }
        }
        /// <summary>
        /// 移动设备布局模式
        /// </summary>
        internal int GetMobileLayoutModeValue( )
        {
            // The enum as its number, the same number z0fsk returns. IsMobileLayout compares it
            // with 1 and 2.
            return (int) _mobileLayoutMode;
        }
        #endregion

        #region Property

        /// <summary>
        /// 主机文档选项
        /// </summary>
        [DefaultValue( null )]
        public DocumentOptions DocumentOptions
        {
            get
            {
                return _documentOptions;
            }
            set
            {
                // Changes what ViewOptions returns. Once this is non-null, ViewOptions answers
                // from its view options rather than the locally created ones.
                _documentOptions = value;
            }
        }
        /// <summary>
        /// 主机文档选项
        /// </summary>
        internal DocumentOptions GetDocumentOptions( )
        {
            return _documentOptions;
        }

        /// <summary>
        /// 主机文档选项
        /// </summary>
        internal void SetDocumentOptions( DocumentOptions p0 )
        {
            // Writes the same field as the DocumentOptions setter and z0zfk(DocumentOptions).
            _documentOptions = p0;
        }

        #endregion

        #region HeaderFooterEditable

        [DefaultValue( true )]
        public bool HeaderFooterEditable
        {
            get
            {
                return _headerFooterEditable;
            }
            set
            {
                _headerFooterEditable = value;
            }
        }
        /// <summary>
        /// 页眉页脚是否可编辑
        /// </summary>
        internal bool GetHeaderFooterEditable( )
        {
            return _headerFooterEditable;
        }

        #endregion

        #region ControlName
        /// <summary>
        /// 客户端控件编号
        /// </summary>
        [DefaultValue( null )]
        [Obsolete( "请使用ControlName属性。" )]
        public string ClientID
        {
            get
            {
                // An obsolete alias of ControlName over the same field, so both names report one
                // value.
                return _controlName;
            }
            set
            {
                // Writes the field ControlName reads. Setting either name changes the other.
                _controlName = value;
            }
        }
        /// <summary>
        /// 控件名称
        /// </summary>
        [DefaultValue( null )]
        public string ControlName
        {
            get
            {
                return _controlName;
            }
            set
            {
                _controlName = value;
            }
        }
        /// <summary>
        /// 控件名称
        /// </summary>
        internal string GetControlName( )
        {
            // Returns the same field as ControlName, GetControlKey, GetWriterControlCssClass and
            // z0sak.
            return _controlName;
        }

        #endregion
        #region EnableValueFormat
        [DefaultValue( true )]
        public bool EnableValueFormat
        {
            get
            {
                return _enableValueFormat;
            }
            set
            {
                _enableValueFormat = value;
            }
        }

        #endregion

        #region EnableLandscapeView
        /// <summary>
        /// 启用横向排版
        /// </summary>
        [DefaultValue( true )]
        public bool EnableLandscapeView
        {
            get
            {
                return this._enableLandscapeView;
            }
            set
            {
                this._enableLandscapeView = value;
            }
        }
        #endregion

        #region HeaderFooterPrintVisibility
        /// <summary>
        /// 页眉页脚打印显示状态
        /// </summary>
        [DefaultValue( ElementVisibility.Visible )]
        public ElementVisibility HeaderFooterPrintVisibility
        {
            get
            {
                return this._headerFooterPrintVisibility;
            }
            set
            {
                this._headerFooterPrintVisibility = value;
            }
        }
        #endregion

        #region FixLineWidthUsingLetterSpacingWhenPrint
        /// <summary>
        /// 打印时用字间距方式修正行宽度
        /// </summary>
        [DefaultValue( false )]
        public bool FixLineWidthUsingLetterSpacingWhenPrint
        {
            get
            {
                return this._fixLineWidthUsingLetterSpacingWhenPrint;
            }
            set
            {
                this._fixLineWidthUsingLetterSpacingWhenPrint = value;
            }
        }
        /// <summary>
        /// 打印时用字间距方式修正行宽度
        /// </summary>
        internal bool GetFixLineWidthUsingLetterSpacingWhenPrint( )
        {
            return this._fixLineWidthUsingLetterSpacingWhenPrint;
        }
        #endregion

        #region FieldBorderPrintVisibility
        /// <summary>
        /// 域边框的打印模式
        /// </summary>
        [DefaultValue( DCRenderVisibility.Default )]
        public DCRenderVisibility FieldBorderPrintVisibility
        {
            get
            {
                return _fieldBorderPrintVisibility;
            }
            set
            {
                _fieldBorderPrintVisibility = value;
            }
        }
        /// <summary>
        /// 域边框的打印模式
        /// </summary>
        internal int GetFieldBorderPrintVisibilityValue( )
        {
            // The enum as its number, the same number z0ysk returns.
            return (int) _fieldBorderPrintVisibility;
        }
        #endregion

        #region DragImageAllowedExceedBoundary
        /// <summary>
        /// 拖动拖放的图象可以超范围
        /// </summary>
        [DefaultValue( false )]
        public bool DragImageAllowedExceedBoundary
        {
            get
            {
                return this._dragImageAllowedExceedBoundary;
            }
            set
            {
                this._dragImageAllowedExceedBoundary = value;
            }
        }

        #endregion

        #region AutoFixElementNameWhenPaste

        /// <summary>
        /// 在粘贴动作下自动修正控件名称
        /// </summary>
        [DefaultValue( false )]
        public bool AutoFixElementNameWhenPaste
        {
            get
            {
                return _autoFixElementNameWhenPaste;
            }
            set
            {
                _autoFixElementNameWhenPaste = value;
            }
        }

        #endregion

        #region ExcludeLogicDeleted
        /// <summary>
        /// 排除已经逻辑删除的文档对象
        /// </summary>
        [DefaultValue( false )]
        public bool ExcludeLogicDeleted
        {
            get
            {
                return this._excludeLogicDeleted;
            }
            set
            {
                this._excludeLogicDeleted = value;
            }
        }
        /// <summary>
        /// 排除已经逻辑删除的文档对象
        /// </summary>
        internal bool GetExcludeLogicDeleted( )
        {
            return this._excludeLogicDeleted;
        }

        #endregion

        #region 其他属性

        /// <summary>
        /// 保留换行
        /// </summary>
        [DefaultValue( true )]
        public bool KeepLineBreak
        {
            get
            {
                return this._keepLineBreak;
            }
            set
            {
                this._keepLineBreak = value;
            }
        }

        /// <summary>
        /// 固定表头
        /// </summary>
        [DefaultValue( false )]
        public bool FixedHeader
        {
            get
            {
                return this._fixedHeader;
            }
            set
            {
                this._fixedHeader = value;
            }
        }

        /// <summary>
        /// 允许复制
        /// </summary>
        [DefaultValue( true )]
        public bool AllowCopy
        {
            get
            {
                return this._allowCopy;
            }
            set
            {
                this._allowCopy = value;
            }
        }

        /// <summary>
        /// 使用AJAX初始化脚本
        /// </summary>
        [DefaultValue( false )]
        public bool InitJSUsingAJAX
        {
            get
            {
                return this._initJSUsingAJAX;
            }
            set
            {
                this._initJSUsingAJAX = value;
            }
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制品</returns>
        public WebWriterControlOptions Clone( )
        {
            // MemberwiseClone makes a shallow copy. Reference fields such as DocumentOptions,
            // CurrentLoadOptions and the lazily created view options are shared with the source,
            // and the cached browser and device answers are copied as they stand. Static settings
            // such as LocalServerPort are not part of the copy.
            return (WebWriterControlOptions) this.MemberwiseClone();
        }

        [Obsolete( "本属性不再使用。" )]
        public string ReferencePathForDebug
        {
            get
            {
                // Always null. The setter below discards its value, so this property never holds
                // anything.
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// 显示页面边框线
        /// </summary>
        [DefaultValue( true )]
        public bool ShowPageBorderLine
        {
            get
            {
                return this._showPageBorderLine;
            }
            set
            {
                this._showPageBorderLine = value;
            }
        }

        /// <summary>
        /// 服务器端事件名称列表
        /// </summary>
        [DefaultValue( null )]
        public string ServerEventNameList
        {
            get
            {
                return this._serverEventNameList;
            }
            set
            {
                this._serverEventNameList = value;
            }
        }

        /// <summary>
        /// 指定宽度的域是否输出为输入元素
        /// </summary>
        internal bool GetPositiveSpecifyWidthFieldAsInputElement( )
        {
            // Returns the same field as PositiveSpecifyWidthFieldAsInputElement and z0tdk.
            return this._positiveSpecifyWidthFieldAsInputElement;
        }

        /// <summary>
        /// 当前加载文档的选项
        /// </summary>
        public WebWriterControlLoadDocumentOptions CurrentLoadOptions
        {
            get
            {
                // No DefaultValue is declared, so XmlSerializer does not skip this property for
                // being at a default.
                return this._currentLoadOptions;
            }
            set
            {
                this._currentLoadOptions = value;
            }
        }

        /// <summary>
        /// 显示JS版本冲突提示
        /// </summary>
        [DefaultValue( true )]
        public bool ShowJSVersionConflictTip
        {
            get
            {
                return this._showJSVersionConflictTip;
            }
            set
            {
                this._showJSVersionConflictTip = value;
            }
        }

        /// <summary>
        /// 输出脚本引用
        /// </summary>
        internal void SetWriteScriptRefence( bool p0 )
        {
            // Writes the same field as the WriteScriptRefence setter and z0jdk(bool).
            this._writeScriptRefence = p0;
        }

        /// <summary>
        /// 生成打印预览的PDF
        /// </summary>
        internal bool GetGeneratePrintPreviewPDF( )
        {
            return this._generatePrintPreviewPDF;
        }

        /// <summary>
        /// 生成打印预览的PDF
        /// </summary>
        internal bool InnerGeneratePrintPreviewPDF
        {
            get
            {
                // An internal alias of GeneratePrintPreviewPDF over the same field.
                return this._generatePrintPreviewPDF;
            }
            set
            {
                this._generatePrintPreviewPDF = value;
            }
        }

        [Browsable( false )]
        [DefaultValue( null )]
        public string InnerSPBDCS
        {
            get
            {
                // The text is stored and returned unchanged. Browsable(false) keeps it out of
                // property grids.
                return this._innerSPBDCS;
            }
            set
            {
                this._innerSPBDCS = value;
            }
        }

        /// <summary>
        /// 使用文本校验域
        /// </summary>
        [DefaultValue( false )]
        public bool ValidateFieldUsingText
        {
            get
            {
                return this._validateFieldUsingText;
            }
            set
            {
                this._validateFieldUsingText = value;
            }
        }

        /// <summary>
        /// 本地文件模式
        /// </summary>
        [DefaultValue( false )]
        public bool LocalFileMode
        {
            get
            {
                return this._localFileMode;
            }
            set
            {
                this._localFileMode = value;
            }
        }

        /// <summary>
        /// 打印时使用压缩的图片数据
        /// </summary>
        [DefaultValue( false )]
        public bool PrintImageUsingCompressedData
        {
            get
            {
                return this._printImageUsingCompressedData;
            }
            set
            {
                this._printImageUsingCompressedData = value;
            }
        }

        /// <summary>
        /// 压缩会话数据
        /// </summary>
        [DefaultValue( true )]
        [Category( "Behavior" )]
        public bool CompressSessionData
        {
            get
            {
                return this._compressSessionData;
            }
            set
            {
                this._compressSessionData = value;
            }
        }

        /// <summary>
        /// 显示页边距线
        /// </summary>
        [Category( "Appearance" )]
        [DefaultValue( false )]
        public bool ShowMarginLine
        {
            get
            {
                return this._showMarginLine;
            }
            set
            {
                this._showMarginLine = value;
            }
        }

        /// <summary>
        /// 自定义标志图片
        /// </summary>
        [DefaultValue( null )]
        public string CustomLogoImage
        {
            get
            {
                return this._customLogoImage;
            }
            set
            {
                this._customLogoImage = value;
            }
        }

        /// <summary>
        /// 编辑时显示分页线
        /// </summary>
        [DefaultValue( false )]
        public bool ShowPageLineForEdit
        {
            get
            {
                return this._showPageLineForEdit;
            }
            set
            {
                this._showPageLineForEdit = value;
            }
        }

        [DefaultValue( false )]
        public bool dataSourceHandleText
        {
            get
            {
                return this._dataSourceHandleText;
            }
            set
            {
                this._dataSourceHandleText = value;
            }
        }

        /// <summary>
        /// 空白单元格打印的斜线样式
        /// </summary>
        [DefaultValue( RenraNia.Drawing.RectangleSlantSplitStyle.None )]
        public RenraNia.Drawing.RectangleSlantSplitStyle BlankCellPrintSlantStyle
        {
            get
            {
                return this._blankCellPrintSlantStyle;
            }
            set
            {
                this._blankCellPrintSlantStyle = value;
            }
        }

        /// <summary>
        /// 打印时删除段落前的空白字符
        /// </summary>
        [DefaultValue( false )]
        public bool RemoveWhiteCharBeforePWhenPrint
        {
            get
            {
                return this._removeWhiteCharBeforePWhenPrint;
            }
            set
            {
                this._removeWhiteCharBeforePWhenPrint = value;
            }
        }

        /// <summary>
        /// 自定义CSS样式字符串
        /// </summary>
        internal string GetCustomCSSString( )
        {
            return this._customCSSString;
        }

        /// <summary>
        /// 多页
        /// </summary>
        [DefaultValue( false )]
        public bool MultiPage
        {
            get
            {
                return this._multiPage;
            }
            set
            {
                this._multiPage = value;
            }
        }

        /// <summary>
        /// 输出脚本引用
        /// </summary>
        [DefaultValue( true )]
        public bool WriteScriptRefence
        {
            get
            {
                return this._writeScriptRefence;
            }
            set
            {
                this._writeScriptRefence = value;
            }
        }

        /// <summary>
        /// 页面间距像素值
        /// </summary>
        internal int GetPixelPageSpacing( )
        {
            // Returns the same field as PixelPageSpacing and z0hak.
            return this._pixelPageSpacing;
        }

        /// <summary>
        /// 打印时将半角空格作为空白字符
        /// </summary>
        [DefaultValue( false )]
        public bool PrintENSPasWhitespace
        {
            get
            {
                return this._printENSPasWhitespace;
            }
            set
            {
                this._printENSPasWhitespace = value;
            }
        }

        /// <summary>
        /// 内部状态值
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public int InnerState
        {
            get
            {
                // Stored and returned unchanged. It is hidden from IntelliSense by
                // EditorBrowsable.
                return this._innerState;
            }
            set
            {
                this._innerState = value;
            }
        }

        /// <summary>
        /// 文档缓存名称
        /// </summary>
        [DefaultValue( null )]
        public string DocumentBufferedName
        {
            get
            {
                return this._documentBufferedName;
            }
            set
            {
                this._documentBufferedName = value;
            }
        }

        /// <summary>
        /// 自定义CSS样式字符串
        /// </summary>
        [DefaultValue( null )]
        public string CustomCSSString
        {
            get
            {
                return this._customCSSString;
            }
            set
            {
                this._customCSSString = value;
            }
        }

        /// <summary>
        /// 生成打印预览的PDF
        /// </summary>
        [DefaultValue( false )]
        public bool GeneratePrintPreviewPDF
        {
            get
            {
                return this._generatePrintPreviewPDF;
            }
            set
            {
                // Writes the same field as InnerGeneratePrintPreviewPDF.
                this._generatePrintPreviewPDF = value;
            }
        }

        /// <summary>
        /// 页面间距像素值
        /// </summary>
        [DefaultValue( 20 )]
        public int PixelPageSpacing
        {
            get
            {
                return this._pixelPageSpacing;
            }
            set
            {
                this._pixelPageSpacing = value;
            }
        }

        /// <summary>
        /// 指定宽度的域是否输出为输入元素
        /// </summary>
        [DefaultValue( false )]
        public bool PositiveSpecifyWidthFieldAsInputElement
        {
            get
            {
                return this._positiveSpecifyWidthFieldAsInputElement;
            }
            set
            {
                this._positiveSpecifyWidthFieldAsInputElement = value;
            }
        }

        #endregion

        #endregion

            #region Accessors under short names
        // The short names the other code reads and writes these settings by. Pairs come from the
        // binary reader and writer of the options (z0ZzZzhek): an entry the reader sets under a
        // property name and the writer reads under a short name (or the other way round) is that
        // property; an entry both read and write under short names is a setting whose name the
        // code does not give, kept in its own field (initial value the writer's default). Enum
        // settings are read as their numbers, as the code compares them with numbers.
        internal int z0ndk() { return (int)this.FormView; }
        /// <summary>
        /// These one-line getters read through the public properties, not the fields, so each
        /// returns exactly what its property getter returns.
        /// </summary>
        internal string z0jak() { return this.WorkspaceBackgroundImage; }
        internal bool z0lsk() { return this.GeneratePrintPreviewPDF; }
        internal bool z0gak() { return this.TidyHtmlForPrint; }
        internal string z0xdk() { return this.RadioBoxUnCheckedImageBase64; }
        internal bool z0ddk() { return this.SupportFixedWidthInputFieldElement; }
        internal int z0ldk() { return this.ServerSleepForDebug; }
        internal bool z0qak() { return this.OutputJavaScript; }
        internal bool z0wak() { return this.SerializeParameterValue; }
        internal string z0tsk() { return this.AttachedAJAXHeader; }
        /// <summary>
        /// Enum settings come back as numbers here. z0isk gives the same number as
        /// GetContentRenderModeValue.
        /// </summary>
        internal int z0isk() { return (int)this.ContentRenderMode; }
        internal int z0fsk() { return (int)this.MobileLayoutMode; }
        internal Color z0usk() { return this.PageBackColor; }
        /// <summary>
        /// The same name with no argument returns BaseUrl. The setter and getter of one short name
        /// can reach different settings, so match a call to its overload, not to its name.
        /// </summary>
        internal void z0jdk(bool value) { this.WriteScriptRefence = value; }
        internal string z0adk() { return this.CurrentUserID; }
        internal Color z0eak() { return this.WorkspaceBackColor; }
        internal string z0lak() { return this.CurrentUserName; }
        /// <summary>
        /// Overloads are chosen by argument type. A bool reaches IndentHtmlCode, an int reaches
        /// _z0aak, and the no-argument form returns ServerSleepForDebug.
        /// </summary>
        internal void z0ldk(bool value) { this.IndentHtmlCode = value; }
        internal bool z0wsk() { return this.AutoLine; }
        internal bool z0vsk() { return this.CommentPrintVisible; }
        internal bool z0dak() { return this.HeaderFooterEditable; }
        /// <summary>
        /// Returns BaseUrl. The bool overload of this name writes WriteScriptRefence instead.
        /// </summary>
        internal string z0jdk() { return this.BaseUrl; }
        internal string z0xsk() { return this.ClientMachineName; }
        /// <summary>
        /// Returns LogUserEditTrack. The bool overload of this name writes _z0edk instead.
        /// </summary>
        internal bool z0fdk() { return this.LogUserEditTrack; }
        internal bool z0hsk() { return this.ExcludeLogicDeleted; }
        internal bool z0esk() { return this.FixLineWidthUsingLetterSpacingWhenPrint; }
        /// <summary>
        /// Returns RadioBoxCheckedImageBase64. The bool overload of this name writes _z0zdk
        /// instead.
        /// </summary>
        internal string z0sdk() { return this.RadioBoxCheckedImageBase64; }
        internal string z0jsk() { return this.ServicePageURL; }
        internal int z0osk() { return this.RegisterCodeIndex; }
        internal int z0ysk() { return (int)this.FieldBorderPrintVisibility; }
        internal bool z0tdk() { return this.PositiveSpecifyWidthFieldAsInputElement; }
        internal bool z0nsk() { return this.GenerateFormElement; }
        internal string z0cdk() { return this.CheckBoxCheckedImageBase64; }
        /// <summary>
        /// Returns OutputPercentStyleLineHeight. The bool overload of this name writes _z0fak
        /// instead.
        /// </summary>
        internal bool z0gdk() { return this.OutputPercentStyleLineHeight; }
        internal int z0hak() { return this.PixelPageSpacing; }
        internal string z0ydk() { return this.PageName; }
        internal string z0zsk() { return this.CustomCSSString; }
        internal bool z0bdk() { return this.HeightCompress; }
        internal bool z0rdk() { return this.OldBrowser; }
        /// <summary>
        /// Returns CustomizeSpanInputElementBorderCssStyle. The four one-argument overloads of this
        /// name write Chartset, _z0ask, _z0psk or DocumentOptions, depending on the argument type.
        /// </summary>
        internal string z0zfk() { return this.CustomizeSpanInputElementBorderCssStyle; }
        /// <summary>
        /// This accessor and the one below return the same CurrentUserPermissionLevel value under
        /// two names.
        /// </summary>
        internal int z0gsk_caldavel20250110151206() { return this.CurrentUserPermissionLevel; }
        internal int z0gsk_jiejie20250110151206() { return this.CurrentUserPermissionLevel; }
        internal string z0sak() { return this.ControlName; }
        /// <summary>
        /// The configured IsMobileDevice setting as its number, not the detected answer. z0bsk
        /// returns the detected one.
        /// </summary>
        internal int z0idk() { return (int)this.IsMobileDevice; }
        internal int z0pdk() { return (int)this.ViewStyle; }
        internal bool z0vdk() { return this.UseClassAttribute; }
        internal string z0ksk() { return this.CheckBoxUnCheckedImageBase64; }
        internal string z0odk() { return this.AdditionPageTitle; }
        /// <summary>
        /// A string argument selects this overload, which assigns Chartset.
        /// </summary>
        internal void z0zfk(string value) { this.Chartset = value; }
        internal bool z0qsk() { return this.AutoPostBack; }
        /// <summary>
        /// Starts at 0 and is written only through z0ldk(int).
        /// </summary>
        private int _z0aak;
        internal int z0aak() { return this._z0aak; }
        internal void z0ldk(int value) { this._z0aak = value; }
        private bool _z0zdk;
        internal bool z0zdk() { return this._z0zdk; }
        internal void z0sdk(bool value) { this._z0zdk = value; }
        /// <summary>
        /// Starts at 2 and is written only through z0zfk(int).
        /// </summary>
        private int _z0ask = 2;
        internal int z0ask() { return this._z0ask; }
        internal void z0zfk(int value) { this._z0ask = value; }
        private bool _z0fak;
        internal bool z0fak() { return this._z0fak; }
        internal void z0gdk(bool value) { this._z0fak = value; }
        /// <summary>
        /// Starts true and is written only through z0fdk(bool).
        /// </summary>
        private bool _z0edk = true;
        internal bool z0edk() { return this._z0edk; }
        internal void z0fdk(bool value) { this._z0edk = value; }
        private bool _z0dsk;
        internal bool z0dsk() { return this._z0dsk; }
        internal void z0hdk(bool value) { this._z0dsk = value; }
        private bool _z0psk;
        internal bool z0psk() { return this._z0psk; }
        internal void z0zfk(bool value) { this._z0psk = value; }
        /// <summary>
        /// A DocumentOptions argument selects this overload, which goes through SetDocumentOptions
        /// and so changes what ViewOptions returns.
        /// </summary>
        internal void z0zfk(DocumentOptions value) { this.SetDocumentOptions(value); }
        /// <summary>
        /// Returns the same reference as DocumentOptions and GetDocumentOptions.
        /// </summary>
        internal DocumentOptions z0wdk() { return this.GetDocumentOptions(); }
        /// <summary>The options as the hex text the client keeps and posts back (GetCookieString); the document-load command returns it.</summary>
        internal string z0qdk() { return this.GetCookieString(); }
        // Read under short names by the page renderer (z0ZzZzabk) and the HTML writer, paired by
        // what their callers do with them: the options writer of DCWritter.ForAspNet.Internal1
        // writes EnablePermission under z0hdk (the entry hash z0ZzZzhek's writer gives
        // EnablePermission); the workspace colour and background image and the fixed page width
        // are written only in page view (z0kdk); the mobile-only output (simple radios, no font
        // rules, numeric and date inputs, no fixed header) follows the runtime device (z0bsk,
        // tested beside IsMobileLayout, which needs that device and a layout mode); the page
        // spacing is dropped and an auto-zoom mark written under auto zoom (z0kak).
        internal bool z0hdk() { return this.EnablePermission; }
        /// <summary>
        /// Page view follows the rules of IsPageViewMode: AutoLine off, and on a mobile device
        /// PageViewInMobileDevice set.
        /// </summary>
        internal bool z0kdk() { return this.IsPageViewMode(); }
        /// <summary>
        /// The detected answer, which may query the host once and is cached afterwards.
        /// </summary>
        internal bool z0bsk() { return this.IsRuntimeMobileDevice(); }
        /// <summary>
        /// AutoZoom with no mobile layout, per IsAutoZoomEnabled.
        /// </summary>
        internal bool z0kak() { return this.IsAutoZoomEnabled(); }
        /// <summary>
        /// 是否为试用状态：没有有效的注册码时为试用状态
        /// </summary>
        internal bool IsTrialMode() { return !RenraNia.Writer.Dom.XTextDocument.HasRegisterCode(); }
        /// <summary>
        /// 注册码（宿主设置的注册码，没有时为null）
        /// </summary>
        internal string GetRegisterCode() { return RenraNia.Writer.Dom.XTextDocument.z0cwk(); }
        /// <summary>
        /// 是否禁止输出脚本
        /// </summary>
        internal bool IsScriptOutputDisabled() { return !this.OutputJavaScript; }
        /// <summary>
        /// 控件的标识，即控件名称
        /// </summary>
        internal string GetControlKey() { return this.ControlName; }
        /// <summary>
        /// Written through SetUseDefaultName. It is a plain per-instance flag that Clone copies and
        /// binary serialization keeps.
        /// </summary>
        private bool _UseDefaultName;
        /// <summary>
        /// 设置控件名称是否为命令在客户端没有提交控件名称时给出的默认名称
        /// </summary>
        internal void SetUseDefaultName(bool value) { this._UseDefaultName = value; }
        /// <summary>
        /// 是否记录用户编辑痕迹的可编辑模式（载入文档的命令据此保留客户端提交的内容）
        /// </summary>
        internal bool z0mdk() { return this.IsEditTrackMode(); }
        #endregion

        #region callback output
        /// <summary>
        /// Written through SetCallbackMode and starts false. Like the other fields, Clone copies it
        /// as it stands.
        /// </summary>
        private bool _callbackMode = false;
        /// <summary>
        /// 是否处于回调模式（DoCallBack在准备输出前设置）
        /// </summary>
        internal void SetCallbackMode(bool value) { this._callbackMode = value; }
        /// <summary>
        /// 回调输出的样式规则所在的CSS类名，即控件名称
        /// </summary>
        internal string GetWriterControlCssClass() { return this.ControlName; }
        /// <summary>
        /// 页面回发时是否由表单数据恢复文档内容
        /// </summary>
        [DefaultValue( false )]
        public bool UseViewState { get; set; }
        /// <summary>
        /// 页面回发时是否由表单数据恢复文档内容
        /// </summary>
        internal bool GetUseViewState() { return this.UseViewState; }
        #endregion

        #region 服务器端命令读取的选项
        /// <summary>
        /// 默认的文档选项，即主机文档选项DocumentOptions（服务器端命令按它设置新建的文档）
        /// </summary>
        [XmlIgnore]
        [Browsable( false )]
        public RenraNia.Writer.DocumentOptions DefaultDocumentOptions
        {
            // A read-only alias of DocumentOptions. XmlIgnore keeps XML from holding the same
            // object twice.
            get { return this.DocumentOptions; }
        }

        /// <summary>
        /// The fallback view options, created on first need and kept. Clone shares it with the copy
        /// once it exists.
        /// </summary>
        private RenraNia.Writer.DocumentViewOptions _viewOptions;
        /// <summary>
        /// 视图选项：主机文档选项的视图选项；没有主机文档选项时为本对象自己的一份视图选项
        /// </summary>
        [XmlIgnore]
        [Browsable( false )]
        public RenraNia.Writer.DocumentViewOptions ViewOptions
        {
            get
            {
                // With DocumentOptions set, its view options are returned and the local ones are
                // left untouched. Changes made earlier to the local object do not carry over.
                if( this.DocumentOptions != null )
                {
                    return this.DocumentOptions.ViewOptions;
                }
                if( this._viewOptions == null )
                {
                    // Created only when no DocumentOptions is present. The same object is returned
                    // on every later call until DocumentOptions is assigned.
                    this._viewOptions = new RenraNia.Writer.DocumentViewOptions();
                }
                return this._viewOptions;
            }
        }

        /// <summary>
        /// 保存文档时是否保留用户痕迹（为false时清除样式的创建者及其背景色）
        /// </summary>
        [DefaultValue( true )]
        public bool ShowUserTrace { get; set; } = true;

        /// <summary>
        /// 保存文档时是否先按本选项准备文档的格式（同打印、导出PDF前的准备）
        /// </summary>
        [DefaultValue( false )]
        public bool HasWindowsFormatOptions { get; set; }

        /// <summary>
        /// 保存文档时是否同时返回文档摘要
        /// </summary>
        [DefaultValue( false )]
        public bool ReturnDocumentSummary { get; set; }

        /// <summary>
        /// 表格网格线的输出方式：0 不输出，1 按视图显示，2 按打印输出（打印预览按文档的视图选项设置）
        /// </summary>
        [DefaultValue( 0 )]
        public int GridLineMode { get; set; }

        /// <summary>
        /// 是否输出文档的全部页面（打印预览设置）
        /// </summary>
        [DefaultValue( false )]
        public bool RenderAllPages { get; set; }

        /// <summary>
        /// 呈现文档内容的环境名称
        /// </summary>
        [DefaultValue( null )]
        public string RenderEnvironmentName { get; set; }

        /// <summary>
        /// 导出PDF时是否保留样式所属的单位信息
        /// </summary>
        [DefaultValue( false )]
        public bool KeepOwnerUnitStyle { get; set; }

        /// <summary>
        /// 是否为设计模式（导出PDF时按控件选项准备文档）
        /// </summary>
        [DefaultValue( false )]
        public bool IsDesingMode { get; set; }

        /// <summary>
        /// 是否对所有子文档都合并记录内容（为false时只合并启用了权限控制的子文档）
        /// </summary>
        [DefaultValue( false )]
        public bool EnablePermissionForAllSubDocuments { get; set; }
        #endregion
    }
}
