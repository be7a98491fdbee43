using System;
using System.Collections.Generic;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// Turns a type token from <see cref="z0ZzZzmvg"/> into the type its callers need. Types of
    /// this library are looked up by name in this assembly, so a token resolves once its class
    /// is built in. Tokens with no recorded type give <see cref="object"/>: the entries of the
    /// assembly type table, but for the one the licence code looks up there (its entry class
    /// z0ZzZzbmg).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static partial class z0ZzZzsxg
    {
        private static Dictionary<string, Type> typesByName;

        /// <summary>
        /// Returns the type for a token.
        /// </summary>
        public static Type z0zfk(int token)
        {
            switch (token)
            {
                case z0ZzZzmvg.z0ntk:
                    return Find("AppErrorHandleModeConsts");
                case z0ZzZzmvg.z0cij:
                    return Find("ChartCaptionStyle");
                case z0ZzZzmvg.z0esh:
                    return Find("ContainerAutoHideMode");
                case z0ZzZzmvg.z0qlj:
                    return Find("ContentReadonlyState");
                case z0ZzZzmvg.z0npj:
                    return Find("ContentViewEncryptType");
                case z0ZzZzmvg.z0dvk:
                    return Find("CurrentUserInfo");
                case z0ZzZzmvg.z0euj:
                    return Find("DCAdornTextVisibility");
                case z0ZzZzmvg.z0odj:
                    return Find("DCAutoFixTextMode");
                case z0ZzZzmvg.z0vyj:
                    return Find("DCBarcodeStyle");
                case z0ZzZzmvg.z0qjh:
                    return Find("DCBooleanValue");
                case z0ZzZzmvg.z0uoj:
                    return Find("DCBorderTextPosition");
                case z0ZzZzmvg.z0ysh:
                    return Find("DCBorderVisibility");
                case z0ZzZzmvg.z0bjj:
                    return Find("DCCAMode");
                case z0ZzZzmvg.z0wgh:
                    return Find("DCDefaultValueType");
                case z0ZzZzmvg.z0fak:
                    return Find("DCFastInputMode");
                case z0ZzZzmvg.z0vpj:
                    return Find("DCInsertDocumentWithCheckMRIDMode");
                case z0ZzZzmvg.z0axk:
                    return Find("DCLayoutDirection");
                case z0ZzZzmvg.z0cdj:
                    return Find("DCMedicalExpressionStyle");
                case z0ZzZzmvg.z0gpj:
                    return Find("DCRenderVisibility");
                case z0ZzZzmvg.z0tzj:
                    return Find("DCTBErroeCorrectionLevelType");
                case z0ZzZzmvg.z0fpk:
                    return Find("DCTDBarcodeType");
                case z0ZzZzmvg.z0eij:
                    return Find("DCVisibleState");
                case z0ZzZzmvg.z0krj:
                    return Find("DocumentOptions");
                case z0ZzZzmvg.z0ijh:
                    return Find("DocumentTextOutputMode");
                case z0ZzZzmvg.z0tah:
                    return Find("DocumentValueValidateMode");
                case z0ZzZzmvg.z0rlj:
                    return Find("ElementVisibility");
                case z0ZzZzmvg.z0qrk:
                    return Find("EnableState");
                case z0ZzZzmvg.z0zdh:
                    return Find("FormButtonStyle");
                case z0ZzZzmvg.z0kdk:
                    return Find("FormViewMode");
                case z0ZzZzmvg.z0cjh:
                    return Find("FunctionControlVisibility");
                case z0ZzZzmvg.z0upk:
                    return Find("GcpResults");
                case z0ZzZzmvg.z0kuj:
                    return Find("ImageCompressSaveMode");
                case z0ZzZzmvg.z0onk:
                    return Find("InputFieldAdornTextType");
                case z0ZzZzmvg.z0oqk:
                    return Find("InputFieldEditStyle");
                case z0ZzZzmvg.z0vyk:
                    return Find("KBLibrary");
                case z0ZzZzmvg.z0dyj:
                    return Find("MoveFocusHotKeys");
                case z0ZzZzmvg.z0qpk:
                    return Find("PagePartyStyle");
                case z0ZzZzmvg.z0ack:
                    return Find("ParagraphListStyle");
                case z0ZzZzmvg.z0eqj:
                    return Find("PieLabelStyle");
                case z0ZzZzmvg.z0hpk:
                    return Find("PromptProtectedContentMode");
                case z0ZzZzmvg.z0xvk:
                    return Find("PublishDateAttribute");
                case z0ZzZzmvg.z0utj:
                    return Find("ReleaseDateAttribute");
                case z0ZzZzmvg.z0idj:
                    return Find("SelectionHighlightMode");
                case z0ZzZzmvg.z0xfj:
                    return Find("ShapeDocument");
                case z0ZzZzmvg.z0xtj:
                    return Find("ShapeElement");
                case z0ZzZzmvg.z0qqh:
                    return Find("ShapeEllipseElement");
                case z0ZzZzmvg.z0czk:
                    return Find("ShapeLineElement");
                case z0ZzZzmvg.z0dkh:
                    return Find("ShapeLinesElement");
                case z0ZzZzmvg.z0nnk:
                    return Find("ShapePolygonElement");
                case z0ZzZzmvg.z0ygh:
                    return Find("ShapeRectangleElement");
                case z0ZzZzmvg.z0xuk:
                    return Find("TextRenderStyle");
                case z0ZzZzmvg.z0upj:
                    return Find("ValidateIDRepeatMode");
                case z0ZzZzmvg.z0hqj:
                    return Find("ValueEditorActiveMode");
                case z0ZzZzmvg.z0opj:
                    return Find("VerticalAlignStyle");
                case z0ZzZzmvg.z0qek:
                    return Find("WebWriterControlRenderMode");
                case z0ZzZzmvg.z0ewk:
                    return Find("WordBreakMode");
                case z0ZzZzmvg.z0lmk:
                    return Find("WriterCommandEventArgs");
                case z0ZzZzmvg.z0gmj:
                    return Find("WriterCommandModule");
                case z0ZzZzmvg.z0zyk:
                    return Find("WriterDataFormats");
                case z0ZzZzmvg.z0zrj:
                    return Find("WriterDataObjectRange");
                case z0ZzZzmvg.z0rjh:
                    return Find("XTextBarcodeFieldElement");
                case z0ZzZzmvg.z0cak:
                    return Find("XTextChartData");
                case z0ZzZzmvg.z0lcj:
                    return Find("XTextChartElement");
                case z0ZzZzmvg.z0cwk:
                    return Find("XTextCheckBoxElementBase");
                case z0ZzZzmvg.z0bah:
                    return Find("XTextDocument");
                case z0ZzZzmvg.z0baj:
                    return Find("XTextDocument");
                case z0ZzZzmvg.z0kij:
                    return Find("XTextDocument");
                case z0ZzZzmvg.z0bwj:
                    return Find("XTextElement");
                case z0ZzZzmvg.z0izj:
                    return Find("XTextElement");
                case z0ZzZzmvg.z0lbj:
                    return Find("XTextElement");
                case z0ZzZzmvg.z0cvj:
                    return Find("XTextSignImageElement");
                case z0ZzZzmvg.z0pnj:
                    return Find("XTextInputFieldElement");
                case z0ZzZzmvg.z0qmj:
                    return Find("XTextInputFieldElement");
                case z0ZzZzmvg.z0swk:
                    return Find("XTextInputFieldElement");
                case z0ZzZzmvg.z0ufh:
                    return Find("XTextInputFieldElement");
                case z0ZzZzmvg.z0clj:
                    return Find("XTextInputFieldElementBase");
                case z0ZzZzmvg.z0gqh:
                    return Find("XTextInputFieldElementBase");
                case z0ZzZzmvg.z0kwk:
                    return Find("XTextMedicalExpressionFieldElement");
                case z0ZzZzmvg.z0rmj:
                    return Find("XTextSubDocumentElement");
                case z0ZzZzmvg.z0hok:
                    return Find("XTextTableElement");
                case z0ZzZzmvg.z0vuj:
                    return Find("z0ZzZzlph");
                case z0ZzZzmvg.z0swj:
                    return Find("z0ZzZznmg");
                case z0ZzZzmvg.z0yoj:
                    return Find("z0ZzZzbmg");
                case z0ZzZzmvg.z0atj:
                    return Find("z0ZzZzvek");
                case z0ZzZzmvg.z0fsh:
                    return Find("z0ZzZzvyk");
                case z0ZzZzmvg.z0gsk:
                    return Find("z0ZzZzwgj");
                case z0ZzZzmvg.z0dwj:
                    return Find("z0ZzZzyyk");
                case z0ZzZzmvg.z0unj_jiejie20250110151206:
                    return Find("z0ZzZzzek");
                case z0ZzZzmvg.z0vik:
                    return FindOrObject("XTextButtonElement");
                case z0ZzZzmvg.z0qkh:
                    return FindOrObject("XTextChartElement");
                case z0ZzZzmvg.z0umj:
                    return FindOrObject("XTextCheckBoxElement");
                case z0ZzZzmvg.z0vcj:
                    return FindOrObject("XTextControlHostElement");
                case z0ZzZzmvg.z0ppj:
                    return FindOrObject("XTextDocumentBodyElement");
                case z0ZzZzmvg.z0djh:
                    return FindOrObject("XTextDocumentFooterElement");
                case z0ZzZzmvg.z0usj:
                    return FindOrObject("XTextDocumentFooterForFirstPageElement");
                case z0ZzZzmvg.z0sah:
                    return FindOrObject("XTextDocumentHeaderElement");
                case z0ZzZzmvg.z0xgh:
                    return FindOrObject("XTextDocumentHeaderForFirstPageElement");
                case z0ZzZzmvg.z0xdh:
                    return FindOrObject("XTextHorizontalLineElement");
                case z0ZzZzmvg.z0xlj:
                    return FindOrObject("XTextImageElement");
                case z0ZzZzmvg.z0huj:
                    return FindOrObject("XTextLabelElement");
                case z0ZzZzmvg.z0uok:
                    return FindOrObject("XTextLineBreakElement");
                case z0ZzZzmvg.z0jzj:
                    return FindOrObject("XTextMediaElement");
                case z0ZzZzmvg.z0mqh:
                    return FindOrObject("XTextNewBarcodeElement");
                case z0ZzZzmvg.z0cqk:
                    return FindOrObject("XTextNewMedicalExpressionElement");
                case z0ZzZzmvg.z0nsk:
                    return FindOrObject("XTextPageBreakElement");
                case z0ZzZzmvg.z0fpj:
                    return FindOrObject("XTextPageInfoElement");
                case z0ZzZzmvg.z0sbj:
                    return FindOrObject("XTextParagraphFlagElement");
                case z0ZzZzmvg.z0vjj:
                    return FindOrObject("XTextRadioBoxElement");
                case z0ZzZzmvg.z0lah:
                    return FindOrObject("XTextSectionElement");
                case z0ZzZzmvg.z0rah:
                    return FindOrObject("XTextSignImageElement");
                case z0ZzZzmvg.z0dqk:
                    return FindOrObject("XTextStringElement");
                case z0ZzZzmvg.z0glj:
                    return FindOrObject("XTextSubDocumentElement");
                case z0ZzZzmvg.z0ymj_jiejie20250110151206:
                    return FindOrObject("XTextTDBarcodeElement");
                case z0ZzZzmvg.z0jyj:
                    return FindOrObject("XTextTableCellElement");
                case z0ZzZzmvg.z0fsk:
                    return FindOrObject("XTextTableColumnElement");
                case z0ZzZzmvg.z0szk:
                    return FindOrObject("XTextTableElement");
                case z0ZzZzmvg.z0zfh:
                    return FindOrObject("XTextTableRowElement");
                case z0ZzZzmvg.z0nzj:
                    return typeof(System.Collections.Generic.IList<>);
                case z0ZzZzmvg.z0bqh:
                    return typeof(System.Collections.Generic.List<>);
                case z0ZzZzmvg.z0awh:
                    return typeof(System.Collections.IList);
                case z0ZzZzmvg.z0fik:
                    return typeof(System.ObsoleteAttribute);
                case z0ZzZzmvg.z0kuk:
                    return typeof(System.ComponentModel.Component);
                case z0ZzZzmvg.z0wjj:
                    return typeof(System.ComponentModel.EditorAttribute);
                case z0ZzZzmvg.z0kik:
                    return typeof(System.ComponentModel.IComponent);
                case z0ZzZzmvg.z0clh:
                    return typeof(System.DateTime);
                case z0ZzZzmvg.z0gbj:
                    return typeof(System.Delegate);
                case z0ZzZzmvg.z0erj:
                    return typeof(System.Drawing.Color);
                case z0ZzZzmvg.z0fbj:
                    return typeof(System.Drawing.Design.UITypeEditor);
                case z0ZzZzmvg.z0ygj:
                    return typeof(System.Drawing.Drawing2D.InterpolationMode);
                case z0ZzZzmvg.z0chh:
                    return typeof(System.Drawing.Drawing2D.SmoothingMode);
                case z0ZzZzmvg.z0dnj:
                    return typeof(System.Drawing.KnownColor);
                case z0ZzZzmvg.z0udj:
                    return typeof(System.Drawing.StringAlignment);
                case z0ZzZzmvg.z0paj:
                    return typeof(System.EventHandler);
                case z0ZzZzmvg.z0vnj:
                    return typeof(System.EventHandler);
                case z0ZzZzmvg.z0rnk:
                    return typeof(System.FlagsAttribute);
                case z0ZzZzmvg.z0kej:
                    return typeof(System.Reflection.AssemblyCompanyAttribute);
                case z0ZzZzmvg.z0qtj:
                    return typeof(System.Reflection.AssemblyCopyrightAttribute);
                case z0ZzZzmvg.z0wok:
                    return typeof(System.Reflection.AssemblyDescriptionAttribute);
                case z0ZzZzmvg.z0ztk_jiejie20250110151206:
                    return typeof(System.Reflection.AssemblyProductAttribute);
                case z0ZzZzmvg.z0grj:
                    return typeof(System.Reflection.AssemblyTitleAttribute);
                case z0ZzZzmvg.z0jdk:
                    return typeof(System.TimeSpan);
                case z0ZzZzmvg.z0nwh:
                    return typeof(System.Windows.Forms.Control);
                case z0ZzZzmvg.z0wsj:
                    return typeof(System.Windows.Forms.Design.IWindowsFormsEditorService);
                case z0ZzZzmvg.z0vwj:
                    return typeof(System.Xml.Serialization.XmlIgnoreAttribute);
                case z0ZzZzmvg.z0fqj:
                    return typeof(System.Xml.Serialization.XmlTypeAttribute);
                case z0ZzZzmvg.z0hrk:
                    return typeof(bool);
                case z0ZzZzmvg.z0mmj:
                    return typeof(bool);
                case z0ZzZzmvg.z0llj:
                    return typeof(byte);
                case z0ZzZzmvg.z0wmk:
                    return typeof(char);
                case z0ZzZzmvg.z0ilh:
                    return typeof(decimal);
                case z0ZzZzmvg.z0zpj:
                    return typeof(double);
                case z0ZzZzmvg.z0osj:
                    return typeof(float);
                case z0ZzZzmvg.z0yfj:
                    return typeof(int);
                case z0ZzZzmvg.z0wnk:
                    return typeof(long);
                case z0ZzZzmvg.z0iij:
                    return typeof(object);
                case z0ZzZzmvg.z0olh:
                    return typeof(object);
                case z0ZzZzmvg.z0ejj:
                    return typeof(sbyte);
                case z0ZzZzmvg.z0dgh:
                    return typeof(short);
                case z0ZzZzmvg.z0xrj:
                    return typeof(string);
                case z0ZzZzmvg.z0ezj:
                    return typeof(uint);
                case z0ZzZzmvg.z0psh:
                    return typeof(ulong);
                case z0ZzZzmvg.z0poj:
                    return typeof(int);
                case z0ZzZzmvg.z0jfh:
                    return typeof(void);
                case z0ZzZzmvg.z0abk:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0cxj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0dek:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0drk:
                    return typeof(z0ZzZzeaj);
                case z0ZzZzmvg.z0frk:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0hbk_jiejie20250110151206:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0jgh:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0leh:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0lmj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0nhh:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0otj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0pbj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0pkh_caldavel20250110151206:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0qfh:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0qpj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0toj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0tuj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0woj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0xuj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0yjh_jiejie20250110151206:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0yqj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0yyk:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0zrk:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0zvj:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0zwh:
                    return typeof(z0ZzZzsxg);
                case z0ZzZzmvg.z0zzk:
                    return typeof(z0ZzZzsxg);
                default:
                    return typeof(object);
            }
        }

        /// <summary>
        /// Finds a type of this assembly by name, or gives <see cref="object"/> when there is
        /// none, for lists that take every entry as a type.
        /// </summary>
        private static Type FindOrObject(string name)
        {
            return Find(name) ?? typeof(object);
        }

        /// <summary>
        /// Finds a type of this assembly by full name, or else by its simple name. Returns null
        /// when the assembly holds no such type.
        /// </summary>
        private static Type Find(string name)
        {
            Assembly assembly = typeof(z0ZzZzsxg).Assembly;
            Type type = assembly.GetType(name, false);
            if (type != null)
            {
                return type;
            }
            lock (typeof(z0ZzZzsxg))
            {
                if (typesByName == null)
                {
                    Type[] types;
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        types = ex.Types;
                    }
                    Dictionary<string, Type> map = new Dictionary<string, Type>();
                    foreach (Type item in types)
                    {
                        if (item != null && !map.ContainsKey(item.Name))
                        {
                            map[item.Name] = item;
                        }
                    }
                    typesByName = map;
                }
                typesByName.TryGetValue(name, out type);
                return type;
            }
        }
    }
}
