using System.Drawing;
using System.Xml;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;

namespace zzz
{
    /// <summary>
    /// Hand-written XML readers of element kinds, converted from the internal format's readers of
    /// them (same names, same setters); the writers of this format write single values as
    /// attributes and nested parts and lists as child elements.
    /// </summary>
    public static partial class z0ZzZzvmk
    {

        /// <summary>
        /// Reads a XTextBeanFieldElement written under the names the internal format's reader of it
        /// (DocumentJsonSerializer.BeanFieldReader.cs) uses: single values from the attributes, nested parts and lists from the
        /// child elements of those names. Other children go to the reader with the element.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextBeanFieldElement z0qdk(z0ZzZzxmk source, RenraNia.Writer.Dom.XTextBeanFieldElement element)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0cgj)
                {
                    element.ID = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0oik)
                {
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dyk)
                {
                    element.AcceptTab = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0dxk)
                {
                    element.AutoFixTextMode =(RenraNia.Writer.Dom.DCAutoFixTextMode) z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    element.AutoHideMode =(RenraNia.Writer.Dom.ContainerAutoHideMode) z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0kvk)
                {
                    element.BackgroundTextColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0tdk);
                }
                else if (name == (object)z0eok)
                {
                    element.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0tmk_jiejie20250110151206)
                {
                    element.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0lsk);
                }
                else if (name == (object)z0ayk)
                {
                    element.BringoutToSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    element.CanBeReferenced = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    element.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (name == (object)z0gfj)
                {
                    element.ContentReadonlyExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    element.DataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    element.DefaultValueForValueBinding = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    element.Deleteable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    element.ElementIDForEditableDependent = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    element.EmitDataFieldName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0itj)
                {
                    element.EnablePermission =(RenraNia.Writer.DCBooleanValue) z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0rnj)
                {
                    element.EnableValueValidate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    element.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0rtj)
                {
                    element.z0zfk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0rsj)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0idk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0lwj)
                {
                    element.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    element.JavaScriptForClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    element.JavaScriptForDoubleClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0bvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0fkj)
                {
                    element.LimitedInputChars = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    element.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    element.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility =(RenraNia.Writer.ElementVisibility) z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    element.PrintVisibilityExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    element.ReferencedDataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0thj)
                {
                    element.z0ldk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0waj)
                {
                    element.TextColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0tdk);
                }
                else if (name == (object)z0xoj)
                {
                    element.ToolTip = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    element.TransparentEncryptMode =(RenraNia.Writer.Dom.DCEncryptMode) z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0dvk)
                {
                    element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    element.VisibleExpression = source.z0zfk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0ysk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Elements = z0qdk(source, new RenraNia.Writer.Dom.XTextElementList());
                        }
                    }
                    else if (name == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(source, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (name == (object)z0pgj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ddk(z0qdk(source, new RenraNia.Writer.Dom.DCContentLockInfo()));
                        }
                    }
                    else if (name == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.CopySource = z0qdk(source, new RenraNia.Writer.Dom.CopySourceInfo());
                        }
                    }
                    else if (name == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DataFeedback = z0qdk(source, new RenraNia.Writer.Data.DataFeedbackInfo());
                        }
                    }
                    else if (name == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.EmitDataSource = z0qdk(source, new RenraNia.Writer.Data.DCEmitDataSource());
                        }
                    }
                    else if (name == (object)z0dvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Expressions = z0qdk(source, new RenraNia.Writer.Script.DomExpressionList());
                        }
                    }
                    else if (name == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.PropertyExpressions = z0qdk(source, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                        }
                    }
                    else if (name == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ddk(z0qdk(source, new RenraNia.Writer.Script.VBScriptItemList()));
                        }
                    }
                    else if (name == (object)z0xyk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValidateStyle = z0qdk(source, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (name == (object)z0luj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValueBinding = z0qdk(source, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        source.z0zfk(element, name);
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return element;
        }

        /// <summary>
        /// Reads a XTextCheckBoxElement written under the names the internal format's reader of it
        /// (DocumentJsonSerializer.CheckBoxReader.cs) uses: single values from the attributes, nested parts and lists from the
        /// child elements of those names. Other children go to the reader with the element.
        /// </summary>
        internal static XTextCheckBoxElement z0qdk(z0ZzZzxmk source, XTextCheckBoxElement obj)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0cgj)
                {
                    ((XTextElement)obj).ID = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    obj.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    obj.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0ftk)
                {
                    obj.CheckValue = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0opj)
                {
                    obj.GroupName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    obj.Name = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    ((XTextObjectElement)obj).z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qtk)
                {
                    obj.CheckAlignLeft = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ctj)
                {
                    obj.Caption = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0jek)
                {
                    obj.Checked = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0lhj)
                {
                    obj.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0aij));
                }
                else if (name == (object)z0syj)
                {
                    obj.AutoHeightForMultiline = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ayk)
                {
                    obj.BringoutToSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    obj.CanBeReferenced = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0vaj)
                {
                    obj.CaptionAlign =(StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (name == (object)z0ztk)
                {
                    obj.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qtj)
                {
                    obj.CheckBoxVisible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0epk)
                {
                    obj.CheckboxVisibility = z0ZzZzgpj<RenderVisibility>.z0zfk(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    obj.ContentReadonly =(ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (name == (object)z0cvk)
                {
                    obj.ControlStyle =(CheckBoxControlStyle)z0ZzZzcmk.z0zfk(reader.Value, z0edj);
                }
                else if (name == (object)z0dtk)
                {
                    obj.DataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0vrk)
                {
                    obj.DefaultCheckedForValueBinding = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    obj.z0gdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0qkj)
                {
                    obj.EnableHighlight =(EnableState)z0ZzZzcmk.z0zfk(reader.Value, z0gxk);
                }
                else if (name == (object)z0unj)
                {
                    ((XTextObjectElement)obj).z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0gbk)
                {
                    obj.z0hdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    ((XTextObjectElement)obj).z0zfk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0zwj)
                {
                    obj.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    obj.z0fdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0tzk)
                {
                    ((XTextObjectElement)obj).z0ldk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0vej)
                {
                    obj.Multiline = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0sdj)
                {
                    obj.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0iak)
                {
                    obj.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0jvk)
                {
                    obj.PrintTextForChecked = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0qsk)
                {
                    obj.PrintTextForUnChecked = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    obj.PrintVisibility =(ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0dwj)
                {
                    obj.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0sij));
                }
                else if (name == (object)z0kwj)
                {
                    obj.Readonly = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    obj.ReferencedDataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0fnk)
                {
                    obj.Requried = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hyj)
                {
                    obj.z0kdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0xoj)
                {
                    obj.z0jdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0dvk)
                {
                    ((XTextObjectElement)obj).z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0kyj)
                {
                    obj.ValueExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    obj.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0pok)
                {
                    obj.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0mqk)
                {
                    obj.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vek);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return obj;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.Attributes = z0qdk(source, new XAttributeList());
                        }
                    }
                    else if (name == (object)z0luj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.ValueBinding = z0qdk(source, new XDataBinding());
                        }
                    }
                    else if (name == (object)z0tbk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.EventExpressions = z0qdk(source, new EventExpressionInfoList());
                        }
                    }
                    else if (name == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.DataFeedback = z0qdk(source, new DataFeedbackInfo());
                        }
                    }
                    else if (name == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.z0zfk(z0qdk(source, new DCEmitDataSource()));
                        }
                    }
                    else if (name == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.LinkInfo = z0qdk(source, new HyperlinkInfo());
                        }
                    }
                    else if (name == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.z0zfk(z0qdk(source, new PropertyExpressionInfoList()));
                        }
                    }
                    else if (name == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            obj.ScriptItems = z0qdk(source, new VBScriptItemList());
                        }
                    }
                    else if (name == (object)z0xxk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            UserHistoryInfoList histories = z0qdk(source, new UserHistoryInfoList());
                            if (histories.Count > 0)
                            {
                                obj.SetUserTrace(histories);
                            }
                        }
                    }
                    else
                    {
                        source.z0zfk(obj, name);
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return obj;
        }

        /// <summary>
        /// Reads a XTextControlHostElement written under the names the internal format's reader of it
        /// (DocumentJsonSerializer.ControlHostReader.cs) uses: single values from the attributes, nested parts and lists from the
        /// child elements of those names. Other children go to the reader with the element.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextControlHostElement z0qdk(z0ZzZzxmk source, RenraNia.Writer.Dom.XTextControlHostElement element)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0lkj)
                {
                    element.AllowUserResize =(RenraNia.WinForms.ResizeableType)z0ZzZzcmk.z0zfk(reader.Value, z0eoj);
                }
                else if (name == (object)z0rzk)
                {
                    element.ContentReadonly =(RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (name == (object)z0lrj)
                {
                    element.ControlType =(RenraNia.Writer.Dom.HostedControlType)z0ZzZzcmk.z0zfk(reader.Value, z0azk);
                }
                else if (name == (object)z0ehj)
                {
                    element.DelayLoadControl = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0bdj)
                {
                    element.EnableViewState = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    element.z0gdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0unj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0yuj)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0gbk)
                {
                    element.z0hdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0zfk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0ktk)
                {
                    element.HostMode =(RenraNia.Writer.Dom.ObjectHostMode)z0ZzZzcmk.z0zfk(reader.Value, z0etj);
                }
                else if (name == (object)z0xfj)
                {
                    element.z0fdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0tzk)
                {
                    element.z0ldk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0ock)
                {
                    element.Name = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0okj)
                {
                    element.OptionsPropertyName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility =(RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0hjj)
                {
                    element.SavePreviewImage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hyj)
                {
                    element.z0kdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    element.Text = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    element.z0jdk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0tjj)
                {
                    element.TypeFullName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0dvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gnj_caldavel20250110151206)
                {
                    element.VAlign =(RenraNia.Drawing.VerticalAlignStyle)z0ZzZzcmk.z0zfk(reader.Value, z0srj);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0erj)
                {
                    element.ValuePropertyName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vek);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(source, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (name == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(source, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (name == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(source, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if (name == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(source, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (name == (object)z0nej_caldavel20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(source, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else if (name == (object)z0pvk)
                    {
                        // Each parameter stands in its own z0kej element, as the writer
                        // (z0ZzZzvmk.ControlHostWriter.cs) writes them.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            RenraNia.Writer.Dom.ObjectParameterList parameters = new RenraNia.Writer.Dom.ObjectParameterList();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType itemType = reader.NodeType;
                            while (itemType != XmlNodeType.EndElement && itemType != XmlNodeType.None)
                            {
                                if (itemType == XmlNodeType.Element && reader.LocalName == (object)z0kej)
                                {
                                    parameters.Add(z0qdk(source, new RenraNia.Writer.Dom.ObjectParameter()));
                                }
                                else
                                {
                                    reader.Skip();
                                }
                                reader.MoveToContent();
                                itemType = reader.NodeType;
                            }
                            reader.ReadEndElement();
                            element.Parameters = parameters;
                        }
                    }
                    else if (name == (object)z0wkj)
                    {
                        // The preview image is base64 text in its own element.
                        string text = reader.ReadElementString();
                        element.PreviewImageData = text.Length == 0 ? null : System.Convert.FromBase64String(text);
                    }
                    else if (name == (object)z0otj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(source, new RenraNia.Writer.Data.XMLViewStateBag()));
                        }
                    }
                    else
                    {
                        source.z0zfk(element, name);
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return element;
        }

        /// <summary>
        /// Reads a XTextSectionElement written under the names the internal format's reader of it
        /// (DocumentJsonSerializer.SectionReader.cs) uses: single values from the attributes, nested parts and lists from the
        /// child elements of those names. Other children go to the reader with the element.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextSectionElement z0qdk(z0ZzZzxmk source, RenraNia.Writer.Dom.XTextSectionElement p1)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0hmk)
                {
                    p1.CompressOwnerLineSpacing = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0cgj)
                {
                    p1.ID = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0ock)
                {
                    p1.Name = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0agj)
                {
                    p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0oik)
                {
                    p1.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dyk)
                {
                    p1.AcceptTab = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0dxk)
                {
                    p1.AutoFixTextMode =(RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    p1.AutoHideMode =(RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0ayk)
                {
                    p1.BringoutToSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    p1.CanBeReferenced = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    p1.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (name == (object)z0gfj)
                {
                    p1.ContentReadonlyExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    p1.DataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    p1.DefaultValueForValueBinding = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    p1.Deleteable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    p1.ElementIDForEditableDependent = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    p1.EmitDataFieldName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0jak)
                {
                    p1.EnableCollapse = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0itj)
                {
                    p1.EnablePermission =(RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
                }
                else if (name == (object)z0rnj)
                {
                    p1.EnableValueValidate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0jfj)
                {
                    p1.EnabledTransprentEncrypt = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    p1.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    p1.z0idk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0toj)
                {
                    p1.ExpendForDataBinding = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0baj)
                {
                    p1.ForeColorForCollapsed = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0rdk);
                }
                else if (name == (object)z0lwj)
                {
                    p1.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ngj)
                {
                    p1.InsertEmptyPageForNewPage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0shj)
                {
                    p1.IsCollapsed = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    p1.JavaScriptForClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    p1.JavaScriptForDoubleClick = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0fkj)
                {
                    p1.LimitedInputChars = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    p1.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0lgj)
                {
                    p1.NewPage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    p1.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    p1.PrintVisibility =(RenraNia.Writer.ElementVisibility) z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    p1.PrintVisibilityExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    p1.ReferencedDataName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0syk)
                {
                    p1.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0fqk)
                {
                    p1.SpecifyHeight = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0tbj)
                {
                    p1.Title = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    p1.ToolTip = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    p1.TransparentEncryptMode =(RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0dvk)
                {
                    p1.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    p1.ValueExpression = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    p1.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    p1.VisibleExpression = source.z0zfk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Attributes = z0qdk(source, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (name == (object)z0ysk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Elements = z0qdk(source, new RenraNia.Writer.Dom.XTextElementList());
                        }
                    }
                    else if (name == (object)z0pgj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.z0ddk(z0qdk(source, new RenraNia.Writer.Dom.DCContentLockInfo()));
                        }
                    }
                    else if (name == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.CopySource = z0qdk(source, new RenraNia.Writer.Dom.CopySourceInfo());
                        }
                    }
                    else if (name == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.DataFeedback = z0qdk(source, new RenraNia.Writer.Data.DataFeedbackInfo());
                        }
                    }
                    else if (name == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.EmitDataSource = z0qdk(source, new RenraNia.Writer.Data.DCEmitDataSource());
                        }
                    }
                    else if (name == (object)z0dvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.Expressions = z0qdk(source, new RenraNia.Writer.Script.DomExpressionList());
                        }
                    }
                    else if (name == (object)z0yaj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.GridLine = z0qdk(source, new RenraNia.Printing.DCGridLineInfo());
                        }
                    }
                    else if (name == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.PropertyExpressions = z0qdk(source, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                        }
                    }
                    else if (name == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.z0ddk(z0qdk(source, new RenraNia.Writer.Script.VBScriptItemList()));
                        }
                    }
                    else if (name == (object)z0xyk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ValidateStyle = z0qdk(source, new RenraNia.Common.ValueValidateStyle());
                        }
                    }
                    else if (name == (object)z0luj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ValueBinding = z0qdk(source, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        source.z0zfk(p1, name);
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return p1;
        }

        /// <summary>
        /// Reads a XTextSubDocumentElement written under the names the internal format's reader of it
        /// (DocumentJsonSerializer.SubDocumentReader.cs) uses: single values from the attributes, nested parts and lists from the
        /// child elements of those names. Other children go to the reader with the element.
        /// </summary>
        internal static XTextSubDocumentElement z0qdk(z0ZzZzxmk source, XTextSubDocumentElement subDocElement)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ngj)
                {
                    subDocElement.InsertEmptyPageForNewPage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0shj)
                {
                    subDocElement.IsCollapsed = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    ((XTextElement)subDocElement).z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0wrj)
                {
                    subDocElement.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0tbj)
                {
                    subDocElement.Title = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0syk)
                {
                    subDocElement.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0lgj)
                {
                    subDocElement.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0gbk)
                {
                    subDocElement.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    subDocElement.z0idk(source.z0zfk(reader.Value));
                }
                else if (name == (object)z0cgj)
                {
                    subDocElement.ID = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    subDocElement.z0ddk(z0ZzZzcmk.z0zfk(reader.Value, z0gpj));
                }
                else if (name == (object)z0ayk)
                {
                    subDocElement.BringoutToSave = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0txk)
                {
                    subDocElement.CanBeReferenced = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0toj)
                {
                    subDocElement.ExpendForDataBinding = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    subDocElement.Name = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0agj)
                {
                    subDocElement.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    subDocElement.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hmk)
                {
                    subDocElement.CompressOwnerLineSpacing = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0jak)
                {
                    subDocElement.EnableCollapse = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0jfj)
                {
                    subDocElement.EnabledTransprentEncrypt = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0fqk)
                {
                    subDocElement.SpecifyHeight = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    subDocElement.ElementIDForEditableDependent = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    subDocElement.DefaultValueForValueBinding = source.z0zfk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return subDocElement;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0pgj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            subDocElement.z0ddk(z0qdk(source, new DCContentLockInfo()));
                        }
                    }
                    else if (name == (object)z0ysk && !reader.IsEmptyElement)
                    {
                        subDocElement.Elements = z0qdk(source, new RenraNia.Writer.Dom.XTextElementList());
                    }
                    else
                    {
                        source.z0zfk(subDocElement, name);
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return subDocElement;
        }

        /// <summary>
        /// Reads a YAxisInfo written under the names the internal format's reader of it
        /// (DocumentJsonSerializer.YAxisInfoReader.cs) uses: single values from the attributes, nested parts and lists from the
        /// child elements of those names. Other children go to the reader with the object.
        /// </summary>
        internal static global::RenraNia.TemperatureChart.YAxisInfo z0qdk(z0ZzZzxmk source, global::RenraNia.TemperatureChart.YAxisInfo info)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0pbj_jiejie20250110151206)
                {
                    info.AlertLineColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0cdk);
                }
                else if (name == (object)z0ock)
                {
                    info.Name = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tbj)
                {
                    info.Title = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0jjj)
                {
                    info.MaxValue = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0lik)
                {
                    info.MinValue = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0qyj)
                {
                    info.SymbolStyle =(global::RenraNia.TemperatureChart.ValuePointSymbolStyle)z0ZzZzcmk.z0zfk(reader.Value, z0bmk);
                }
                else if (name == (object)z0saj)
                {
                    info.ShadowName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0dsj)
                {
                    info.Style =(global::RenraNia.TemperatureChart.YAxisInfoStyle)z0ZzZzcmk.z0zfk(reader.Value, z0nsj);
                }
                else if (name == (object)z0rfj)
                {
                    info.ValueFormatString = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0chj)
                {
                    info.AllowInterrupt = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0vij)
                {
                    info.AllowOutofRange = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0haj)
                {
                    info.BottomPadding = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)bh)
                {
                    info.BottomTitle = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0doj)
                {
                    info.ClickToHide = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0xtk)
                {
                    info.ColorForDownValue = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0lsk);
                }
                else if (name == (object)z0ofj)
                {
                    info.ColorForPointValue = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0lsk);
                }
                else if (name == (object)z0mqj)
                {
                    info.ColorForUpValue = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0lsk);
                }
                else if (name == (object)z0cqk)
                {
                    info.DataSourceName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0owj)
                {
                    info.EnableLanternValue = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0bxk)
                {
                    info.HiddenValueTitleBackColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0odk);
                }
                else if (name == (object)z0apj)
                {
                    info.HighlightOutofNormalRange = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0npj)
                {
                    info.HollowCovertTargetName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tnk)
                {
                    info.InputTimePrecision =(global::RenraNia.TemperatureChart.DateTimePrecisionMode)z0ZzZzcmk.z0zfk(reader.Value, z0lwk);
                }
                else if (name == (object)z0hpk)
                {
                    info.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0jmj)
                {
                    info.IntCharSymbol = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0nnk)
                {
                    info.LanternValueColorForDownValue = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tsk)
                {
                    info.LanternValueColorForUpValue = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0cxk)
                {
                    info.LanternValueFieldName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0nbj)
                {
                    info.LanternValueTitle = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0ryk)
                {
                    info.LineStyleForLanternValue =(global::System.Drawing.Drawing2D.DashStyle)z0ZzZzcmk.z0zfk(reader.Value, z0caj);
                }
                else if (name == (object)z0kaj)
                {
                    info.LineWidth = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0ksk)
                {
                    info.MaxTextDisplayLength = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0puj)
                {
                    info.MergeIntoLeft = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rnk)
                {
                    info.RedLinePrintVisible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ogj)
                {
                    info.RedLineValue = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0zzk)
                {
                    info.RedLineWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0ufj)
                {
                    info.SeparatorLineVisible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0vtk)
                {
                    info.ShadowPointVisible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ybj)
                {
                    info.ShowLegendInRule = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0qck)
                {
                    info.ShowPointValue = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0grj)
                {
                    info.SpecifyLanternSymbolStyle =(global::RenraNia.TemperatureChart.ValuePointSymbolStyle)z0ZzZzcmk.z0zfk(reader.Value, z0bmk);
                }
                else if (name == (object)z0ojj)
                {
                    info.SpecifyTitleWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0onk)
                {
                    info.SymbolColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0lsk);
                }
                else if (name == (object)z0hhj)
                {
                    info.SymbolOffsetX = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0hpj)
                {
                    info.SymbolOffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0zuk)
                {
                    info.SymbolSize = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0muj)
                {
                    info.TimeFieldName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0cyj)
                {
                    info.TitleBackColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0tdk);
                }
                else if (name == (object)z0vck)
                {
                    info.TitleColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0cdk);
                }
                else if (name == (object)z0zyj)
                {
                    info.TitleValueDispalyFormat = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0noj)
                {
                    info.TitleVisible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0yak)
                {
                    info.TopPadding = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0ltj)
                {
                    info.ValueFieldName = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0xuj)
                {
                    info.ValuePrecision = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0aok)
                {
                    info.ValueTextBackColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0tdk);
                }
                else if (name == (object)z0erk)
                {
                    info.ValueVisible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0jqk)
                {
                    info.VerticalLine = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    info.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hbk)
                {
                    info.YSplitNum = z0ZzZzcmk.z0jdk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return info;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0amk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            info.AbNormalRangeSettings = z0qdk(source, new global::RenraNia.TemperatureChart.AbNormalRangeSettings());
                        }
                    }
                    else if (name == (object)z0ztj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            info.DataSource = z0qdk(source, new global::RenraNia.TemperatureChart.ValuePointDataSourceInfo());
                        }
                    }
                    else if (name == (object)z0rxk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            info.Font = z0qdk(source, new global::RenraNia.Drawing.XFontValue());
                        }
                    }
                    else if (name == (object)z0wtj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            info.ValueFont = z0qdk(source, new global::RenraNia.Drawing.XFontValue());
                        }
                    }
                    else if (name == (object)z0zwk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            global::RenraNia.TemperatureChart.YAxisScaleInfoList scales = z0qdk(source, new global::RenraNia.TemperatureChart.YAxisScaleInfoList());
                            if (scales.Count > 0)
                            {
                                info.Scales = scales;
                            }
                        }
                    }
                    else
                    {
                        source.z0zfk(info, name);
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return info;
        }

        /// <summary>
        /// Reads a TimeLineZoneInfo written under the names the internal format's reader of it
        /// (DocumentJsonSerializer.BarcodeElementWriter.cs) uses: single values from the attributes, nested parts and lists from the
        /// child elements of those names. Other children go to the reader with the object.
        /// </summary>
        internal static RenraNia.TemperatureChart.TimeLineZoneInfo z0qdk(z0ZzZzxmk source, RenraNia.TemperatureChart.TimeLineZoneInfo zone)
        {
            XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0xdj)
                {
                    zone.AlignToGrid = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hnj)
                {
                    zone.AutoTickFormatString = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0qnk)
                {
                    zone.AutoTickStepSeconds = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0bwj)
                {
                    zone.BackColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0tdk);
                }
                else if (name == (object)z0lyk)
                {
                    zone.EndTime = z0ZzZzcmk.z0kdk(reader.Value);
                }
                else if (name == (object)z0vdk)
                {
                    zone.GridLineColor = z0ZzZzxbj.z0zfk(reader.Value, DocumentJsonSerializer.z0tdk);
                }
                else if (name == (object)z0wsk)
                {
                    zone.GridLineStyle =(System.Drawing.Drawing2D.DashStyle)z0ZzZzcmk.z0zfk(reader.Value, z0caj);
                }
                else if (name == (object)z0ock)
                {
                    zone.Name = source.z0zfk(reader.Value);
                }
                else if (name == (object)z0tdj)
                {
                    zone.SpecifyTickWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0wwj)
                {
                    zone.StartTime = z0ZzZzcmk.z0kdk(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return zone;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == (object)z0xmj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            RenraNia.TemperatureChart.TickInfoList ticks = z0qdk(source, new RenraNia.TemperatureChart.TickInfoList());
                            if (ticks.Count > 0)
                            {
                                zone.Ticks = ticks;
                            }
                        }
                    }
                    else
                    {
                        source.z0zfk(zone, name);
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return zone;
        }

    }
}
