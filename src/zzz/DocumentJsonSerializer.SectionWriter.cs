namespace zzz{
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Script;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer;
    using RenraNia.Drawing;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel.Design;
    using System.Security.Permissions;
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Adds to the given collection and returns that same instance, so existing entries stay.
        /// Reading stops at the end of the array or at the end of input, whichever comes first. An
        /// early end keeps the entries read so far.
        /// </summary>
        internal static RenraNia.Writer.Data.DocumentParameterCollection z0qdk(z0ZzZznmk reader, RenraNia.Writer.Data.DocumentParameterCollection parameters)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    // Only object starts produce a parameter, and each gets a fresh instance. Any
                    // other token inside the array is passed over.
                    parameters.Add(z0qdk(reader, new RenraNia.Writer.Data.DocumentParameter()));
                }
            }
            return parameters;
        }
        /// <summary>
        /// Writes a page-number field. Several flags and numbers are written only when they differ
        /// from a default, so a reader must supply that default when an entry is absent. The
        /// defaults are StyleIndex -1, AutoHeight false, ChangePageIndexMidway true,
        /// ContentReadonly Inherit, list style 1, Visible true, and zero for most numeric and enum
        /// values.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer,RenraNia.Writer.Dom.XTextPageInfoElement element)
        {
            writer.z0ldk (z0ZzZzvmk.z0qmk,element.z0odk ());
            writer.z0ldk (z0ZzZzvmk.z0zwj,element.Height );
            // The casts pick the member as seen on that base type. The same-named call on the
            // element itself, as with z0mdk further down, is written under a different key, so
            // dropping a cast can change what is saved.
            writer.z0ldk (z0ZzZzvmk.z0cgj, element.z0mdk ());
            writer.z0ldk (z0ZzZzvmk.z0xfj,element.z0sdk ());
            writer.z0ldk (z0ZzZzvmk.z0tzk,element.z0fdk ());
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk ()!=0)
            {
                writer.z0ldk (z0ZzZzvmk.z0ptk,((RenraNia.Writer.Dom.XTextElement)element).z0kdk ());
            }
            writer.z0ldk (z0ZzZzvmk.z0aak,element.FormatString);
            if (element.StyleIndex !=-1)
            {
                writer.z0ldk (z0ZzZzvmk.z0agj,element.StyleIndex );
            }
            if (element.AutoHeight)
            {
                writer.z0ldk (z0ZzZzvmk.z0urk,element.AutoHeight );
            }
            if (element.ValueType != 0)
            {
                writer.z0ldk (z0ZzZzvmk.z0opk,z0ZzZzvmk.z0qdk (element.ValueType),z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk (z0ZzZzvmk.z0jnj,element.SpecifyPageIndexTextList );
            RenraNia.Writer.Dom.XAttributeList attributes=element.Attributes  ;
            // A null attribute list and an empty one are both omitted, so the two cannot be told
            // apart once read back.
            if (attributes!=null && attributes.z0isk()>0)
            {
                // Each opening call here is closed right after the nested write, as with z0jdk and
                // z0hdk below. Keep these pairs matched.
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer,attributes);
                writer.z0fdk();
            }
            // Written only when false, so a missing entry stands for true.
            if (!element.ChangePageIndexMidway )
            {
                writer.z0ldk (z0ZzZzvmk.z0vrj,element.ChangePageIndexMidway );
            }
            if (element.ContentReadonly!=RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                writer.z0ldk (z0ZzZzvmk.z0rzk,z0ZzZzvmk.z0qdk (element.ContentReadonly),z0ZzZzvij.z0ylj.z0kdk );
            }
            if (!element.z0gdk ())
            {
                writer.z0ldk (z0ZzZzvmk.z0yuj, element.z0gdk ());
            }
            // The default list style value that is left out is 1, not 0.
            bool hasListStyle = (int)element.DisplayFormat!=1;
            if (hasListStyle)
            {
                writer.z0ldk (z0ZzZzvmk.z0wgj,z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0ldk(element.DisplayFormat),z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk (z0ZzZzvmk.z0cik, element.z0kdk ());
            if (element.z0wdk ()!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer,element.z0wdk ());
                writer.z0hdk();
            }
            if (!element.z0ydk())
            {
                writer.z0ldk (z0ZzZzvmk.z0unj, element.z0adk());
            }
            writer.z0ldk (z0ZzZzvmk.z0gbk,element.z0ddk ());
            if (element.LinkInfo!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer,element.LinkInfo );
                writer.z0hdk();
            }
            writer.z0ldk (z0ZzZzvmk.z0ock,element.z0pdk ());
            // A NaN also differs from 0f, so it is written.
            bool hasObjectValue = ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk ()!=0f;
            if (hasObjectValue)
            {
                writer.z0ldk (z0ZzZzvmk.z0sdj,((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk ());
            }
            if (element.OffsetY!=0f)
            {
                writer.z0ldk (z0ZzZzvmk.z0iak,element.OffsetY);
            }
            bool hasPageIndexValue = element.PageIndexFix!=0;
            if (hasPageIndexValue)
            {
                writer.z0ldk (z0ZzZzvmk.z0cck,element.PageIndexFix);
            }
            if (element.PrintVisibility!=0)
            {
                writer.z0ldk (z0ZzZzvmk.z0gbj_caldavel20250110151206,z0ZzZzvmk.z0qdk (element.PrintVisibility),z0ZzZzvij.z0ylj.z0kdk );
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.z0edk ();
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer,propertyExpressions);
                writer.z0fdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems ;
            bool hasScriptItems = scriptItems != null && scriptItems.Count > 0;
            if (hasScriptItems)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(writer,scriptItems);
                writer.z0fdk();
            }
            if (element.SpecifyPageIndexs != null)
            {
                RenraNia.Writer.Dom.SpecifyPageIndexInfoList specifyPageIndexInfoList = element.SpecifyPageIndexs;
                int count = specifyPageIndexInfoList.Count;
                bool hasItems = count > 0;
                if (hasItems)
                {
                    // Written as a named sequence of objects. z0jdk and z0ddk bracket the
                    // sequence, and z0ldk and z0adk bracket each item. An empty list is left out
                    // entirely.
                    writer.z0kdk(z0ZzZzvmk.z0uzk);
                    writer.z0jdk();
                    for (int index = 0; index < count; index++)
                    {
                        writer.z0ldk();
                        z0qdk(writer, specifyPageIndexInfoList[index]);
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            writer.z0ldk (z0ZzZzvmk.z0hyj,element.z0qdk ());
            writer.z0ldk (z0ZzZzvmk.z0xoj, element.z0ldk ());
            bool hasFlags = element.z0rdk ()!=0;
            if (hasFlags)
            {
                writer.z0ldk (z0ZzZzvmk.z0dvk,element.z0rdk ());
            }
            writer.z0ldk (z0ZzZzvmk.z0kyj,element.z0udk ());
            if (!element.Visible)
            {
                writer.z0ldk (z0ZzZzvmk.z0nck,element.Visible );
            }
            writer.z0ldk (z0ZzZzvmk.z0pok,element.Width );
            if (element.ZOrderStyle!=0)
            {
                writer.z0ldk (z0ZzZzvmk.z0mqk,z0ZzZzvmk.z0qdk (element.ZOrderStyle),z0ZzZzvij.z0ylj.z0kdk );
            }
        }
        /// <summary>
        /// When the list is empty, nothing is written, not even an empty sequence. The count is
        /// taken once, so the list must not change while it is written.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer,RenraNia.Writer.Dom.ScalePropertyList list)
        {
            if(list.Count > 0)
            {
                writer.z0jdk();
                int count = list.Count;
                for(int index=0; index<count; index++)
                {
                    writer.z0ldk();
                    z0qdk(writer,list[index]);
                    writer.z0adk();
                }
                writer.z0ddk();
            }
        }
        /// <summary>
        /// Writes a section. As with the page-number field, most settings appear only when they
        /// differ from their defaults. Deleteable, AcceptTab and Visible appear only when false.
        /// CompressOwnerLineSpacing, BringoutToSave, CanBeReferenced, HiddenPrintWhenEmpty and
        /// EnableValueValidate appear only when true. AcceptChildElementTypes2 is written unless it
        /// is All, and EnablePermission unless it is Inherit.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer,RenraNia.Writer.Dom.XTextSectionElement element)
        {
            RenraNia.Writer.Dom.XAttributeList attributes=element.Attributes ;
            if (attributes!=null && attributes.z0isk()>0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer,attributes);
                writer.z0fdk();
            }
            if (element.CompressOwnerLineSpacing )
            {
                writer.z0ldk (z0ZzZzvmk.z0hmk,element.CompressOwnerLineSpacing );
            }
            if (RenraNia.Writer.Dom.XTextElementList.z0gdk(element.Elements))
            {
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer,element.Elements);
                writer.z0fdk();
            }
            writer.z0ldk (z0ZzZzvmk.z0cgj,((RenraNia.Writer.Dom.XTextElement)element).z0mdk ());
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk ()!=0)
            {
                writer.z0ldk (z0ZzZzvmk.z0ptk,((RenraNia.Writer.Dom.XTextElement)element).z0kdk ());
            }
            writer.z0ldk (z0ZzZzvmk.z0ock,element.Name);
            if (element.StyleIndex !=-1)
            {
                writer.z0ldk (z0ZzZzvmk.z0agj,element.StyleIndex );
            }
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
            {
                writer.z0ldk (z0ZzZzvmk.z0oik,z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2 ),z0ZzZzvij.z0ylj.z0kdk );
            }
            if (!element.AcceptTab)
            {
                writer.z0ldk (z0ZzZzvmk.z0dyk,element.AcceptTab );
            }
            bool hasAutoFixTextMode = element.AutoFixTextMode != 0;
            if (hasAutoFixTextMode)
            {
                writer.z0ldk (z0ZzZzvmk.z0dxk,z0ZzZzvmk.z0qdk (element.AutoFixTextMode ),z0ZzZzvij.z0ylj.z0kdk );
            }
            if (element.AutoHideMode!=0)
            {
                writer.z0ldk (z0ZzZzvmk.z0xvk,z0ZzZzvmk.z0qdk (element.AutoHideMode ),z0ZzZzvij.z0ylj.z0kdk );
            }
            if (element.BringoutToSave )
            {
                writer.z0ldk (z0ZzZzvmk.z0ayk,element.BringoutToSave );
            }
            if (element.CanBeReferenced )
            {
                writer.z0ldk (z0ZzZzvmk.z0txk,element.CanBeReferenced );
            }
            if (element.z0ksk ()!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0pgj);
                z0qdk(writer,element.z0ksk ());
                writer.z0hdk();
            }
            // Here the raw value 2 is the default that is left out. The value is only cast to
            // ContentReadonlyState for writing, so this number and the enum have to stay in step.
            bool hasContentReadonly = ((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk ()!=2;
            if (hasContentReadonly)
            {
                writer.z0ldk (z0ZzZzvmk.z0rzk,z0ZzZzvmk.z0qdk ((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk ()),z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk (z0ZzZzvmk.z0gfj,element.ContentReadonlyExpression );
            if (element.CopySource!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ptj);
                z0qdk(writer,element.CopySource );
                writer.z0hdk();
            }
            if (element.DataFeedback!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(writer,element.DataFeedback  );
                writer.z0hdk();
            }
            writer.z0ldk (z0ZzZzvmk.z0dtk,element.DataName );
            writer.z0ldk (z0ZzZzvmk.z0zpj,element.DefaultValueForValueBinding );
            if (!element.Deleteable )
            {
                writer.z0ldk (z0ZzZzvmk.z0yuj,element.Deleteable );
            }
            writer.z0ldk (z0ZzZzvmk.z0uck,element.ElementIDForEditableDependent );
            writer.z0ldk (z0ZzZzvmk.z0cik,element.EmitDataFieldName );
            if (element.EmitDataSource!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer,element.EmitDataSource );
                writer.z0hdk();
            }
            if (element.EnableCollapse)
            {
                writer.z0ldk (z0ZzZzvmk.z0jak,element.EnableCollapse);
            }
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk (z0ZzZzvmk.z0itj,z0ZzZzvmk.z0qdk (element.EnablePermission ),z0ZzZzvij.z0ylj.z0kdk );
            }
            if (element.EnableValueValidate )
            {
                writer.z0ldk (z0ZzZzvmk.z0rnj,element.EnableValueValidate );
            }
            if (element.EnabledTransprentEncrypt)
            {
                writer.z0ldk (z0ZzZzvmk.z0jfj,element.EnabledTransprentEncrypt);
            }
            writer.z0ldk (z0ZzZzvmk.z0gbk,element.z0cdk ());
            writer.z0ldk (z0ZzZzvmk.z0qmk,((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk ());
            if (!element.ExpendForDataBinding)
            {
                writer.z0ldk (z0ZzZzvmk.z0toj,element.ExpendForDataBinding);
            }
            RenraNia.Writer.Script.DomExpressionList expressions=element.Expressions ;
            if (expressions!=null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer,expressions);
                writer.z0fdk();
            }
            System.Drawing.Color color = element.ForeColorForCollapsed;
            // Compared as packed ARGB, so a color whose components equal the default but which
            // carries a name or known-color identity still counts as the default and is left out.
            if (color.ToArgb() != -8355712)
            {
                writer.z0ldk (z0ZzZzvmk.z0baj,element.ForeColorForCollapsed);
            }
            if (element.GridLine!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0yaj);
                z0qdk(writer,element.GridLine );
                writer.z0hdk();
            }
            if (element.HiddenPrintWhenEmpty )
            {
                writer.z0ldk (z0ZzZzvmk.z0lwj,element.HiddenPrintWhenEmpty );
            }
            if (element.InsertEmptyPageForNewPage)
            {
                writer.z0ldk (z0ZzZzvmk.z0ngj,element.InsertEmptyPageForNewPage);
            }
            if (element.IsCollapsed)
            {
                writer.z0ldk (z0ZzZzvmk.z0shj,element.IsCollapsed);
            }
            writer.z0ldk (z0ZzZzvmk.z0xfj,element.JavaScriptForClick );
            writer.z0ldk (z0ZzZzvmk.z0tzk,element.JavaScriptForDoubleClick );
            writer.z0ldk (z0ZzZzvmk.z0fkj,element.LimitedInputChars );
            bool hasMaxInputLength = element.MaxInputLength != 0;
            if (hasMaxInputLength)
            {
                writer.z0ldk (z0ZzZzvmk.z0czk,element.MaxInputLength );
            }
            if (element.NewPage)
            {
                writer.z0ldk (z0ZzZzvmk.z0lgj,element.NewPage);
            }
            bool hasContainerValue = ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk ()!=0;
            if (hasContainerValue)
            {
                writer.z0ldk (z0ZzZzvmk.z0wrj,((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk ());
            }
            if (element.PrintVisibility!=0)
            {
                writer.z0ldk (z0ZzZzvmk.z0gbj_caldavel20250110151206,z0ZzZzvmk.z0qdk (element.PrintVisibility),z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk (z0ZzZzvmk.z0rbj,element.PrintVisibilityExpression );
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions ;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer,propertyExpressions);
                writer.z0fdk();
            }
            writer.z0ldk (z0ZzZzvmk.z0ksj,element.ReferencedDataName );
            RenraNia.Writer.Script.VBScriptItemList vbscriptItems = element.ScriptItems ;
            if (vbscriptItems != null && vbscriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(writer,vbscriptItems);
                writer.z0fdk();
            }
            if (((RenraNia.Writer.Dom.XTextContentElement)element).z0kdk ()!=0f)
            {
                writer.z0ldk (z0ZzZzvmk.z0syk,((RenraNia.Writer.Dom.XTextContentElement)element).z0kdk ());
            }
            bool hasSpacing = element.SpecifyHeight!=0f;
            if (hasSpacing)
            {
                writer.z0ldk (z0ZzZzvmk.z0fqk,element.SpecifyHeight);
            }
            writer.z0ldk (z0ZzZzvmk.z0tbj,element.z0edk ());
            writer.z0ldk (z0ZzZzvmk.z0xoj,element.ToolTip );
            bool hasEncryptMode = element.TransparentEncryptMode != 0;
            if (hasEncryptMode)
            {
                writer.z0ldk (z0ZzZzvmk.z0yqk,z0ZzZzvmk.z0qdk (element.TransparentEncryptMode ),z0ZzZzvij.z0ylj.z0kdk );
            }
            if (element.UserFlags != 0)
            {
                writer.z0ldk (z0ZzZzvmk.z0dvk,element.UserFlags );
            }
            if (element.ValidateStyle!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0xyk);
                z0qdk(writer,element.ValidateStyle );
                writer.z0hdk();
            }
            if (element.ValueBinding!=null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer,element.ValueBinding );
                writer.z0hdk();
            }
            writer.z0ldk (z0ZzZzvmk.z0kyj,element.ValueExpression );
            if (!element.Visible)
            {
                writer.z0ldk (z0ZzZzvmk.z0nck,element.Visible );
            }
            writer.z0ldk (z0ZzZzvmk.z0unk,element.VisibleExpression );
        }
        /// <summary>
        /// Fills the given label in place and returns that same instance. Reading stops at the end
        /// of the current object or at the end of input. Tokens that are not property names are
        /// passed over. Names are matched with ordinal, case-sensitive string equality.
        /// </summary>
        internal static RenraNia.Writer.Dom.PageLabelText z0qdk(z0ZzZznmk reader,RenraNia.Writer.Dom.PageLabelText label)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // If the reader cannot move past the name, continue returns to the loop test,
                // which advances again before checking for the end of the object.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0xsk)
                {
                    label.Text = reader.z0wdk ();
                }
                else if (name == z0ZzZzvmk.z0trk)
                {
                    label.PageIndex = reader.z0gdk();
                }
                else
                {
                    // Any other name is handed, together with the label, to reader.z0kdk instead
                    // of being matched here.
                    reader.z0kdk (label, name);
                }
            }
            return label;
        }
    }
}
