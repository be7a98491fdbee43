using System;

namespace zzz
{
	/// <summary>
	/// The host handler's parsing of the items a user typed into a list field, which the HTML
	/// writer calls without the rest of the handler.
	/// </summary>
	internal sealed partial class z0ZzZzrmk
	{
		/// <summary>
		/// Narrows the typed text to the part that fills the marker variable in textField, then
		/// parses that part with valueField. With no typed text, the untouched default Result is
		/// returned. With no textField, all of the typed text is parsed.
		/// </summary>
		internal static string[] z0zfk(RenraNia.Writer.Controls.WriterControl control, RenraNia.Writer.Dom.XTextElement element, System.Collections.Generic.List<string> items, string valueField, string textField, string DirectlyInputInputFieldVariableName)
		{
			RenraNia.Writer.Controls.ParseSelectedItemsEventArgs par_selectedItemsEventArgs = new RenraNia.Writer.Controls.ParseSelectedItemsEventArgs(control, textField, element.OwnerDocument, element, DirectlyInputInputFieldVariableName, items.ToArray(), valueField);
			if (string.IsNullOrEmpty(DirectlyInputInputFieldVariableName)
			)
			{
				return par_selectedItemsEventArgs.Result;
			}
			if (string.IsNullOrEmpty(textField)
			)
			{
				par_selectedItemsEventArgs.Result = z0ZzZztbj.z0zfk(DirectlyInputInputFieldVariableName, valueField);
				return par_selectedItemsEventArgs.Result;
			}
			string[] array = RenraNia.Common.VariableString.AnalyseVariableString(textField, z0ZzZzoxg.z0eqk, z0ZzZzpjf.z0cak);
			int i;
			for (i = 0; i < array.Length; i++
			)
			{
				string text = array[i];
				// Odd entries of the split template are variable names and even entries the
				// literal text around them. Only the first marker entry is acted on. With pieces
				// "[", marker, "]" and input "x[abc]y", the text parsed is "abc".
				bool isDropMarker = i % 2 == 1 && string.Compare(text, z0ZzZzvdj.z0uqk, true) == 0;
				if (isDropMarker
				)
				{
					string text2 = array[i - 1];
					if (!string.IsNullOrEmpty(text2)
					)
					{
						int num = DirectlyInputInputFieldVariableName.IndexOf(text2);
						if (num >= 0
						)
						{
							DirectlyInputInputFieldVariableName = DirectlyInputInputFieldVariableName.Substring(num + text2.Length);
						}
					}
					if (i < array.Length - 1
					)
					{
						string text3 = array[i + 1];
						string text4 = null;
						// When the following literal equals z0jdk, a second search is tried with
						// its first character dropped, in case the first one fails.
						if (text3 == z0ZzZzxkf.z0jdk
						)
						{
							text4 = text3.Remove(0, 1);
						}
						int num2 = DirectlyInputInputFieldVariableName.IndexOf(text3);
						bool flag = num2 >= 0;
						if (flag
						)
						{
							DirectlyInputInputFieldVariableName = DirectlyInputInputFieldVariableName.Substring(0, num2);
						}
						else if (text4 != null
						)
						{
							int num3 = DirectlyInputInputFieldVariableName.IndexOf(text4);
							bool flag2 = num3 >= 0;
							if (flag2
							)
							{
								DirectlyInputInputFieldVariableName = DirectlyInputInputFieldVariableName.Substring(0, num3);
							}
						}
					}
					par_selectedItemsEventArgs.Result = z0ZzZztbj.z0zfk(DirectlyInputInputFieldVariableName, valueField);
					return par_selectedItemsEventArgs.Result;
				}
			}
			return par_selectedItemsEventArgs.Result;
		}
		/// <summary>
		/// Collects the item strings and the field's value and text field names, then hands them to
		/// the parsing above.
		/// </summary>
		internal static string[] z0ldk(RenraNia.Writer.Controls.WriterControl control, RenraNia.Writer.Dom.XTextInputFieldElement field, RenraNia.Writer.Data.ListItemCollection listItems, string inputText)
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			foreach (RenraNia.Writer.Data.ListItem listItem in listItems
			)
			{
				list.Add(listItem.z0ddk());
			}
			string dataValueField = field.FieldSettings.ListValueSeparatorChar;
			string dataTextField = field.FieldSettings.ListValueFormatString;
			return z0ZzZzrmk.z0zfk(control, field, list, dataValueField, dataTextField, inputText);
		}
	}
}
