using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using System.Collections.Generic;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        internal static ShapeDocumentPage z0qdk(z0ZzZznmk reader, ShapeDocumentPage page)
        {
            string name = null;
            // The loop stops when z0cfk() returns false or the current token is z0hdk. A truncated
            // stream therefore returns the partly filled page and raises nothing.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0hdk)
            {
                // Tokens of any kind other than z0wdk are passed over here without being read, so
                // only name/value pairs set anything.
                if (reader.z0idk() == z0ZzZzfsk.z0wdk)
                {
                    // The name must be taken before z0cfk() moves the reader on to the value
                    // token.
                    name = (string)reader.z0cdk();
                    if (!reader.z0cfk())
                    {
                        // A name with no value after it assigns nothing. The loop test then
                        // decides whether reading goes on.
                        continue;
                    }
                    // String == is an ordinal, case-sensitive comparison. A name that differs only
                    // in case falls through to the generic handler.
                    if (name == z0ZzZzvmk.z0ysk)
                    {
                        // Elements is set only when the value token is z0gdk. Any other token kind
                        // leaves the existing Elements untouched.
                        if (reader.z0idk() == z0ZzZzfsk.z0gdk)
                        {
                            // A fresh list replaces whatever the page held, so lists are never
                            // merged. If the name appears twice, the later list wins.
                            page.Elements = z0qdk(reader, new ShapeElementList());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0cgj)
                    {
                        ((ShapeElement)page).z0zfk(reader.z0wdk());
                    }
                    else if (name == z0ZzZzvmk.z0zwj)
                    {
                        page.z0jdk(reader.z0qdk());
                    }
                    else if (name == z0ZzZzvmk.z0xik)
                    {
                        page.z0ldk(reader.z0qdk());
                    }
                    else if (name == z0ZzZzvmk.z0ynj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            // ContentStyle is read only when the value token is z0adk. Otherwise
                            // the page's style stays as it was.
                            page.z0zfk(z0qdk(reader, new ContentStyle()));
                        }
                    }
                    else if (name == z0ZzZzvmk.z0mwj)
                    {
                        page.Resizeable = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0agj)
                    {
                        // Scalar branches simply overwrite, so for a repeated name the last value
                        // read is the one kept.
                        page.StyleIndex = reader.z0gdk();
                    }
                    else if (name == z0ZzZzvmk.z0xsk)
                    {
                        // This call binds to the page's own z0zfk. The z0cgj branch casts to
                        // ShapeElement so that its value goes to the base-type member instead.
                        page.z0zfk(reader.z0wdk());
                    }
                    else if (name == z0ZzZzvmk.z0aik)
                    {
                        page.z0zfk(reader.z0qdk());
                    }
                    else if (name == z0ZzZzvmk.z0nck)
                    {
                        page.z0kdk(reader.z0edk());
                    }
                    else if (name == z0ZzZzvmk.z0pok)
                    {
                        page.z0kdk(reader.z0qdk());
                    }
                    else
                    {
                        // The current token is still the value, and it is handed on with the page
                        // and the name it belongs to.
                        reader.z0kdk(page, name);
                    }
                }
            }
            // The same instance that came in is returned, which lets callers write target =
            // z0qdk(reader, new T()).
            return page;
        }

        /// <summary>
        /// This follows the same name/value loop as the page reader, with the same end, truncation
        /// and overwrite rules.
        /// </summary>
        internal static XTextContentLinkFieldElement z0qdk(z0ZzZznmk reader, XTextContentLinkFieldElement field)
        {
            string name = null;
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0hdk)
            {
                if (reader.z0idk() == z0ZzZzfsk.z0wdk)
                {
                    name = (string)reader.z0cdk();
                    if (!reader.z0cfk())
                    {
                        continue;
                    }
                    if (name == z0ZzZzvmk.z0ysk)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0gdk)
                        {
                            // As with the page, the child list is rebuilt from scratch and only
                            // when the value token is z0gdk.
                            field.Elements = z0qdk(reader, new XTextElementList());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0cgj)
                    {
                        field.ID = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0ptk)
                    {
                        field.z0kdk(reader.z0gdk());
                    }
                    else if (name == z0ZzZzvmk.z0oik)
                    {
                        field.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.z0adk());
                    }
                    else if (name == z0ZzZzvmk.z0dyk)
                    {
                        field.AcceptTab = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0uuk)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0gdk)
                        {
                            // Attributes is replaced only when a z0gdk token follows. A value of
                            // another kind leaves the existing attribute list in place.
                            field.Attributes = z0qdk(reader, new XAttributeList());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0dxk)
                    {
                        field.AutoFixTextMode = (DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                    }
                    else if (name == z0ZzZzvmk.z0xvk)
                    {
                        field.AutoHideMode = (ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                    }
                    else if (name == z0ZzZzvmk.z0kvk)
                    {
                        field.BackgroundTextColor = reader.z0kdk(z0tdk);
                    }
                    else if (name == z0ZzZzvmk.z0eok)
                    {
                        field.z0ldk(reader.z0kdk(z0ZzZzvmk.z0wuj));
                    }
                    else if (name == z0ZzZzvmk.z0tmk_jiejie20250110151206)
                    {
                        field.BorderColor = reader.z0kdk(z0lsk);
                    }
                    else if (name == z0ZzZzvmk.z0ayk)
                    {
                        field.BringoutToSave = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0txk)
                    {
                        field.CanBeReferenced = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0pgj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            // z0ddk is overloaded. This branch passes a DCContentLockInfo, the
                            // z0rzk branch passes a reader.z0kdk result, and the z0nej branch
                            // passes a VBScriptItemList.
                            field.z0ddk(z0qdk(reader, new DCContentLockInfo()));
                        }
                    }
                    else if (name == z0ZzZzvmk.z0rzk)
                    {
                        field.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                    }
                    else if (name == z0ZzZzvmk.z0gfj)
                    {
                        field.ContentReadonlyExpression = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0mdj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            field.ContentSource = z0qdk(reader, new FileContentSource());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0ptj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            field.CopySource = z0qdk(reader, new CopySourceInfo());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0vwj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            // DataFeedback is created only for a z0adk token and is then filled by
                            // the DataFeedbackInfo reader further down.
                            field.DataFeedback = z0qdk(reader, new DataFeedbackInfo());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0dtk)
                    {
                        field.DataName = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0zpj)
                    {
                        field.DefaultValueForValueBinding = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0yuj)
                    {
                        field.Deleteable = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0uck)
                    {
                        field.ElementIDForEditableDependent = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0cik)
                    {
                        field.EmitDataFieldName = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0ppk)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            field.EmitDataSource = z0qdk(reader, new DCEmitDataSource());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0itj)
                    {
                        field.EnablePermission = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                    }
                    else if (name == z0ZzZzvmk.z0rnj)
                    {
                        field.EnableValueValidate = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0gbk)
                    {
                        field.z0cdk(reader.z0edk());
                    }
                    else if (name == z0ZzZzvmk.z0rtj)
                    {
                        // The z0rsj and z0bvk branches cast to XTextFieldElementBase so that they
                        // bind to that type's z0zfk rather than this one.
                        field.z0zfk(reader.z0wdk());
                    }
                    else if (name == z0ZzZzvmk.z0rsj)
                    {
                        field.z0zfk(reader.z0edk());
                    }
                    else if (name == z0ZzZzvmk.z0qmk)
                    {
                        field.z0idk(reader.z0wdk());
                    }
                    else if (name == z0ZzZzvmk.z0dvj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0gdk)
                        {
                            field.Expressions = z0qdk(reader, new DomExpressionList());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0lwj)
                    {
                        field.HiddenPrintWhenEmpty = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0xfj)
                    {
                        field.JavaScriptForClick = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0tzk)
                    {
                        field.JavaScriptForDoubleClick = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0bvk)
                    {
                        field.z0zfk(reader.z0kdk(z0ZzZzvmk.z0wuj));
                    }
                    else if (name == z0ZzZzvmk.z0fkj)
                    {
                        field.LimitedInputChars = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0czk)
                    {
                        field.MaxInputLength = reader.z0gdk();
                    }
                    else if (name == z0ZzZzvmk.z0wrj)
                    {
                        field.z0edk(reader.z0gdk());
                    }
                    else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                    {
                        field.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                    }
                    else if (name == z0ZzZzvmk.z0rbj)
                    {
                        field.PrintVisibilityExpression = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0mnj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0gdk)
                        {
                            field.PropertyExpressions = z0qdk(reader, new PropertyExpressionInfoList());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0kwj)
                    {
                        field.Readonly = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0ksj)
                    {
                        field.ReferencedDataName = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0wij)
                    {
                        field.ReplaceUpdateMode = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0zuj)
                    {
                        field.SaveLinkedContent = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0gdk)
                        {
                            field.z0ddk(z0qdk(reader, new VBScriptItemList()));
                        }
                    }
                    else if (name == z0ZzZzvmk.z0thj)
                    {
                        field.z0ldk(reader.z0wdk());
                    }
                    else if (name == z0ZzZzvmk.z0agj)
                    {
                        // The z0agj name maps to StyleIndex here too, so pages and fields share
                        // one key for it.
                        field.StyleIndex = reader.z0gdk();
                    }
                    else if (name == z0ZzZzvmk.z0waj)
                    {
                        field.TextColor = reader.z0kdk(z0tdk);
                    }
                    else if (name == z0ZzZzvmk.z0xoj)
                    {
                        field.ToolTip = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0yqk)
                    {
                        field.TransparentEncryptMode = (DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                    }
                    else if (name == z0ZzZzvmk.z0qnj)
                    {
                        field.UpdateState = (ContentUpdateState)reader.z0kdk(z0ZzZzvmk.z0qqj);
                    }
                    else if (name == z0ZzZzvmk.z0dvk)
                    {
                        field.UserFlags = reader.z0gdk();
                    }
                    else if (name == z0ZzZzvmk.z0xyk)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            field.ValidateStyle = z0qdk(reader, new ValueValidateStyle());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0luj)
                    {
                        if (reader.z0idk() == z0ZzZzfsk.z0adk)
                        {
                            field.ValueBinding = z0qdk(reader, new XDataBinding());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0kyj)
                    {
                        field.ValueExpression = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0nck)
                    {
                        // z0nck sets Visible on a field, while on a page it goes through
                        // ShapeElement.z0kdk.
                        field.Visible = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0unk)
                    {
                        field.VisibleExpression = reader.z0wdk();
                    }
                    else
                    {
                        // Unrecognised names go to the generic handler along with the field, so
                        // the value is not lost here.
                        reader.z0kdk(field, name);
                    }
                }
            }
            return field;
        }

        /// <summary>
        /// This object holds only string settings. Every known name is read with z0wdk and simply
        /// overwritten on repeat.
        /// </summary>
        internal static DataFeedbackInfo z0qdk(z0ZzZznmk reader, DataFeedbackInfo info)
        {
            string name = null;
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0hdk)
            {
                if (reader.z0idk() == z0ZzZzfsk.z0wdk)
                {
                    name = (string)reader.z0cdk();
                    if (!reader.z0cfk())
                    {
                        continue;
                    }
                    if (name == z0ZzZzvmk.z0jbk)
                    {
                        info.FieldName = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0mvk)
                    {
                        info.z0zfk(reader.z0wdk());
                    }
                    else if (name == z0ZzZzvmk.z0upk)
                    {
                        info.KeyFeildDataSourcePath = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0gvj)
                    {
                        info.KeyFieldName = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0pnj)
                    {
                        info.KeyFieldValue = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0kik)
                    {
                        info.TableName = reader.z0wdk();
                    }
                    else
                    {
                        // Any name outside the six known ones is passed on to the generic handler
                        // with this info object.
                        reader.z0kdk(info, name);
                    }
                }
            }
            return info;
        }

        /// <summary>
        /// This wraps reader.z0zfk and returns the list it was given, matching the
        /// return-the-target shape of the other readers.
        /// </summary>
        internal static List<byte[]> z0zfk_jiejie20250110151206(z0ZzZznmk reader, List<byte[]> buffers)
        {
            reader.z0zfk(buffers);
            return buffers;
        }
    }
}
