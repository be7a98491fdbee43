using System.Drawing;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        internal static XTextDirectoryFieldElement z0qdk(z0ZzZznmk reader, XTextDirectoryFieldElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0uuk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0jbj)
                {
                    element.z0zfk(reader.z0kdk(z0ZzZzvmk.z0ssk));
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    element.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                }
                else if (name == z0ZzZzvmk.z0taj)
                {
                    element.DisplayLevel = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Elements = z0qdk(reader, new XTextElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0qkj)
                {
                    element.EnableHighlight = (EnableState)reader.z0kdk(z0ZzZzvmk.z0gxk);
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    ((XTextElement)element).ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0oik)
                {
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0dyk)
                {
                    element.AcceptTab = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0zej)
                {
                    element.Alignment = (StringAlignment)reader.z0kdk(z0ZzZzvmk.z0xok);
                }
                else if (name == z0ZzZzvmk.z0tek)
                {
                    element.AutoFixFontSize = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dxk)
                {
                    element.AutoFixTextMode = (DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                }
                else if (name == z0ZzZzvmk.z0xvk)
                {
                    element.AutoHideMode = (ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                }
                else if (name == z0ZzZzvmk.z0iwk)
                {
                    element.z0ddk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0kvk)
                {
                    element.BackgroundTextColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0eok)
                {
                    ((XTextFieldElementBase)element).z0ldk(reader.z0kdk(z0ZzZzvmk.z0wuj));
                }
                else if (name == z0ZzZzvmk.z0tmk_caldavel20250110151206)
                {
                    element.BorderColor = reader.z0kdk(z0lsk);
                }
                else if (name == z0ZzZzvmk.z0qak)
                {
                    element.BorderTextPosition = (RenraNia.Writer.Dom.DCBorderTextPosition)reader.z0kdk(z0ZzZzvmk.z0vjj);
                }
                else if (name == z0ZzZzvmk.z0ayk)
                {
                    element.BringoutToSave = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0txk)
                {
                    element.CanBeReferenced = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pgj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.z0ddk(z0qdk(reader, new DCContentLockInfo()));
                    }
                }
                else if (name == z0ZzZzvmk.z0gfj)
                {
                    element.ContentReadonlyExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.CopySource = z0qdk(reader, new CopySourceInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0vwj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.DataFeedback = z0qdk(reader, new DataFeedbackInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0dtk)
                {
                    element.DataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0imk)
                {
                    element.DefaultValue = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zpj)
                {
                    element.DefaultValueForValueBinding = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    element.Deleteable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0wgj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.DisplayFormat = z0qdk(reader, new ValueFormater());
                    }
                }
                else if (name == z0ZzZzvmk.z0uck)
                {
                    element.ElementIDForEditableDependent = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    element.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.EmitDataSource = z0qdk(reader, new DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0itj)
                {
                    element.EnablePermission = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0rnj)
                {
                    element.EnableValueValidate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    element.z0cdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0rtj)
                {
                    element.z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0rsj)
                {
                    ((XTextFieldElementBase)element).z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0tbk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.EventExpressions = z0qdk(reader, new EventExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    element.z0idk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dvj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Expressions = z0qdk(reader, new DomExpressionList());
                    }
                }
                else if (name == z0ZzZzvmk.z0nvk)
                {
                    element.z0gdk(reader.z0kdk(z0ZzZzvmk.z0ttj));
                }
                else if (name == z0ZzZzvmk.z0lwj)
                {
                    element.HiddenPrintWhenEmpty = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0lvk)
                {
                    element.InnerValue = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    element.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    element.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0oij)
                {
                    element.z0ldk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0bvk)
                {
                    ((XTextFieldElementBase)element).z0zfk(reader.z0kdk(z0ZzZzvmk.z0wuj));
                }
                else if (name == z0ZzZzvmk.z0fkj)
                {
                    element.LimitedInputChars = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0czk)
                {
                    element.MaxInputLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0hej)
                {
                    element.MoveFocusHotKey = z0ZzZzgpj<MoveFocusHotKeys>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0wrj)
                {
                    element.z0edk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0kdj)
                {
                    element.z0ldk(reader.z0kdk(z0ZzZzvmk.z0ook));
                }
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0rbj)
                {
                    element.PrintVisibilityExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.PropertyExpressions = z0qdk(reader, new PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ksj)
                {
                    element.ReferencedDataName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.z0ddk(z0qdk(reader, new VBScriptItemList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0jik)
                {
                    element.z0jdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0dnk)
                {
                    element.ShowPageIndex = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0lvj)
                {
                    element.SpecifyWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0thj)
                {
                    element.StartBorderText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0gjj)
                {
                    element.TabIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0bmj)
                {
                    element.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0waj)
                {
                    element.TextColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    element.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yqk)
                {
                    element.TransparentEncryptMode = (DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                }
                else if (name == z0ZzZzvmk.z0ivk)
                {
                    element.z0hdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ibk)
                {
                    element.UserEditable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    element.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xyk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.ValidateStyle = z0qdk(reader, new ValueValidateStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0luj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.ValueBinding = z0qdk(reader, new XDataBinding());
                    }
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fgj)
                {
                    element.z0jdk(reader.z0kdk(z0ZzZzvmk.z0wpk));
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0unk)
                {
                    element.VisibleExpression = reader.z0wdk();
                }
                else
                {
                    reader.z0kdk(element, name);
                }
            }
            return element;
        }
    }
}
