using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Registration state, version, the services registered at start-up, data binding and form
    /// values. The data binding and form work is done by the data service the start-up code
    /// registers (z0ZzZzgej); the document hands each call to it.
    /// </summary>
    public partial class XTextDocument
    {
        #region registration

        /// <summary>
        /// The register code set by the host, as given.
        /// </summary>
        private static string s_RegisterCode = null;

        /// <summary>
        /// The register information of a checked register code. Checking a code needs the
        /// maker's licence data, which this build does not hold, so no information is ever made
        /// and the copy runs unregistered.
        /// </summary>
        private static z0ZzZzbmg s_RegisterInfo = null;

        private static string s_ServicePageUrl = null;

        /// <summary>
        /// 设置授权码
        /// </summary>
        public static void SetLicenseKey(string key)
        {
            z0adk(key);
        }

        /// <summary>
        /// Keeps the register code. The register information stays empty: see s_RegisterInfo.
        /// </summary>
        internal static void z0adk(string registerCode)
        {
            s_RegisterCode = registerCode;
            s_RegisterInfo = null;
            s_StateCounter++;
        }

        /// <summary>
        /// Handler form used by the start-up code; it changes nothing about registration.
        /// </summary>
        internal static void z0adk(object sender, EventArgs e)
        {
            s_StateCounter++;
        }

        internal static void z0odk(string registerCode)
        {
            z0adk(registerCode);
        }

        /// <summary>
        /// The register code as given to the web page, or null.
        /// </summary>
        internal static string z0cwk()
        {
            return s_RegisterCode;
        }

        /// <summary>
        /// 是否有有效的注册码
        /// </summary>
        public static bool HasRegisterCode()
        {
            return s_RegisterInfo != null;
        }

        /// <summary>
        /// True when the copy is registered.
        /// </summary>
        internal static bool z0tek()
        {
            return s_RegisterInfo != null && s_RegisterInfo.z0nsk;
        }

        /// <summary>
        /// The register information, or null for an unregistered copy.
        /// </summary>
        internal static object z0tsk()
        {
            return s_RegisterInfo;
        }

        internal static z0ZzZzqmg z0edk()
        {
            return s_RegisterInfo == null ? z0ZzZzqmg.Unauthorized : z0ZzZzqmg.Success;
        }

        /// <summary>
        /// The licence text shown in the about box; empty for an unregistered copy.
        /// </summary>
        internal static string z0xqk()
        {
            return s_RegisterInfo == null ? string.Empty : s_RegisterInfo.z0cdk.z0hdk();
        }

        /// <summary>
        /// The serial number of the register information; empty for an unregistered copy.
        /// </summary>
        internal static string z0irk()
        {
            return s_RegisterInfo == null ? string.Empty : s_RegisterInfo.z0psk;
        }

        /// <summary>
        /// The global read-only switch: while true every document view refuses editing.
        /// Nothing in the library sets it.
        /// </summary>
        private static bool s_GlobalReadonly = false;

        /// <summary>
        /// True while the global read-only switch is on (see s_GlobalReadonly).
        /// </summary>
        internal static bool z0xrk()
        {
            return s_GlobalReadonly;
        }

        internal static bool z0uwk()
        {
            return s_RegisterInfo == null;
        }

        /// <summary>
        /// True when nothing is to be reported about registration: a registered copy.
        /// </summary>
        internal static bool z0ntk()
        {
            return s_RegisterInfo != null;
        }

        /// <summary>
        /// Remembers the address of the service page.
        /// </summary>
        public static void SetServicePageUrl(string url)
        {
            s_ServicePageUrl = url;
        }

        /// <summary>
        /// Checks the service page address against the register information. A registered copy
        /// may be bound to addresses; an unregistered copy has no binding, so there is nothing
        /// to check and nothing is granted.
        /// </summary>
        public static void CheckServicePageUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            s_ServicePageUrl = url;
        }

        private static int s_StateCounter = 0;

        /// <summary>
        /// A counter raised whenever the registration state changes; views compare it with the
        /// value they saw last.
        /// </summary>
        internal static int z0zsk()
        {
            return s_StateCounter;
        }

        /// <summary>
        /// Takes a registration-state change into account.
        /// </summary>
        internal static void z0htk()
        {
        }

        internal static void z0stk()
        {
            s_StateCounter++;
        }

        #endregion

        #region version and start-up services

        private static DateTime s_BuildTime = DateTime.MinValue;

        internal static void z0ddk(DateTime buildTime)
        {
            s_BuildTime = buildTime;
        }

        /// <summary>
        /// The build time given at start-up.
        /// </summary>
        internal static DateTime z0hqk()
        {
            return s_BuildTime;
        }

        /// <summary>
        /// 运行时版本号
        /// </summary>
        public static string GetRunTimeVersion()
        {
            return typeof(XTextDocument).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// The editor type and version line sent to clients.
        /// </summary>
        internal static string z0lsk()
        {
            return typeof(XTextDocument).FullName + " " + GetRunTimeVersion();
        }

        internal static string z0xak()
        {
            return typeof(XTextDocument).Assembly.GetName().Name;
        }

        internal static string z0gsk()
        {
            return z0lsk();
        }

        internal static readonly string z0smk = GetRunTimeVersion();

        private static Assembly s_ExtensionAssembly = null;

        internal static void z0ddk(Assembly assembly)
        {
            s_ExtensionAssembly = assembly;
        }

        private static z0ZzZzgej s_DataService = null;

        /// <summary>
        /// Registers the data binding and form value service.
        /// </summary>
        internal static void z0ddk(z0ZzZzgej service)
        {
            s_DataService = service;
        }

        private static IKBProvider s_KBProvider = null;

        internal static void z0ddk(IKBProvider provider)
        {
            s_KBProvider = provider;
        }

        internal static IKBProvider GetKBProvider()
        {
            return s_KBProvider;
        }

        private static DocumentEditorAPIExt s_EditorAPIExt = null;

        internal static void z0ddk(DocumentEditorAPIExt ext)
        {
            s_EditorAPIExt = ext;
        }

        internal static DocumentEditorAPIExt GetEditorAPIExt()
        {
            return s_EditorAPIExt;
        }

        /// <summary>True while the library's start-up runs.</summary>
        internal static bool z0uok = false;

        /// <summary>True while a document is written by the XML handler.</summary>
        internal static bool z0bbk = false;

        internal static bool z0abk = false;
        internal static bool z0cyk = false;
        internal static bool cs = false;

        private static bool s_ServerMode = false;

        /// <summary>Switches the server (web) mode on or off.</summary>
        internal static void z0qdk(bool serverMode)
        {
            s_ServerMode = serverMode;
        }

        /// <summary>True in server (web) mode.</summary>
        internal static bool z0hsk()
        {
            return s_ServerMode;
        }

        internal static void z0udk()
        {
            s_ServerMode = true;
        }

        private bool _ServerDocument = false;

        /// <summary>
        /// Marks the document as one a web control shows on the server (true) or one a Windows
        /// editor view shows (false).
        /// </summary>
        internal void z0udk(bool serverDocument)
        {
            this._ServerDocument = serverDocument;
        }

        /// <summary>
        /// 禁止临时文档的事件
        /// </summary>
        public static bool DisableTempDocumentEvent = false;

        /// <summary>
        /// Default of the web control's mini-script option.
        /// </summary>
        public static bool GetDefaultUseMiniJS()
        {
            return true;
        }

        #endregion

        #region data binding and form values

        /// <summary>
        /// The registered data service. The host handler's start-up (z0ZzZzrmk's type
        /// initialiser) registers it; it is run here when nothing has registered one yet.
        /// </summary>
        private static z0ZzZzgej DataService
        {
            get
            {
                if (s_DataService == null)
                {
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzrmk).TypeHandle);
                }
                if (s_DataService == null)
                {
                    throw new InvalidOperationException(typeof(z0ZzZzgej).Name);
                }
                return s_DataService;
            }
        }

        private object _DataSourceTree = null;

        /// <summary>The data source tree built from the parameters, cached.</summary>
        internal object z0iqk() { return this._DataSourceTree; }
        internal void z0ddk(object dataSourceTree) { this._DataSourceTree = dataSourceTree; }

        /// <summary>Forgets the cached data source tree before data is written.</summary>
        internal void z0xwk() { this._DataSourceTree = null; }

        [XmlIgnore, Browsable(false)]
        public object SpecifyDataSourceTree { get; set; }

        private DocumentParameterCollection _GlobalParameters = null;

        /// <summary>The host's parameters, read after the document's own.</summary>
        internal DocumentParameterCollection z0ndk() { return this._GlobalParameters; }

        [XmlIgnore, Browsable(false)]
        public XTextElementList LastElementsForWriteDataSource { get; set; }

        /// <summary>
        /// After data was written into elements: the content counts as changed.
        /// </summary>
        internal void z0xsk()
        {
            this.Modified = true;
            this.UpdateContentVersion();
        }

        /// <summary>
        /// 将数据源中的数据写入文档，返回被写入值的元素个数。
        /// </summary>
        public int WriteDataFromDataSourceToDocument()
        {
            return DataService.z0cn(this);
        }

        /// <summary>
        /// As WriteDataFromDataSourceToDocument, only for the named data sources (comma separated).
        /// </summary>
        public int WriteDataFromDataSourceToDocumentSpecifyParameterNames(string names)
        {
            return DataService.z0zn(this, names);
        }

        /// <summary>
        /// 将文档中的数据写入数据源
        /// </summary>
        public int WriteDataFromDocumentToDataSource()
        {
            return DataService.z0un(this);
        }

        /// <summary>
        /// Writes data only into the given elements.
        /// </summary>
        public int UpdateContentElements(XTextElementList elements, bool fastMode)
        {
            return DataService.z0in_caldavel20250110151206(this, elements);
        }

        /// <summary>
        /// The places where the data differs from the bound values.
        /// </summary>
        public DetectResultForValueBindingModifiedList DetectValueBindingModified()
        {
            return DataService.z0lb(this);
        }

        /// <summary>
        /// The places where the data differs from the bound values, as text; null when none
        /// differs.
        /// </summary>
        public string GetDetectValueBindingModifiedMessage()
        {
            return DataService.z0yn(this);
        }

        /// <summary>
        /// True when any input field is bound to data.
        /// </summary>
        public bool HasDataSourceBinding()
        {
            foreach (XTextElement element in this.GetAllElements())
            {
                if (element.ValueBinding != null && !element.ValueBinding.IsEmptyBinding)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        public ValueValidateResultList ValueValidate()
        {
            return DataService.z0mn(this);
        }

        /// <summary>
        /// 表单数据：name and value of every form element.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public Hashtable FormValues
        {
            get { return DataService.z0tn(this); }
        }

        /// <summary>
        /// 表单数据的XML文本
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string FormValuesXml
        {
            get { return DataService.z0en(this); }
        }

        /// <summary>
        /// 获得表单元素的值
        /// </summary>
        public string GetFormValue(string name)
        {
            return DataService.z0rn(this, name);
        }

        /// <summary>
        /// 设置表单元素的值，元素不存在时返回false。
        /// </summary>
        public bool SetFormValue(string id, string value)
        {
            XTextElement element = this.GetElementById(id);
            if (element == null)
            {
                return false;
            }
            return DataService.z0wn(element, value, true);
        }

        #endregion

        #region style indexes set back by undo

        /// <summary>
        /// Gives each element the style index stored for it and has it measured again.
        /// </summary>
        internal void z0zfk(System.Collections.Generic.Dictionary<XTextElement, int> styleIndexes, bool logUndo)
        {
            if (styleIndexes == null)
            {
                return;
            }
            foreach (System.Collections.Generic.KeyValuePair<XTextElement, int> item in styleIndexes)
            {
                XTextElement element = item.Key;
                if (logUndo && this.CanLogUndo)
                {
                    this.UndoList.z0zfk(element, element.StyleIndex, item.Value);
                }
                element.StyleIndex = item.Value;
                element.SizeInvalid = true;
                element.InvalidateView();
            }
            this.Modified = true;
            this.UpdateContentVersion();
        }

        /// <summary>
        /// As z0zfk(styleIndexes, logUndo), for a change made by an editor command: the command
        /// text names the change in the content-changed notice when raising is on.
        /// </summary>
        internal void z0fdk(System.Collections.Generic.Dictionary<XTextElement, int> styleIndexes, bool logUndo, bool raiseEvent, string commandText)
        {
            this.z0zfk(styleIndexes, logUndo);
            if (raiseEvent)
            {
                this.OnDocumentContentChanged();
            }
        }

        #endregion
    }
}
