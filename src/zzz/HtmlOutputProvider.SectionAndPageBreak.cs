/*
 * Writes the markup for section and page-break elements of a text document, and exposes a few
 * counters and settings of the output provider. The section method first writes identifying pairs.
 * When Options.z0zdk() holds, it then writes a long run of property pairs, most of them only when
 * the property differs from its default. After that come the style, visibility, tooltip and
 * closing steps, and finally the element is recorded in pendingElements, which changes what a
 * later call for the same element writes. Other members set the current document, convert document
 * lengths to pixels and return stored counters.
 */
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace zzz
{
	internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
	{
        #region IMPLEMENT

        private void z0kdk(XTextSectionElement p0)
		{
            this.z0rdk(z0ZzZzigf.z0jqk);
            this.z0hdk(z0ZzZzcxg.z0ask, ((XTextElement)p0).z0mdk());
            int elementIndex = ((XTextElement)p0).z0kdk();
            this.z0hdk(z0ZzZzuxg.z0bsk, elementIndex.ToString());
            this.z0hdk(z0ZzZznlf.z0kdk, z0ZzZzpzg.z0sak);
            // flag is true only on the first call for this section, because the element is added
            // to pendingElements at the end of this method; only that first call writes the type
            // name.
            bool flag = !this.pendingElements.Contains(p0);
			if (flag)
			{
				this.z0hdk(z0ZzZzbzg.z0sak, p0.GetType().Name);
			}
			if (Options.z0zdk())
			{
				this.z0kdk(p0, 0);
				string text = null;
				// A subdocument gets this extra step only when Options.z0fdk() holds or its
				// EnablePermission is explicitly True. Its record document is serialized to text
				// and disposed at once, since only the text is kept.
				bool flag2 = p0 is XTextSubDocumentElement && (Options.z0fdk() || p0.EnablePermission == DCBooleanValue.True);
				if (flag2)
				{
					XTextSubDocumentElement xtextSubDocumentElement = (XTextSubDocumentElement)p0;
					XTextDocument xtextDocument = xtextSubDocumentElement.CreateRecordDocument();
					text = z0ZzZzvbk.z0zfk(xtextDocument, true, true, null);
					xtextDocument.Dispose();
					if (text != null && text.Length > 0)
					{
						// If z0odk() returns anything other than an XAttributeList, including
						// null, a new empty list is set first, so the SetValue below always has a
						// list to write into.
						if (!(p0.z0odk() is XAttributeList))
						{
							p0.z0sdk(new XAttributeList());
						}
						XAttributeList xattributeList = p0.z0odk() as XAttributeList;
						xattributeList.SetValue(z0ZzZzxgf.z0bsk, text);
					}
				}
				// The property pairs below are written only when all of these conditions hold.
				// Each pair is written only when the property differs from its default, so an
				// element with default settings adds nothing here.
				if (!this.z0edk() && p0 != null && !Options.z0fak() && Options.z0qsk() && !Options.z0psk())
				{
					if (p0.EnabledTransprentEncrypt)
					{
						this.z0hdk(z0ZzZzpjf.z0usk, p0.EnabledTransprentEncrypt);
					}
					if (p0.z0odk() is XAttributeList)
					{
						XAttributeList attributeList = p0.z0odk() as XAttributeList;
						this.z0hdk(z0ZzZzfjf.z0wdk, attributeList.DCWriteString());
					}
					// Enum-valued properties are turned to text by z0ZzZzfpj.z0zfk, together with
					// a value from z0ZzZzsxg.z0zfk, rather than by ToString.
					if (p0.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)
					{
						this.z0hdk(z0ZzZzjzg.z0cdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rlj), p0.PrintVisibility));
					}
					if (p0.InsertEmptyPageForNewPage)
					{
						this.z0hdk(z0ZzZzuxg.z0wdk, p0.InsertEmptyPageForNewPage);
					}
					if (p0.NewPage)
					{
						this.z0hdk(z0ZzZzqhf.z0adk, p0.NewPage);
					}
					if (!p0.AcceptTab)
					{
						this.z0hdk(z0ZzZzwkf.z0vdk, p0.AcceptTab);
					}
					this.z0kdk(p0.Attributes);
					if (p0.AutoFixTextMode != 0)
					{
						this.z0hdk(z0ZzZzqjf.z0udk_jiejie20250110151206, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0odj), p0.AutoFixTextMode));
					}
					if (p0.BringoutToSave)
					{
						this.z0hdk(z0ZzZzfzg.z0adk, p0.BringoutToSave);
					}
					if (p0.CanBeReferenced)
					{
						this.z0hdk(z0ZzZzzzg.z0usk, p0.CanBeReferenced);
					}
					if (p0.CompressOwnerLineSpacing)
					{
						this.z0hdk(z0ZzZzixg.z0xdk, p0.CompressOwnerLineSpacing);
					}
					if (p0.z0ksk() != null)
					{
						this.z0hdk(z0ZzZzwff.z0nsk, ((RenraNia.Common.IVirtualObjectSerialize)p0.z0ksk()).DCWriteString());
					}
					int contentReadonly = ((XTextContainerElement)p0).z0tdk();
					if (contentReadonly != 2)
					{
						this.z0hdk(z0ZzZzjlf.z0ysk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qlj), (ContentReadonlyState)contentReadonly));
					}
					if (p0.ContentReadonlyExpression != null && p0.ContentReadonlyExpression.Length > 0)
					{
						this.z0hdk(z0ZzZzplf.z0bdk, p0.ContentReadonlyExpression);
					}
					if (p0.CopySource != null)
					{
						this.z0hdk(z0ZzZzagf.z0gdk, ((RenraNia.Common.IVirtualObjectSerialize)p0.CopySource).DCWriteString());
					}
					if (p0.DataName != null && p0.DataName.Length > 0)
					{
						this.z0hdk(z0ZzZzgkf.z0dak, p0.DataName);
					}
					if (p0.DefaultValueForValueBinding != null && p0.DefaultValueForValueBinding.Length > 0)
					{
						this.z0hdk(z0ZzZzbhf.z0ldk, p0.DefaultValueForValueBinding);
					}
					if (p0.Deleteable == false)
					{
						this.z0hdk(z0ZzZznjf.z0iak, p0.Deleteable);
					}
					if (p0.ElementIDForEditableDependent != null && p0.ElementIDForEditableDependent.Length > 0)
					{
						this.z0hdk(z0ZzZzvgf.z0oak, p0.ElementIDForEditableDependent);
					}
					if (p0.EmitDataFieldName != null && p0.EmitDataFieldName.Length > 0)
					{
						this.z0hdk(z0ZzZzqxg.z0yak, p0.EmitDataFieldName);
					}
					if (p0.EmitDataSource != null)
					{
						this.z0hdk(z0ZzZzqlf.z0gqk, WebHtmlDocumentReader.z0gdk(p0.EmitDataSource));
					}
					if (p0.EnableCollapse)
					{
						this.z0hdk(z0ZzZzdjf.z0fqk, p0.EnableCollapse);
					}
					if (p0.EnablePermission != DCBooleanValue.Inherit)
					{
						this.z0hdk(z0ZzZztgf.z0hdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qjh), p0.EnablePermission));
					}
					if (p0.EnableValueValidate)
					{
						this.z0hdk(z0ZzZzehf.z0nak, p0.EnableValueValidate);
					}
					if (p0.ExpendForDataBinding == false)
					{
						this.z0hdk(z0ZzZzokf.z0sdk, p0.ExpendForDataBinding);
					}
					if (p0.ForeColorValueForCollapsed != null && p0.ForeColorValueForCollapsed.Length > 0)
					{
						this.z0hdk(z0ZzZzdff.z0zsk, p0.ForeColorValueForCollapsed);
					}
					if (((XTextElement)p0).z0mdk() != null && ((XTextElement)p0).z0mdk().Length > 0)
					{
						this.z0hdk(z0ZzZzcxg.z0ask, ((XTextElement)p0).z0mdk());
					}
					if (p0.IsCollapsed)
					{
						this.z0hdk(z0ZzZzuxg.z0hsk, p0.IsCollapsed);
					}
					if (p0.JavaScriptForClick != null && p0.JavaScriptForClick.Length > 0)
					{
						this.z0hdk(z0ZzZzghf.z0fdk, p0.JavaScriptForClick);
					}
					if (p0.JavaScriptForDoubleClick != null && p0.JavaScriptForDoubleClick.Length > 0)
					{
						this.z0hdk(z0ZzZzkzg.z0kdk, p0.JavaScriptForDoubleClick);
					}
					if (p0.LimitedInputChars != null && p0.LimitedInputChars.Length > 0)
					{
						this.z0hdk(z0ZzZzigf.z0zdk, p0.LimitedInputChars);
					}
					// Numeric and boolean values in this run pass through overloads that take the
					// typed value; strings and serialized objects pass through the string form.
					if (p0.MaxInputLength != 0)
					{
						this.z0jdk(z0ZzZzmzg.z0zdk, p0.MaxInputLength);
					}
					if (p0.Name != null && p0.Name.Length > 0)
					{
						this.z0hdk(z0ZzZzgjf.z0hsk, p0.Name);
					}
					if (p0.PropertyExpressions != null && p0.PropertyExpressions.Count > 0)
					{
						this.z0hdk(z0ZzZzulf.z0psk, ((RenraNia.Common.IVirtualObjectSerialize)p0.PropertyExpressions).DCWriteString());
					}
					if (p0.ReferencedDataName != null && p0.ReferencedDataName.Length > 0)
					{
						this.z0hdk(z0ZzZzizg.z0edk, p0.ReferencedDataName);
					}
					if (p0.RuntimeMoveFocusHotKey != Keys.None)
					{
						this.z0hdk(z0ZzZzqzg.z0rsk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dyj), p0.RuntimeMoveFocusHotKey));
					}
					if (((XTextContentElement)p0).z0kdk() != 0f)
					{
						this.z0jdk(z0ZzZzyzg.z0vdk, ((XTextContentElement)p0).z0kdk());
					}
					if (p0.SpecifyHeight != 0f)
					{
						this.z0jdk(z0ZzZzwjf.z0wak, p0.SpecifyHeight);
					}
					// Unlike its neighbours, this call and the VisibleExpression call below run
					// without a check on their value.
					base.z0jdk(z0ZzZzyxg.z0ndk, p0.z0edk());
					if (p0.UserFlags != 0)
					{
						this.z0jdk(z0ZzZzmzg.z0jdk, p0.UserFlags);
					}
					string text2 = null;
					// The serialized validate style has every occurrence of z0ZzZzuzg.z0psk
					// replaced by z0ZzZztxg.z0bsk before it is written.
					if (p0.ValidateStyle != null && p0.ValidateStyle.IsEmpty == false)
					{
						text2 = ((RenraNia.Common.IVirtualObjectSerialize)p0.ValidateStyle).DCWriteString();
						text2 = text2.Replace(z0ZzZzuzg.z0psk, z0ZzZztxg.z0bsk);
						this.z0hdk(z0ZzZzekf.z0osk, text2);
					}
					if (p0.ValueBinding != null)
					{
						this.z0hdk(z0ZzZzmff.z0vak, ((RenraNia.Common.IVirtualObjectSerialize)p0.ValueBinding).DCWriteString());
					}
					if (!p0.Visible)
					{
						this.z0hdk(z0ZzZzfgf.z0ksk, p0.Visible);
					}
					base.z0jdk(z0ZzZzolf.z0dak, p0.VisibleExpression);
					if (p0.WebClientSelected)
					{
						this.z0hdk(z0ZzZzrhf.z0wqk_jiejie20250110151206, p0.WebClientSelected);
					}
				}
				// The state value maps as follows: 0 writes WriteBooleanState(false), 1 writes
				// WriteBooleanState(true), and any other value, such as 2, writes no boolean
				// state.
				int readonlyState = ((XTextContainerElement)p0).z0tdk();
				if (readonlyState == 0)
				{
					this.WriteBooleanState(false);
				}
				else if (readonlyState == 1)
				{
					this.WriteBooleanState(true);
				}
				// This runs outside the property gate above, so the attribute text is written
				// whenever Options.z0zdk() holds and the text is non-empty.
				if (p0.z0odk() != null)
				{
					string attributesText = p0.z0odk().ToString();
					if (attributesText != null && attributesText.Length > 0)
					{
						this.z0hdk(z0ZzZzfjf.z0wdk, attributesText);
					}
				}
			}
			// The title level is written for levels 0 and above, and only on the first call for
			// this element.
			if (p0.RuntimeStyle.TitleLevel >= 0 && this.pendingElements.Contains(p0) == false)
			{
				int titleLevel2 = p0.RuntimeStyle.TitleLevel;
                this.z0hdk(z0ZzZzxhf.z0bak, titleLevel2.ToString());
			}
			p0.z0au();
			base.z0qdk();
			this.z0kdk(p0.RuntimeStyle, p0, true, false);
			// Logically deleted sections get this extra output only when the owner document's
			// security options allow it through z0adk().
			if (((XTextElement)p0).IsLogicDeleted && p0.OwnerDocument.SecurityOptions.z0adk())
			{
				this.z0kdk(p0, p0.OwnerDocument);
			}
			// A hidden section takes one of two paths depending on z0ob(). When z0ob() is false,
			// z0gdk_jiejie20250110151206 runs before z0pb(). When z0ob() is true, a pair is
			// written after z0pb() instead.
			bool flag3 = !p0.Visible && !this.z0ob();
			if (flag3)
			{
				this.z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
			}
			this.z0pb();
			if (!p0.Visible && this.z0ob())
			{
				this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzrxg.z0sdk);
			}
			this.WriteToolTip(p0.z0au());
			this.z0jdk(p0);
			((z0ZzZzxnk)this).z0mdk();
			// The Contains check keeps the list free of duplicates. Once the element is recorded,
			// later calls skip the type name and the title level.
			if (this.pendingElements.Contains(p0) == false)
			{
				this.pendingElements.Add(p0);
			}
		}

        [SpecialName]
        private bool z0ndk()
        {
            return this.isFirstPage;
        }
	    
		[SpecialName]
        public void z0hdk_jiejie20250110151206(XTextDocument p0)
		{
			this.currentDocument = p0;
			this.InitializeRenderState();
		}

        /// <summary>
        /// Writes nothing when z0rdk() or Options.z0fak() is true. Otherwise it writes a fixed
        /// sequence of pairs, followed by the owner-document output, and ends with z0cdk().
        /// </summary>
        private void z0kdk(XTextPageBreakElement p0)
		{
            if (this.z0rdk())
			{
				return;
			}
            if (this.Options.z0fak())
			{
				return;
			}
            this.z0rdk(z0ZzZzzhf.z0vsk);
            this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzzzg.z0osk);
            this.z0kdk(p0.GetType());
            this.WriteBooleanState(false);
            this.z0hdk(z0ZzZzjdf.z0qsk, z0ZzZzwff.z0vsk);
            this.z0kdk(p0, p0.OwnerDocument);
            this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzpjf.z0xsk);
            this.z0hdk(z0ZzZzoxg.z0dsk, z0ZzZzemk.z0tdk());
            ((z0ZzZzxnk)this).z0cdk();
		}

        /// <summary>
        /// z0qwk().z0zfk(4) is called before anything is written. The default font is then passed
        /// to z0jdk, and the document is written through the container overload.
        /// </summary>
        private void z0gdk(XTextDocument p0)
		{
            p0.z0qwk().z0zfk(4);
            this.z0jdk(p0.DefaultStyle.Font.Value);
            this.z0kdk((XTextContainerElement)p0);
		}

        /// <summary>
        /// Opens a z0ZzZzqjf.z0lsk element and writes two fixed pairs; the text passed in is not
        /// written.
        /// </summary>
        private void z0ddk(string p0)
		{
            this.z0rdk(z0ZzZzqjf.z0lsk);
            this.z0hdk(z0ZzZzbxg.z0usk, z0ZzZzvff.z0hsk);
            this.z0hdk(z0ZzZzcxg.z0ask, z0ZzZzuzg.z0qdk);
		}

        /// <summary>
        /// Writes one of two constant values chosen by p0, and writes nothing at all when z0edk()
        /// is true.
        /// </summary>
        public void z0gdk(bool p0)
        {
            if (!this.z0edk())
            {
                this.z0hdk(z0ZzZzvgf.z0gak, p0 ? z0ZzZzyxg.z0fak : z0ZzZzzgf.z0msk);
            }
        }

        [SpecialName]
        public int z0bdk()
        {
            // Returns the stored column counter unchanged.
            return this.columnCounter;
        }
		
        /// <summary>
        /// Converts a length in documentGraphicsUnit to pixels. Non-positive input gives 0, for
        /// example -2 gives 0. A positive input whose conversion comes out as exactly 0 is raised
        /// to 1, so every positive input yields a positive result.
        /// </summary>
        public float z0ddk(float p0)
        {
            float result;
            if (p0 <= 0f)
            {
                result = 0f;
            }
            else
            {
                float num = GraphicsUnitConvert.Convert(p0, this.documentGraphicsUnit, GraphicsUnit.Pixel);
                if (num == 0f)
                {
                    num = 1f;
                }
                result = num;
            }
            return result;
        }

        [SpecialName]
        public int z0vdk()
        {
            // Returns the stored page count unchanged.
            return this.pageCount;
        }

        #endregion IMPLEMENT
    }
}
