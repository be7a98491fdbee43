using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Extension.Medical;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a XTextLabelElement as the internal format's writer (DocumentJsonSerializer.LabelWriter.cs) does, under the same names:
        /// values as attributes first, then nested parts, where its reader (z0ZzZzvmk.LabelReader.cs) looks for them.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk writer , XTextLabelElement label )
        {
           writer.z0ldk( z0cgj , label.z0mdk() ) ;
           if ( ( ( RenraNia.Writer.Dom.XTextElement )label ).z0kdk() != 0 )
           {
              writer.z0ldk( z0ptk , ( ( RenraNia.Writer.Dom.XTextElement )label ).z0kdk() ) ;
           }
           writer.z0ldk( z0ock , label.z0pdk() ) ;
           if ( label.StyleIndex != -1 )
           {
              writer.z0ldk( z0agj , label.StyleIndex ) ;
           }
           if ( label.Multiline == false )
           {
              writer.z0ldk( z0vej , label.Multiline ) ;
           }
           if ( (label.z0gdk() == false ) )
           {
              writer.z0ldk( z0yuj , label.z0gdk() );
           }
           // MiddleCenter is the default and is omitted. Other alignments go through the generic
           // converter, with the same third argument used for the other enum values.
           if ( label.Alignment != RenraNia.Drawing.DCContentAlignment.MiddleCenter )
           {
              writer.z0ldk( z0zej , z0ZzZzgpj<RenraNia.Drawing.DCContentAlignment>.z0ldk( label.Alignment ) );
           }
           writer.z0ldk( z0qmk , label.z0odk() ) ;
           if ( label.AutoSize == false )
           {
              writer.z0ldk( z0krk , label.AutoSize ) ;
           }
           if ( label.TitleStyleIndex != -1 )
           {
              writer.z0ldk( z0vuj , label.TitleStyleIndex );
           }
           writer.z0ldk( z0nak , label.AttributeNameForContactAction );
           writer.z0ldk( z0ntk , label.LinkTextForContactAction );
           if ( label.ContactAction != RenraNia.Writer.Dom.LabelTextContactActionMode.Disable )
           {
              writer.z0ldk( z0lek , z0qdk( label.ContactAction ) ) ;
           }
           // Unlike the other flags, this one is written only when true, so its default is false.
           // EnabledTransprentEncrypt and the base z0ldk flag follow the same rule.
           bool flag4 = label.AllowUserEditCurrentPageLabelText ;
           if ( flag4 == true )
           {
              writer.z0ldk( z0mej , label.AllowUserEditCurrentPageLabelText ) ;
           }
           if ( label.ContentReadonly != ContentReadonlyState.Inherit )
           {
              writer.z0ldk( z0rzk , z0qdk( label.ContentReadonly ) ) ;
           }
           writer.z0ldk( z0cik , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0kdk() ) ;
           if (label.z0ydk() == false )
           {
              writer.z0ldk( z0unj , label.z0adk() ) ;
           }
           if ( label.EnabledTransprentEncrypt == true )
           {
              writer.z0ldk( z0jfj , label.EnabledTransprentEncrypt );
           }
           writer.z0ldk( z0gbk , ( ( RenraNia.Writer.Dom.XTextObjectElement)label ).z0ddk() );
           // Height and Width are always written, even when they are zero.
           writer.z0ldk( z0zwj , label.Height ) ;
           writer.z0ldk( z0xfj , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0sdk() ) ;
           writer.z0ldk( z0tzk , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0fdk() ) ;
           if ( ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0zfk() != 0f )
           {
              writer.z0ldk( z0sdj , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0zfk() ) ;
           }
           if ( label.OffsetY != 0f )
           {
              writer.z0ldk( z0iak , label.OffsetY ) ;
           }
           if ( label.PrintVisibility != 0 )
           {
              writer.z0ldk( z0gbj_jiejie20250110151206 , z0qdk( label.PrintVisibility ) ) ;
           }
           if ( ( ( RenraNia.Writer.Dom.XTextLabelElementBase )label ).z0ldk() )
           {
              writer.z0ldk( z0fbj , ( ( RenraNia.Writer.Dom.XTextLabelElementBase )label ).z0ldk() ) ;
           }
           writer.z0ldk( z0hyj , label.z0qdk() ) ;
           writer.z0ldk( z0xsk , label.Text ) ;
           writer.z0ldk( z0xoj , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0ldk() );
           if ( label.z0rdk() != 0 )
           {
              writer.z0ldk( z0dvk , label.z0rdk() );
           }
           writer.z0ldk( z0kyj , label.z0udk() ) ;
           if ( label.Visible == false )
           {
              writer.z0ldk( z0nck , label.Visible ) ;
           }
           writer.z0ldk( z0pok , label.Width ) ;
           if ( label.ZOrderStyle != 0 )
           {
              writer.z0ldk( z0mqk , z0qdk( label.ZOrderStyle ) );
           }
            // Nested parts after all values.
           PageLabelTextList list4 = label.PageTitleTexts ;
           if ( ( ( list4 != null ) && ( list4.Count > 0 ) ) )
           {
              writer.z0kdk(z0cdk) ;
              z0qdk( writer , list4 ) ;
              writer.z0gdk();
           }
           XAttributeList list = label.Attributes ;
           // Attributes are counted with z0isk rather than Count. A null list and an empty list both
           // skip the block.
           if ( ( list != null ) && ( list.z0isk() > 0 ) )
           {
              writer.z0kdk(z0uuk) ;
              z0qdk( writer , list ) ;
              writer.z0gdk();
           }
           if ( label.LinkInfo != null )
           {
              writer.z0ldk(z0lqk) ;
              z0qdk( writer , label.LinkInfo ) ;
              writer.z0hdk();
           }
           if ( label.z0wdk() != null )
           {
              writer.z0ldk(z0ppk) ;
              z0qdk( writer , label.z0wdk() ) ;
              writer.z0hdk();
           }
           PropertyExpressionInfoList list2 = label.z0edk();
           if ( ( ( list2 != null ) && ( list2.Count > 0 ) ) )
           {
              writer.z0kdk(z0mnj) ;
              z0qdk( writer , list2 ) ;
              writer.z0gdk();
           }
           VBScriptItemList list3 = label.ScriptItems;
           if ( ( list3 != null ) && ( list3.Count > 0 ) )
           {
              writer.z0kdk(z0nej_jiejie20250110151206) ;
              z0qdk( writer , list3 ) ;
              writer.z0gdk();
           }
           // ReferenceEquals tests the reference itself, so no == overload on the binding type is
           // involved.
           bool flag3 = object.ReferenceEquals( label.ValueBinding , null ) ;
           if ( flag3 == false )
           {
              writer.z0ldk(z0luj) ;
              z0qdk( writer , label.ValueBinding ) ;
              writer.z0hdk();
           }
        }

        /// <summary>
        /// Writes a XTextRemarkElement as the internal format's writer (DocumentJsonSerializer.HorizontalLine.cs) does, under the same names:
        /// values as attributes first, then nested parts, where its reader (z0ZzZzvmk.RemarkReader.cs) looks for them.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XTextRemarkElement element)
        {
            XTextElement textElement = element;
            writer.z0ldk(z0cgj, textElement.z0mdk());
            if (textElement.z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, textElement.z0kdk());
            }
            if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
            }
            if (!element.z0gdk())
            {
                writer.z0ldk(z0yuj, element.z0gdk());
            }
            writer.z0ldk(z0cik, element.z0kdk());
            if (!element.z0ydk())
            {
                writer.z0ldk(z0unj, element.z0adk());
            }
            writer.z0ldk(z0gbk, element.z0ddk());
            writer.z0ldk(z0qmk, element.z0odk());
            writer.z0ldk(z0zwj, element.Height);
            writer.z0ldk(z0xfj, element.z0sdk());
            writer.z0ldk(z0tzk, element.z0fdk());
            writer.z0ldk(z0ock, element.Name);
            if (element.z0zfk() != 0f)
            {
                writer.z0ldk(z0sdj, element.z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0iak, element.OffsetY);
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(element.PrintVisibility));
            }
            writer.z0ldk(z0mwj, z0qdk(element.Resizeable));
            writer.z0ldk(z0hyj, element.z0qdk());
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0xsk, element.Text);
            writer.z0ldk(z0xoj, element.z0ldk());
            if (element.z0rdk() != 0)
            {
                writer.z0ldk(z0dvk, element.z0rdk());
            }
            writer.z0ldk(z0kyj, element.z0udk());
            if (!element.Visible)
            {
                writer.z0ldk(z0nck, element.Visible);
            }
            writer.z0ldk(z0pok, element.Width);
            if (element.ZOrderStyle == 0)
            {
                return;
            }
            writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
            // Nested parts after all values.
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
            if (element.z0wdk() != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            if (element.LinkInfo != null)
            {
                writer.z0ldk(z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            PropertyExpressionInfoList expressions = element.z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }
            VBScriptItemList scripts = element.ScriptItems;
            if (scripts != null && scripts.Count > 0)
            {
                writer.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(writer, scripts);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Writes a XTextSignElement as the internal format's writer (DocumentJsonSerializer.ValueValidateStyleWriter.cs) does, under the same names:
        /// values as attributes first, then nested parts, where its reader (z0ZzZzvmk.TemperatureDocumentWriter.cs) looks for them.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XTextSignElement element)
        {
            writer.z0ldk(z0cgj, element.z0mdk());
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, element.z0kdk());
            }
            // A style index of -1 means no style, so it is left out.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            // Nested parts after all values.
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Writes a XTextMedicalExpressionFieldElement as the internal format's writer (DocumentJsonSerializer.MedicalExpressionFieldWriter.cs) does, under the same names:
        /// values as attributes first, then nested parts, where its reader (z0ZzZzvmk.MedicalExpressionFieldReader.cs) looks for them.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, XTextMedicalExpressionFieldElement p1)
        {
            if (p1.HiddenPrintWhenEmpty)
            {
                p0.z0ldk(z0lwj, p1.HiddenPrintWhenEmpty);
            }
            p0.z0ldk(z0lvk, p1.InnerValue);
            p0.z0ldk(z0xfj, p1.JavaScriptForClick);
            p0.z0ldk(z0tzk, p1.JavaScriptForDoubleClick);
            // The cast matters: p1.z0kdk() resolves to a different, bool-returning member, used
            // further down. Dropping the cast would write the wrong value.
            if (((XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, ((XTextElement)p1).z0kdk());
            }
            p0.z0ldk(z0ock, p1.z0fsk());
            if (p1.EnableHighlight != EnableState.Enabled)
            {
                // Enums are turned into their stored form by z0qdk and written with the
                // z0ZzZzvij.z0ylj.z0kdk option. Only values other than Enabled are saved.
                p0.z0ldk(z0qkj, z0qdk(p1.EnableHighlight));
            }
            p0.z0ldk(z0cgj, p1.z0mdk());
            if (p1.ExpressionStyle != 0)
            {
                p0.z0ldk(z0mrk, z0qdk(p1.ExpressionStyle));
            }
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            if (p1.AcceptChildElementTypes2 != ElementType.All)
            {
                // Flag enums go through z0ZzZzgpj instead. All is the default and is not saved.
                p0.z0ldk(z0oik, z0ZzZzgpj<ElementType>.z0ldk(p1.AcceptChildElementTypes2));
            }
            if (p1.AcceptTab)
            {
                p0.z0ldk(z0dyk, p1.AcceptTab);
            }
            if (p1.Alignment != 0)
            {
                p0.z0ldk(z0zej, z0qdk(p1.Alignment));
            }
            // This flag defaults to true, so it is written only when false.
            if (!p1.z0kdk())
            {
                p0.z0ldk(z0lmj, p1.z0kdk());
            }
            if (p1.z0tdk())
            {
                p0.z0ldk(z0tek, p1.z0tdk());
            }
            if (p1.AutoFixTextMode != 0)
            {
                p0.z0ldk(z0dxk, z0qdk(p1.AutoFixTextMode));
            }
            if (p1.AutoHideMode != 0)
            {
                p0.z0ldk(z0xvk, z0qdk(p1.AutoHideMode));
            }
            p0.z0ldk(z0iwk, ((XTextInputFieldElementBase)p1).BackgroundText);
            Color color = p1.BackgroundTextColor;
            // ToArgb puts alpha in the top byte, so 16777215 is 0x00FFFFFF, a fully transparent
            // white. Opaque white gives -1 and is still written.
            if (color.ToArgb() != 16777215)
            {
                p0.z0ldk(z0kvk, p1.BackgroundTextColor);
            }
            if (((XTextFieldElementBase)p1).z0udk() != 2)
            {
                p0.z0ldk(z0eok, z0qdk((DCBooleanValueHasDefault)((XTextFieldElementBase)p1).z0udk()));
            }
            color = p1.BorderColor;
            // A ToArgb of 0 means transparent black, which is also what Color.Empty gives. Either
            // one is skipped.
            if (color.ToArgb() != 0)
            {
                p0.z0ldk(z0tmk_jiejie20250110151206, p1.BorderColor);
            }
            if ((int)p1.BorderTextPosition != 1)
            {
                p0.z0ldk(z0qak, z0qdk(p1.BorderTextPosition));
            }
            if (p1.z0xdk() != 2)
            {
                p0.z0ldk(z0jbj, z0qdk((DCVisibleState)p1.z0xdk()));
            }
            if (p1.BringoutToSave)
            {
                p0.z0ldk(z0ayk, p1.BringoutToSave);
            }
            if (p1.CanBeReferenced)
            {
                p0.z0ldk(z0txk, p1.CanBeReferenced);
            }
            // The underlying value 2 is the default here, and the cast only picks the enum form to
            // write.
            if (((XTextContainerElement)p1).z0tdk() != 2)
            {
                p0.z0ldk(z0rzk, z0qdk((ContentReadonlyState)((XTextContainerElement)p1).z0tdk()));
            }
            p0.z0ldk(z0gfj, p1.ContentReadonlyExpression);
            p0.z0ldk(z0dtk, p1.DataName);
            p0.z0ldk(z0imk, p1.DefaultValue);
            p0.z0ldk(z0zpj, p1.DefaultValueForValueBinding);
            if (!p1.Deleteable)
            {
                p0.z0ldk(z0yuj, p1.Deleteable);
            }
            if (!p1.EditValueInDialog)
            {
                p0.z0ldk(z0buk, p1.EditValueInDialog);
            }
            p0.z0ldk(z0uck, p1.ElementIDForEditableDependent);
            p0.z0ldk(z0cik, p1.EmitDataFieldName);
            if (p1.EnablePermission != DCBooleanValue.Inherit)
            {
                p0.z0ldk(z0itj, z0qdk(p1.EnablePermission));
            }
            if (!p1.EnableValueValidate)
            {
                p0.z0ldk(z0rnj, p1.EnableValueValidate);
            }
            if (!p1.z0hdk())
            {
                p0.z0ldk(z0unj, p1.z0hdk());
            }
            p0.z0ldk(z0gbk, ((XTextContainerElement)p1).z0cdk());
            p0.z0ldk(z0rtj, ((XTextFieldElementBase)p1).z0zfk());
            if (p1.z0edk())
            {
                p0.z0ldk(z0rsj, p1.z0edk());
            }
            p0.z0ldk(z0qmk, ((XTextContainerElement)p1).z0idk());
            if ((int)p1.FastInputMode != 1)
            {
                p0.z0ldk(z0nvk, z0qdk(p1.FastInputMode));
            }
            p0.z0ldk(z0zwj, p1.Height);
            p0.z0ldk(z0oij, p1.z0cdk());
            if (p1.z0idk() != 2)
            {
                p0.z0ldk(z0bvk, z0qdk((DCBooleanValueHasDefault)p1.z0idk()));
            }
            p0.z0ldk(z0fkj, p1.LimitedInputChars);
            if (p1.MaxInputLength != 0)
            {
                p0.z0ldk(z0czk, p1.MaxInputLength);
            }
            if ((int)p1.z0udk() != 1)
            {
                p0.z0ldk(z0hej, z0ZzZzgpj<MoveFocusHotKeys>.z0ldk(p1.z0udk()));
            }
            if (((XTextContainerElement)p1).z0edk() != 0)
            {
                p0.z0ldk(z0wrj, ((XTextContainerElement)p1).z0edk());
            }
            if (p1.z0ndk() != 2)
            {
                p0.z0ldk(z0kdj, z0qdk((DCBooleanValue)p1.z0ndk()));
            }
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0gbj_jiejie20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0rbj, p1.PrintVisibilityExpression);
            p0.z0ldk(z0ksj, p1.ReferencedDataName);
            p0.z0ldk(z0jik, p1.z0ydk());
            if (p1.SpecifyWidth != 0f)
            {
                p0.z0ldk(z0lvj, p1.SpecifyWidth);
            }
            p0.z0ldk(z0thj, ((XTextFieldElementBase)p1).GetStartText());
            if (p1.TabIndex != 0)
            {
                p0.z0ldk(z0gjj, p1.TabIndex);
            }
            if (!p1.TabStop)
            {
                p0.z0ldk(z0bmj, p1.TabStop);
            }
            color = p1.TextColor;
            if (color.ToArgb() != 16777215)
            {
                p0.z0ldk(z0waj, p1.TextColor);
            }
            p0.z0ldk(z0xoj, p1.ToolTip);
            if (p1.TransparentEncryptMode != 0)
            {
                p0.z0ldk(z0yqk, z0qdk(p1.TransparentEncryptMode));
            }
            p0.z0ldk(z0ivk, p1.z0ask());
            if (!p1.UserEditable)
            {
                p0.z0ldk(z0ibk, p1.UserEditable);
            }
            if (p1.UserFlags != 0)
            {
                p0.z0ldk(z0dvk, p1.UserFlags);
            }
            if (p1.VAlign != RenraNia.Drawing.VerticalAlignStyle.Middle)
            {
                p0.z0ldk(z0gnj_jiejie20250110151206, z0qdk(p1.VAlign));
            }
            p0.z0ldk(z0kyj, p1.ValueExpression);
            if (p1.z0qsk() != 0)
            {
                p0.z0ldk(z0fgj, z0qdk(p1.z0qsk()));
            }
            if (!p1.Visible)
            {
                p0.z0ldk(z0nck, p1.Visible);
            }
            p0.z0ldk(z0unk, p1.VisibleExpression);
            p0.z0ldk(z0pok, p1.Width);
            // Nested parts after all values.
            XAttributeList attributes = p1.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                // A collection is wrapped in z0kdk/z0fdk, and each open must be matched by its
                // close. Null and empty lists are both left out, so a reader cannot tell them
                // apart.
                p0.z0kdk(z0uuk);
                z0qdk(p0, attributes);
                p0.z0gdk();
            }
            XTextElementList elements = p1.Elements;
            if (elements != null && elements.z0isk() > 0)
            {
                p0.z0kdk(z0ysk);
                z0qdk(p0, elements);
                p0.z0gdk();
            }
            if (p1.ValidateStyle != null)
            {
                // A single nested object is wrapped in z0jdk/z0hdk, not the list pair. It is
                // written only when it is not null.
                p0.z0ldk(z0xyk);
                z0qdk(p0, p1.ValidateStyle);
                p0.z0hdk();
            }
            if (p1.ValueBinding != null)
            {
                p0.z0ldk(z0luj);
                z0qdk(p0, p1.ValueBinding);
                p0.z0hdk();
            }
            if (p1.z0ksk() != null)
            {
                p0.z0ldk(z0pgj);
                z0qdk(p0, p1.z0ksk());
                p0.z0hdk();
            }
            if (p1.CopySource != null)
            {
                p0.z0ldk(z0ptj);
                z0qdk(p0, p1.CopySource);
                p0.z0hdk();
            }
            if (p1.DataFeedback != null)
            {
                p0.z0ldk(z0vwj);
                z0qdk(p0, p1.DataFeedback);
                p0.z0hdk();
            }
            if (p1.DisplayFormat != null)
            {
                p0.z0ldk(z0wgj);
                z0qdk(p0, p1.DisplayFormat);
                p0.z0hdk();
            }
            if (p1.EmitDataSource != null)
            {
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.EmitDataSource);
                p0.z0hdk();
            }
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = p1.EventExpressions;
            if (eventExpressions != null && eventExpressions.Count > 0)
            {
                p0.z0kdk(z0tbk);
                z0qdk(p0, eventExpressions);
                p0.z0gdk();
            }
            DomExpressionList expressions = p1.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                p0.z0kdk(z0dvj);
                z0qdk(p0, expressions);
                p0.z0gdk();
            }
            PropertyExpressionInfoList propertyExpressions = p1.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, propertyExpressions);
                p0.z0gdk();
            }
            VBScriptItemList scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0gdk();
            }
        }

        /// <summary>
        /// Writes a XTextBookmark as the internal format's writer (DocumentJsonSerializer.PageInfoReader.cs) does, under the same names:
        /// values as attributes first, then nested parts, where its reader (z0ZzZzvmk.ShapePolygonReader.cs) looks for them.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk target, XTextBookmark bookmark)
        {
            target.z0ldk(z0cgj, bookmark.z0mdk());
            if (bookmark.z0kdk() != 0)
                target.z0ldk(z0ptk, bookmark.z0kdk());
            target.z0ldk(z0ock, bookmark.Name);
            // A StyleIndex of -1 is omitted. An element read back without this key keeps the
            // StyleIndex it was created with.
            if (bookmark.StyleIndex != -1)
                target.z0ldk(z0agj, bookmark.StyleIndex);
            // Nested parts after all values.
            XAttributeList attributeList = bookmark.Attributes;
            if (attributeList != null && attributeList.z0isk() > 0)
            {
                // Attributes are written as a named array, the only form the reader accepts for
                // this key. Nothing is written for a null or empty list.
                target.z0kdk(z0uuk);
                z0qdk(target, attributeList);
                target.z0gdk();
            }
        }

        /// <summary>
        /// Writes a XTextMediaElement as the internal format's writer (DocumentJsonSerializer.PieReader.cs) does, under the same names:
        /// values as attributes first, then nested parts (the preview image as a base64 element),
        /// where its reader (z0ZzZzvmk.MediaReader.cs) looks for them.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk writer , RenraNia.Writer.Dom.XTextMediaElement mediaElement )
        {
            // Three views of one media element. Calls through each static type bind to that type's
            // members, which matters where names such as z0kdk or z0fdk exist on more than one
            // level.
            RenraNia.Writer.Dom.XTextElement element = mediaElement;
            RenraNia.Writer.Dom.XTextObjectElement objectElement = mediaElement;
            RenraNia.Writer.Dom.XTextControlHostElement hostElement = mediaElement;

            // Written unconditionally, while z0ptk below is written only when nonzero.
            writer.z0ldk( z0cgj , element.z0mdk() );
            if ( element.z0kdk() != 0 )
            {
                writer.z0ldk( z0ptk , element.z0kdk() );
            }
            // WidthAndHeight is treated as the default and is not written. Only other resize modes
            // are stored.
            bool allowUserResize = mediaElement.AllowUserResize != RenraNia.WinForms.ResizeableType.WidthAndHeight;
            if ( allowUserResize )
            {
                writer.z0ldk( z0lkj , z0qdk( mediaElement.AllowUserResize ) );
            }
            if ( mediaElement.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit )
            {
                writer.z0ldk( z0rzk , z0qdk( mediaElement.ContentReadonly ) );
            }
            // These flags are written only when false, which makes true the assumed default on
            // reading.
            if ( ! mediaElement.z0fdk() )
            {
                writer.z0ldk( z0xbj , mediaElement.z0fdk() );
            }
            if ( ! mediaElement.DelayLoadControl )
            {
                writer.z0ldk( z0ehj , mediaElement.DelayLoadControl );
            }
            if ( ! objectElement.z0gdk() )
            {
                writer.z0ldk( z0yuj , objectElement.z0gdk() );
            }
            writer.z0ldk( z0cik , objectElement.z0kdk() );
            if ( !mediaElement.z0ydk() )
            {
                writer.z0ldk( z0unj , ((RenraNia.Writer.Dom.XTextObjectElement)mediaElement).z0adk() );
            }
            if ( ! mediaElement.EnableMediaContextMenu )
            {
                writer.z0ldk( z0twk , mediaElement.EnableMediaContextMenu );
            }
            if ( ! hostElement.EnableViewState )
            {
                writer.z0ldk( z0bdj , hostElement.EnableViewState );
            }
            writer.z0ldk( z0gbk , objectElement.z0ddk() );
            writer.z0ldk( z0qmk , mediaElement.z0odk() );
            writer.z0ldk( z0ikj , mediaElement.z0hdk() );
            writer.z0ldk( z0pek , mediaElement.FileName );
            writer.z0ldk( z0iij , mediaElement.FileSystemName );
            writer.z0ldk( z0zwj , mediaElement.Height );
            // Dynamic is the default host mode and is skipped.
            bool showHost = mediaElement.HostMode != RenraNia.Writer.Dom.ObjectHostMode.Dynamic;
            if ( showHost )
            {
                writer.z0ldk( z0ktk , z0qdk( mediaElement.HostMode ) );
            }
            writer.z0ldk( z0xfj , objectElement.z0sdk() );
            writer.z0ldk( z0tzk , objectElement.z0fdk() );
            // Unlike the flags above, this one is written only when true.
            bool showPara = mediaElement.LoopPlay;
            if ( showPara )
            {
                writer.z0ldk( z0yik , mediaElement.LoopPlay );
            }
            writer.z0ldk( z0ock , mediaElement.z0pdk() );
            // A zero value is treated as unset and is not written.
            if ( objectElement.z0zfk() != 0f )
            {
                writer.z0ldk( z0sdj , objectElement.z0zfk() );
            }
            if ( mediaElement.OffsetY != 0f )
            {
                writer.z0ldk( z0iak , mediaElement.OffsetY );
            }
            writer.z0ldk( z0okj , mediaElement.OptionsPropertyName );
            // The stored int is cast to WindowsMediaPlayerUIMode for writing. The value 2 is
            // treated as the default and is skipped.
            if ( (int)mediaElement.PlayerUIMode != 2 )
            {
                writer.z0ldk( z0qlj , z0qdk(mediaElement.PlayerUIMode) );
            }
            // default of the enum is its zero value, so only nonzero visibilities are written.
            if ( mediaElement.PrintVisibility != default( RenraNia.Writer.ElementVisibility ) )
            {
                writer.z0ldk( z0gbj_jiejie20250110151206 , z0qdk( mediaElement.PrintVisibility ) );
            }
            // Written only when true, the opposite of the Visible check below.
            if ( mediaElement.SavePreviewImage )
            {
                writer.z0ldk( z0hjj , mediaElement.SavePreviewImage );
            }
            writer.z0ldk( z0hyj , objectElement.z0qdk() );
            // A StyleIndex of -1 means no style and is not written.
            if ( mediaElement.StyleIndex != -1 )
            {
                writer.z0ldk( z0agj , mediaElement.StyleIndex );
            }
            writer.z0ldk( z0xsk , mediaElement.Text );
            writer.z0ldk( z0xoj , objectElement.z0ldk() );
            if ( objectElement.z0rdk() != 0 )
            {
                writer.z0ldk( z0dvk , objectElement.z0rdk() );
            }
            // The int is cast to VerticalAlignStyle. The value 2 is skipped as the default.
            if ( (int)mediaElement.VAlign != 2 )
            {
                writer.z0ldk( z0gnj_jiejie20250110151206 , z0qdk(mediaElement.VAlign) );
            }
            writer.z0ldk( z0kyj , objectElement.z0udk() );
            writer.z0ldk( z0erj , hostElement.ValuePropertyName );
            if ( ! mediaElement.Visible )
            {
                writer.z0ldk( z0nck , mediaElement.Visible );
            }
            writer.z0ldk( z0pok , mediaElement.Width );
            // Zero is the default z-order and is skipped. Other values are written as their
            // ElementZOrderStyle name.
            if ( objectElement.ZOrderStyle != 0 )
            {
                writer.z0ldk( z0mqk , z0qdk(objectElement.ZOrderStyle) );
            }
            // Nested parts after all values.
            writer.z0kdk( z0wkj , mediaElement.PreviewImageData );
            RenraNia.Writer.Dom.XAttributeList attributes = mediaElement.Attributes;
            // A null list and an empty list are both omitted, so a reader sees no attributes
            // either way.
            bool hasAttributes = attributes != null && attributes.z0isk() > 0;
            if ( hasAttributes )
            {
                // The name call and z0fdk are paired around the nested write. Every nested list
                // below follows the same pattern.
                writer.z0kdk(z0uuk);
                z0qdk( writer , attributes );
                writer.z0gdk();
            }
            if ( objectElement.z0wdk() != null )
            {
                writer.z0ldk(z0ppk);
                z0qdk( writer , objectElement.z0wdk() );
                writer.z0hdk();
            }
            if ( mediaElement.LinkInfo != null )
            {
                writer.z0ldk(z0lqk);
                z0qdk( writer , mediaElement.LinkInfo );
                writer.z0hdk();
            }
            if ( mediaElement.Parameters != null )
            {
                RenraNia.Writer.Dom.ObjectParameterList parameters = mediaElement.Parameters;
                // With zero parameters nothing is written, not even an empty array.
                int c = parameters.Count;
                if ( c > 0 )
                {
                    writer.z0kdk(z0pvk);
                    for ( int i = 0 ; i < c ; i++ )
                    {
                        writer.z0kdk(z0kej);
                        z0qdk( writer , parameters[i] );
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = objectElement.z0edk();
            if ( expressions != null && expressions.Count > 0 )
            {
                writer.z0kdk(z0mnj);
                z0qdk( writer , expressions );
                writer.z0gdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = mediaElement.ScriptItems;
            if ( scriptItems != null && scriptItems.Count > 0 )
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk( writer , scriptItems );
                writer.z0gdk();
            }
            if ( mediaElement.z0sdk() != null )
            {
                writer.z0ldk(z0anj);
                z0qdk( writer , mediaElement.z0sdk() );
                writer.z0hdk();
            }
            if ( hostElement.z0adk() != null )
            {
                RenraNia.Writer.Data.XMLViewStateBag map = hostElement.z0adk();
                int count = map.Count;
                // An empty view-state bag writes nothing, the same as a null one.
                if ( count > 0 )
                {
                    writer.z0kdk(z0otj);
                    for ( int i = 0 ; i < count ; i++ )
                    {
                        writer.z0kdk(z0hsk);
                        z0qdk( writer , map[i] );
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
        }
    }
}
