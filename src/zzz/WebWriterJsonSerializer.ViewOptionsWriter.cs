/*
 * Writes a DocumentViewOptions object to the writer p0 as a fixed sequence of keyed entries, with
 * each key taken from the z0ZzZzaek constants. The single method brackets its output between
 * p0.z0lw(null) and p0.z0kw(). Each option is tested against the value treated as its default, and
 * p2 decides whether defaults are skipped. Boolean and numeric options go through the z0zfk
 * overloads, members with a null default go through z0ldk, and enum options go through a
 * three-argument z0zfk that also takes a z0ZzZzsxg.z0zfk result. Floats are formatted with the
 * invariant culture.
 */
namespace zzz
{
	#pragma warning disable
	public partial class WebWriterJsonSerializer
	{
		/// <summary>
		/// When p2 is true, which is the default, an entry is written only if its value differs
		/// from the constant in its test. When p2 is false, every test is true, so all entries are
		/// written in the order below. The constants differ per option, for example true at the
		/// next line and false for most other booleans. Changing a constant therefore changes which
		/// values are left out of the compact output.
		/// </summary>
		public static void z0zfk(z0ZzZzvij p0, RenraNia.Writer.DocumentViewOptions p1, bool p2 = true)
		{
			// p1 is checked before p0, so if both are null the exception is the one for p1.
			// Because both checks run before p0.z0lw, nothing is written to p0 when either
			// argument is null.
			if (p1 == null)
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			if (p0 == null)
				throw new System.ArgumentNullException(z0ZzZzmxg.z0jak);
			// This call opens the sequence and the closing p0.z0kw() ends it. Every entry in
			// between depends on this pairing, so an early return added between them would leave
			// it unbalanced.
			p0.z0lw(null);
			// AutoZoomDropdownListFontSize has a default of true. With p2 true, a value of false
			// is written and a value of true is omitted.
			if (p2 == false || p1.AutoZoomDropdownListFontSize != true)
				p0.z0zfk(z0ZzZzaek.z0ask, p1.AutoZoomDropdownListFontSize);
			if (p2 == false || p1.z0idk() != false)
				p0.z0zfk(z0ZzZzaek.z0kuk, p1.z0idk());
			// Members compared against null are passed to z0ldk as they are. When p2 is false, the
			// call is made even when the value is null.
			if (p2 == false || p1.z0ldk() != null)
				p0.z0ldk(z0ZzZzaek.z0kak, p1.z0ldk());
			if (p2 == false || p1.z0ddk() != null)
				p0.z0ldk(z0ZzZzaek.z0exk, p1.z0ddk());
			// Floats are compared exactly, so 10.0001 is written because it is not exactly 10.
			if (p2 == false || p1.CommentFontSize != 10f)
				p0.z0zfk(z0ZzZzaek.z0qvk, p1.CommentFontSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (p2 == false || p1.DropdownListFontName != null)
				p0.z0ldk(z0ZzZzaek.z0jvk, p1.DropdownListFontName);
			// DropdownListFontSize has a default of 0f, unlike the 10f used for CommentFontSize. A
			// value of 0 is omitted and 12.5 is written as "12.5" under the invariant culture.
			if (p2 == false || p1.DropdownListFontSize != 0f)
				p0.z0zfk(z0ZzZzaek.z0nxk, p1.DropdownListFontSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (p2 == false || p1.z0qdk() != 10f)
				p0.z0zfk(z0ZzZzaek.z0xpk, p1.z0qdk().ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (p2 == false || p1.EnableEncryptView != true)
				p0.z0zfk(z0ZzZzaek.z0ctk, p1.EnableEncryptView);
			if (p2 == false || p1.EnableFieldTextColor != false)
				p0.z0zfk(z0ZzZzaek.z0urk, p1.EnableFieldTextColor);
			if (p2 == false || p1.EnableRightToLeft != false)
				p0.z0zfk(z0ZzZzaek.z0trk, p1.EnableRightToLeft);
			// ExtInfoPixelWidth is an integer with a default of 600. It is formatted with the
			// parameterless ToString, not with the invariant culture used for the floats.
			if (p2 == false || p1.ExtInfoPixelWidth != 600)
				p0.z0zfk(z0ZzZzaek.z0fsk_jiejie20250110151206, p1.ExtInfoPixelWidth.ToString());
			// z0adk and z0odk both have a default of 1f, so with p2 true a value of 1 is omitted
			// and 1.5 is written as "1.5".
			if (p2 == false || p1.z0adk() != 1f)
				p0.z0zfk(z0ZzZzaek.z0ldk, p1.z0adk().ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (p2 == false || p1.z0odk() != 1f)
				p0.z0zfk(z0ZzZzaek.z0hpk, p1.z0odk().ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (p2 == false || p1.HiddenFieldBorderWhenLostFocus != false)
				p0.z0zfk(z0ZzZzaek.z0lqk, p1.HiddenFieldBorderWhenLostFocus);
			if (p2 == false || p1.HiddenTableBorderJumpPrintPage != false)
				p0.z0zfk(z0ZzZzaek.z0qnk, p1.HiddenTableBorderJumpPrintPage);
			if (p2 == false || p1.HighlightProtectedContent != false)
				p0.z0zfk(z0ZzZzaek.z0zqk, p1.HighlightProtectedContent);
			if (p2 == false || p1.z0tdk() != false)
				p0.z0zfk(z0ZzZzaek.z0uek, p1.z0tdk());
			if (p2 == false || p1.z0zfk() != 50f)
				p0.z0zfk(z0ZzZzaek.z0qxk, p1.z0zfk().ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (p2 == false || p1.NewInputContentUnderlineColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0idk, p1.NewInputContentUnderlineColorValue);
			if (p2 == false || p1.OldWhitespaceWidth != false)
				p0.z0zfk(z0ZzZzaek.z0euk, p1.OldWhitespaceWidth);
			// z0edk is an integer with a default of 30. A value of 30 is omitted and 45 is written
			// as "45".
			if (p2 == false || p1.z0edk() != 30)
				p0.z0zfk(z0ZzZzaek.z0awk, p1.z0edk().ToString());
			if (p2 == false || p1.z0hdk() != false)
				p0.z0zfk(z0ZzZzaek.z0qmk, p1.z0hdk());
			if (p2 == false || p1.z0gdk() != false)
				p0.z0zfk(z0ZzZzaek.z0xmk, p1.z0gdk());
			if (p2 == false || p1.PrintImageAltText != false)
				p0.z0zfk(z0ZzZzaek.z0oxk, p1.PrintImageAltText);
			if (p2 == false || p1.RichTextBoxCompatibility != false)
				p0.z0zfk(z0ZzZzaek.z0nok, p1.RichTextBoxCompatibility);
			if (p2 == false || p1.ShowBackgroundCellID != false)
				p0.z0zfk(z0ZzZzaek.z0xxk, p1.ShowBackgroundCellID);
			if (p2 == false || p1.z0pdk() != false)
				p0.z0zfk(z0ZzZzaek.z0crk, p1.z0pdk());
			// ShowExpressionFlag and the options through z0ndk mostly have a default of true, so
			// they appear in the output only when switched off.
			if (p2 == false || p1.ShowExpressionFlag != true)
				p0.z0zfk(z0ZzZzaek.z0vvk, p1.ShowExpressionFlag);
			if (p2 == false || p1.z0sdk() != true)
				p0.z0zfk(z0ZzZzaek.z0mmk, p1.z0sdk());
			if (p2 == false || p1.ShowFieldBorderTextInTheMiddle != false)
				p0.z0zfk(z0ZzZzaek.z0osk, p1.ShowFieldBorderTextInTheMiddle);
			if (p2 == false || p1.z0kdk() != false)
				p0.z0zfk(z0ZzZzaek.z0wnk, p1.z0kdk());
			if (p2 == false || p1.ShowGlobalGridLineInTableAndSection != true)
				p0.z0zfk(z0ZzZzaek.z0xrk, p1.ShowGlobalGridLineInTableAndSection);
			if (p2 == false || p1.ShowGrayMaskOverDisableContentParty != true)
				p0.z0zfk(z0ZzZzaek.z0mdk, p1.ShowGrayMaskOverDisableContentParty);
			if (p2 == false || p1.z0ndk() != true)
				p0.z0zfk(z0ZzZzaek.z0ztk, p1.z0ndk());
			if (p2 == false || p1.z0fdk() != false)
				p0.z0zfk(z0ZzZzaek.z0nrk, p1.z0fdk());
			if (p2 == false || p1.ShowLineNumber != false)
				p0.z0zfk(z0ZzZzaek.z0ddk_jiejie20250110151206, p1.ShowLineNumber);
			if (p2 == false || p1.ShowPageBreak != false)
				p0.z0zfk(z0ZzZzaek.z0vak, p1.ShowPageBreak);
			if (p2 == false || p1.ShowPageLine != true)
				p0.z0zfk(z0ZzZzaek.z0gek, p1.ShowPageLine);
			if (p2 == false || p1.ShowParagraphFlag != false)
				p0.z0zfk(z0ZzZzaek.z0ydk, p1.ShowParagraphFlag);
			if (p2 == false || p1.ShowRedErrorMessageForPaint != true)
				p0.z0zfk(z0ZzZzaek.z0sdk, p1.ShowRedErrorMessageForPaint);
			// SpecifyExtenGridLineStep is omitted at 0f. Any nonzero step, including a negative
			// one, is written.
			if (p2 == false || p1.SpecifyExtenGridLineStep != 0f)
				p0.z0zfk(z0ZzZzaek.z0pwk, p1.SpecifyExtenGridLineStep.ToString(System.Globalization.CultureInfo.InvariantCulture));
			if (p2 == false || p1.SupportUG != false)
				p0.z0zfk(z0ZzZzaek.z0myk, p1.SupportUG);
			if (p2 == false || p1.UseLanguage2 != false)
				p0.z0zfk(z0ZzZzaek.z0dpk, p1.UseLanguage2);
			if (p2 == false || p1.AdornTextBackColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0szk, p1.AdornTextBackColorValue);
			// z0jdk() is compared with the integer 0 and then cast to DCAdornTextVisibility. For
			// example, a return of 2 is written as the enum member whose underlying value is 2,
			// boxed as System.Enum for the three-argument overload.
			if (p2 == false || p1.z0jdk() != 0)
				p0.z0zfk(z0ZzZzaek.z0wuk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0euj), (System.Enum)(RenraNia.Writer.DCAdornTextVisibility)p1.z0jdk());
			if (p2 == false || p1.BackgroundTextColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0npk, p1.BackgroundTextColorValue);
			// The default here is the InputFieldAdornTextType member with underlying value 1,
			// found by casting z0udk() to int. A value of 0 is therefore written, while 1 is
			// omitted.
			if (p2 == false || (int)p1.z0udk() != 1)
				p0.z0zfk(z0ZzZzaek.z0xek, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0onk), (System.Enum)(RenraNia.Writer.Dom.InputFieldAdornTextType)p1.z0udk());
			// Options typed as enums are passed boxed as System.Enum, together with a z0ZzZzmvg
			// constant run through z0ZzZzsxg.z0zfk. Each enum type is paired with its own
			// constant.
			if (p2 == false || p1.DefaultInputFieldHighlight != RenraNia.Writer.EnableState.Enabled)
				p0.z0zfk(z0ZzZzaek.z0iak, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qrk), (System.Enum)p1.DefaultInputFieldHighlight);
			if (p2 == false || p1.DefaultInputFieldTextColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0atk, p1.DefaultInputFieldTextColorValue);
			if (p2 == false || p1.DefaultLineColorForImageEditorValue != null)
				p0.z0ldk(z0ZzZzaek.z0ink, p1.DefaultLineColorForImageEditorValue);
			if (p2 == false || p1.FieldBackColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0fuk, p1.FieldBackColorValue);
			if (p2 == false || p1.FieldBorderColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0krk, p1.FieldBorderColorValue);
			// FieldBorderPrintVisibility is compared with the literal 0, so its default is
			// whichever member has underlying value zero.
			if (p2 == false || p1.FieldBorderPrintVisibility != 0)
				p0.z0zfk(z0ZzZzaek.z0aqk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gpj), (System.Enum)p1.FieldBorderPrintVisibility);
			if (p2 == false || p1.FieldFocusedBackColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0mvk_jiejie20250110151206, p1.FieldFocusedBackColorValue);
			if (p2 == false || p1.FieldHoverBackColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0oak, p1.FieldHoverBackColorValue);
			if (p2 == false || p1.FieldInvalidateValueBackColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0wwk, p1.FieldInvalidateValueBackColorValue);
			if (p2 == false || p1.FieldInvalidateValueForeColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0ytk, p1.FieldInvalidateValueForeColorValue);
			if (p2 == false || p1.FieldTextColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0txk, p1.FieldTextColorValue);
			if (p2 == false || p1.FieldTextPrintColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0wdk, p1.FieldTextPrintColorValue);
			// GraphicsSmoothingMode has a default of SmoothingMode.None, and the next option uses
			// InterpolationMode.High. Each enum has its own default, so reordering or copying
			// these tests needs the constants kept with their options.
			if (p2 == false || p1.GraphicsSmoothingMode != System.Drawing.Drawing2D.SmoothingMode.None)
				p0.z0zfk(z0ZzZzaek.z0lok, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0chh), (System.Enum)p1.GraphicsSmoothingMode);
			if (p2 == false || p1.ImageInterpolationMode != System.Drawing.Drawing2D.InterpolationMode.High)
				p0.z0zfk(z0ZzZzaek.z0hvk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ygj), (System.Enum)p1.ImageInterpolationMode);
			if (p2 == false || p1.LayoutDirection != RenraNia.Writer.ContentLayoutDirectionStyle.LeftToRight)
				p0.z0zfk(z0ZzZzaek.z0wyk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0axk), (System.Enum)p1.LayoutDirection);
			if (p2 == false || p1.MaskColorForJumpPrintValue != null)
				p0.z0ldk(z0ZzZzaek.z0fxk, p1.MaskColorForJumpPrintValue);
			// System.Drawing.Color equality also compares the named state, not only the ARGB
			// value. Color.FromArgb(0, 255, 255, 255) has the same ARGB value as Color.Transparent
			// but is not equal to it, so it is written even when p2 is true.
			if (p2 == false || p1.NewInputContentUnderlineColor != System.Drawing.Color.Transparent)
				p0.z0zfk(z0ZzZzaek.z0dwk, p1.NewInputContentUnderlineColor);
			if (p2 == false || p1.NoneBorderColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0nuk, p1.NoneBorderColorValue);
			if (p2 == false || p1.NormalFieldBorderColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0fqk, p1.NormalFieldBorderColorValue);
			if (p2 == false || p1.ProtectedContentBackColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0uik, p1.ProtectedContentBackColorValue);
			if (p2 == false || p1.ReadonlyFieldBackColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0vtk, p1.ReadonlyFieldBackColorValue);
			if (p2 == false || p1.ReadonlyFieldBorderColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0lsk, p1.ReadonlyFieldBorderColorValue);
			// SectionBorderVisibility and TableCellBorderVisibility share the RenderVisibility
			// type, and both pass the same z0ZzZzmvg.z0ysh constant. Each has a default of
			// RenderVisibility.All.
			if (p2 == false || p1.SectionBorderVisibility != RenraNia.Drawing.RenderVisibility.All)
				p0.z0zfk(z0ZzZzaek.z0qrk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ysh), (System.Enum)p1.SectionBorderVisibility);
			if (p2 == false || p1.SelectionHighlight != RenraNia.Writer.SelectionHighlightStyle.MaskColor)
				p0.z0zfk(z0ZzZzaek.z0vuk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0idj), (System.Enum)p1.SelectionHighlight);
			if (p2 == false || p1.SelectionHightlightMaskColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0ewk, p1.SelectionHightlightMaskColorValue);
			if (p2 == false || p1.TableCellBorderVisibility != RenraNia.Drawing.RenderVisibility.All)
				p0.z0zfk(z0ZzZzaek.z0unk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ysh), (System.Enum)p1.TableCellBorderVisibility);
			if (p2 == false || p1.TagColorForModifiedFieldValue != null)
				p0.z0ldk(z0ZzZzaek.z0vek, p1.TagColorForModifiedFieldValue);
			if (p2 == false || p1.TagColorForNormalFieldValue != null)
				p0.z0ldk(z0ZzZzaek.z0rtk, p1.TagColorForNormalFieldValue);
			if (p2 == false || p1.TagColorForReadonlyFieldValue != null)
				p0.z0ldk(z0ZzZzaek.z0tsk, p1.TagColorForReadonlyFieldValue);
			if (p2 == false || p1.TagColorForValueInvalidateFieldValue != null)
				p0.z0ldk(z0ZzZzaek.z0wbk, p1.TagColorForValueInvalidateFieldValue);
			// TextRenderStyle has a default of TextRenderingHint.ClearTypeGridFit, so a value of
			// SystemDefault is written.
			if (p2 == false || p1.TextRenderStyle != System.Drawing.Text.TextRenderingHint.ClearTypeGridFit)
				p0.z0zfk(z0ZzZzaek.z0usk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xuk), (System.Enum)p1.TextRenderStyle);
			if (p2 == false || p1.UnEditableFieldBorderColorValue != null)
				p0.z0ldk(z0ZzZzaek.z0ybk, p1.UnEditableFieldBorderColorValue);
			// This closes the sequence opened by p0.z0lw(null). It is reached only when no write
			// above throws.
			p0.z0kw();
		}
	}
}
