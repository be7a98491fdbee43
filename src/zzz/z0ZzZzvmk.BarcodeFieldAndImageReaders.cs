namespace zzz
{
    using RenraNia.Barcode;
    using RenraNia.Common;
    using RenraNia.Data;
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Extension.Medical;
    using RenraNia.Writer.Script;
    using System.Drawing;
    using System.Xml;

    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Reads XTextBarcodeFieldElement with the names its writer writes, as the other format's
        /// reader of this element does: values from attributes, lists and objects from child
        /// elements. Other child elements go to serializer.z0zfk.
        /// </summary>
        internal static XTextBarcodeFieldElement z0qdk(z0ZzZzxmk serializer, XTextBarcodeFieldElement element)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0cgj)
                {
                    ((XTextElement)element).ID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0oik)
                {
                    element.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.Value);
                }
                else if (name == (object)z0dyk)
                {
                    element.AcceptTab = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0zej)
                {
                    element.Alignment = (StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (name == (object)z0lmj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0tek)
                {
                    element.z0jdk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0dxk)
                {
                    element.AutoFixTextMode = (DCAutoFixTextMode)z0ZzZzcmk.z0zfk(reader.Value, z0wbk);
                }
                else if (name == (object)z0xvk)
                {
                    element.AutoHideMode = (ContainerAutoHideMode)z0ZzZzcmk.z0zfk(reader.Value, z0ghj);
                }
                else if (name == (object)z0iwk)
                {
                    element.z0ddk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0kvk)
                {
                    element.BackgroundTextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0eok)
                {
                    ((XTextFieldElementBase)element).z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0hwk)
                {
                    element.BarcodeStyle = (BarcodeStyle)z0ZzZzcmk.z0zfk(reader.Value, z0aej);
                }
                else if (name == (object)z0tmk_jiejie20250110151206)
                {
                    element.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0ubk);
                }
                else if (name == (object)z0qak)
                {
                    element.BorderTextPosition = (RenraNia.Writer.Dom.DCBorderTextPosition)z0ZzZzcmk.z0zfk(reader.Value, z0vjj);
                }
                else if (name == (object)z0jbj)
                {
                    element.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0ssk));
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
                    element.ContentReadonlyExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0dtk)
                {
                    element.DataName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0imk)
                {
                    element.DefaultValue = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0zpj)
                {
                    element.DefaultValueForValueBinding = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    element.Deleteable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uck)
                {
                    element.ElementIDForEditableDependent = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    element.EmitDataFieldName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0unj)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qkj)
                {
                    element.EnableHighlight = (EnableState)z0ZzZzcmk.z0zfk(reader.Value, z0gxk);
                }
                else if (name == (object)z0itj)
                {
                    element.EnablePermission = (DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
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
                    element.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0rsj)
                {
                    ((XTextFieldElementBase)element).z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0idk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0nvk)
                {
                    element.z0gdk(z0ZzZzcmk.z0zfk(reader.Value, z0ttj));
                }
                else if (name == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0lwj)
                {
                    element.HiddenPrintWhenEmpty = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0lvk)
                {
                    element.InnerValue = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    element.JavaScriptForClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    element.JavaScriptForDoubleClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0oij)
                {
                    element.z0ldk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0bvk)
                {
                    ((XTextFieldElementBase)element).z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0wuj));
                }
                else if (name == (object)z0fkj)
                {
                    element.LimitedInputChars = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0czk)
                {
                    element.MaxInputLength = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0byk)
                {
                    element.MinBarWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0hej)
                {
                    element.MoveFocusHotKeys = z0ZzZzgpj<MoveFocusHotKeys>.z0zfk(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    element.Name = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0wrj)
                {
                    element.z0edk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0kdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0ook));
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0rbj)
                {
                    element.PrintVisibilityExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ksj)
                {
                    element.ReferencedDataName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0jik)
                {
                    element.z0jdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0fik)
                {
                    element.ShowText = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0lvj)
                {
                    element.SpecifyWidth = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0thj)
                {
                    element.StartBorderText = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0gjj)
                {
                    element.TabIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0bmj)
                {
                    ((XTextInputFieldElementBase)element).z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0ckj)
                {
                    element.TextAlignment = (StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (name == (object)z0waj)
                {
                    element.TextColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0xoj)
                {
                    element.ToolTip = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0yqk)
                {
                    element.TransparentEncryptMode = (DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0ivk)
                {
                    element.z0hdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0ibk)
                {
                    element.UserEditable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0dvk)
                {
                    element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0fgj)
                {
                    element.ContentViewEncryptType = (RenraNia.Writer.ContentViewEncryptType)z0ZzZzcmk.z0zfk(reader.Value, z0wpk);
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0unk)
                {
                    element.VisibleExpression = serializer.z0zfk(reader.Value);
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
                    string localName = reader.LocalName;
                    if (localName == (object)z0ysk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Elements = z0qdk(serializer, new XTextElementList());
                        }
                    }
                    else if (localName == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(serializer, new XAttributeList());
                        }
                    }
                    else if (localName == (object)z0pgj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ddk(z0qdk(serializer, new DCContentLockInfo()));
                        }
                    }
                    else if (localName == (object)z0ptj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.CopySource = z0qdk(serializer, new CopySourceInfo());
                        }
                    }
                    else if (localName == (object)z0vwj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DataFeedback = z0qdk(serializer, new DataFeedbackInfo());
                        }
                    }
                    else if (localName == (object)z0wgj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.DisplayFormat = z0qdk(serializer, new ValueFormater());
                        }
                    }
                    else if (localName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.EmitDataSource = z0qdk(serializer, new DCEmitDataSource());
                        }
                    }
                    else if (localName == (object)z0tbk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(serializer, new EventExpressionInfoList()));
                        }
                    }
                    else if (localName == (object)z0dvj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Expressions = z0qdk(serializer, new DomExpressionList());
                        }
                    }
                    else if (localName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.PropertyExpressions = z0qdk(serializer, new PropertyExpressionInfoList());
                        }
                    }
                    else if (localName == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0ddk(z0qdk(serializer, new VBScriptItemList()));
                        }
                    }
                    else if (localName == (object)z0xyk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValidateStyle = z0qdk(serializer, new ValueValidateStyle());
                        }
                    }
                    else if (localName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValueBinding = z0qdk(serializer, new XDataBinding());
                        }
                    }
                    else
                    {
                        serializer.z0zfk(element, localName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return element;
        }

        /// <summary>
        /// Reads XTextImageElement with the names its writer writes, as the other format's
        /// reader of this element does: values from attributes, lists and objects from child
        /// elements. Other child elements go to serializer.z0zfk.
        /// </summary>
        internal static XTextImageElement z0qdk(z0ZzZzxmk serializer, XTextImageElement element)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    element.Name = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0zqj)
                {
                    element.z0jdk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0fmj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0roj)
                {
                    element.TransparentColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (name == (object)z0mqk)
                {
                    element.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0vek));
                }
                else if (name == (object)z0rsk)
                {
                    element.AdditionShapeFixSize = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0uek)
                {
                    element.Alt = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (name == (object)z0igj)
                {
                    element.CustomAdditionShapeContent = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    element.z0kdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0cik)
                {
                    element.z0gdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0bjj)
                {
                    element.EnableEditImageAdditionShape = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0zgj)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0unj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0jfj)
                {
                    element.EnabledTransprentEncrypt = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    element.z0hdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0fuj)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0xfj)
                {
                    element.KeepWidthHeightRate = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    element.z0ldk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0nlj)
                {
                    element.SaveContentInFile = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rrk)
                {
                    element.SmoothZoom = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0vqj)
                {
                    element.Source = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0hyj)
                {
                    element.z0kdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0tbj)
                {
                    element.Title = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    element.z0jdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0yqk)
                {
                    element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk(reader.Value, z0eij);
                }
                else if (name == (object)z0dvk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gnj_jiejie20250110151206)
                {
                    element.VAlign = (RenraNia.Drawing.VerticalAlignStyle)z0ZzZzcmk.z0zfk(reader.Value, z0srj);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0bsj)
                {
                    element.ValueIndexOfRepeatedImage = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(reader.Value);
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
                    string localName = reader.LocalName;
                    if (localName == (object)z0utk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            RenraNia.Writer.Dom.PageImageInfoList pageImages = new RenraNia.Writer.Dom.PageImageInfoList();
                        }
                    }
                    else if (localName == (object)z0wmk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.AdditionShape = z0qdk(serializer, new RenraNia.ShapeEditor.Dom.ShapeDocument());
                        }
                    }
                    else if (localName == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (localName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (localName == (object)z0rdk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Image = z0qdk(serializer, new RenraNia.Drawing.XImageValue());
                        }
                    }
                    else if (localName == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(serializer, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if (localName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (localName == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else if (localName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ValueBinding = z0qdk(serializer, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        serializer.z0zfk(element, localName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return element;
        }

    }
}
