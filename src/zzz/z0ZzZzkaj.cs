/*
 * Holds one value expression bound to an owner element and an optional scope. z0qdk splits the
 * expression with the context's splitter into alternating literal text (even indexes) and
 * reference names (odd indexes), then resolves each name through z0gdk into null, an element or an
 * ArrayList of elements. The public evaluator rebuilds the expression with each reference replaced
 * by its element's current value and hands it to the expression engine. Changing the expression,
 * scope or owner clears _parsed, and z0kdk(), z0ddk() and evaluation all call z0qdk first, so
 * references are resolved again only after such a change. Debug text goes to the document's
 * debugger or to z0ZzZzbij.
 */
namespace zzz
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzkaj
	{
		/// <summary>
		/// Marker number written into the rebuilt expression when a reference slot has no entry or
		/// a list item yields no usable number; debug output swaps its text for another string
		/// before showing the expression.
		/// </summary>
		private const int NullValueFlag = 2147439148;
		
		/// <summary>
		/// Forces the next z0qdk call to resolve all references again.
		/// </summary>
		internal void z0zfk() { _parsed = false; }
		
		/// <summary>
		/// Only written by z0ldk(bool) and read by z0fdk(); nothing else in this class uses it.
		/// </summary>
		private bool _stateFlag;
		
		/// <summary>
		/// Set by z0qdk when a scope is present: true if the scope matches either special name
		/// tested by z0jdk(string) or z0hdk(string). It is left unchanged when the scope is null.
		/// </summary>
		internal bool z0ydk;
		
		/// <summary>
		/// Anchor for every lookup. z0qdk and z0gdk throw InvalidOperationException while it is
		/// null, and table and sub-document searches start from it.
		/// </summary>
		private global::RenraNia.Writer.Dom.XTextElement _ownerElement;
		
		/// <summary>
		/// Supplies the splitter (z0hdk), id lookup (z0kdk(name)), lookup of lists by name
		/// (z0jdk(name)) and the debug-mode switch.
		/// </summary>
		private readonly z0ZzZzzsj _context;
		
		/// <summary>
		/// A value expression of the expression manager (z0ZzZzzsj).
		/// </summary>
		internal z0ZzZzkaj(z0ZzZzzsj context)
		{
			_context = context;
		}
		
		private string _expression;
		
		/// <summary>
		/// Set to true when evaluation starts and read back through z0gdk().
		/// </summary>
		private bool _evaluated;
		
		/// <summary>
		/// One entry per non-empty reference name, in the order of the odd parts: null, an element,
		/// or an ArrayList of elements. Evaluation reads slot (partIndex - 1) / 2.
		/// </summary>
		private global::System.Collections.ArrayList _references;
		
		/// <summary>
		/// Cleared at the start of each parse and lookup, and set when a name matches several
		/// elements of mixed types. Exposed by z0adk.
		/// </summary>
		private string _debugMessage;
		
		private bool _parsed;
		
		/// <summary>
		/// Names gathered by the last parse, or null when there were none. z0ldk(element) matches
		/// elements against them by id or Name, so an element that did not resolve at parse time
		/// can still be recognised.
		/// </summary>
		private string[] _referenceNames = null;
		
		private string _scope;
		
		/// <summary>
		/// Returned by z0hdk() and by z0gdk for the name that z0ldk(string) accepts.
		/// </summary>
		private global::RenraNia.Writer.Dom.XTextElement _targetElement;
		
		/// <summary>
		/// Returns true only for an XTextElement flagged IsLogicDeleted; non-elements and live
		/// elements give false. When writeDebug is set and the element has an owner document, it
		/// reports the element's label to that document's debugger. z0gdk uses it to drop deleted
		/// items from lists.
		/// </summary>
		internal static bool z0zfk(object value, bool writeDebug)
		{
			if (!(value is global::RenraNia.Writer.Dom.XTextElement))
			{
				return false;
			}
			global::RenraNia.Writer.Dom.XTextElement element = (global::RenraNia.Writer.Dom.XTextElement) value;
			if (!element.IsLogicDeleted)
			{
				return false;
			}
			if (writeDebug)
			{
				string message = string.Format(z0ZzZztzg.z0zdk, z0zfk(element));
				global::RenraNia.Writer.Dom.XTextDocument document = element.OwnerDocument;
				if (document != null)
				{
					document.AppHost.Debuger.z0ldk(message);
				}
			}
			return true;
		}
		
		internal string z0ldk()
		{
			return _scope;
		}
		
		/// <summary>
		/// Resolves a name and returns its current value. A single element gives its extracted
		/// string. For a list, the values of checked check boxes are joined with commas and take
		/// precedence. Otherwise the values of the non-check-box items are returned as an object
		/// array, and unchecked boxes are ignored. Example: checked boxes with values "1" and "3"
		/// plus one text field give "1,3", and the field is dropped.
		/// </summary>
		internal object z0zfk(string name, ref bool found)
		{
			object value = z0gdk(name);
			if (value == null)
			{
				found = false;
				return null;
			}
			if (!(value is global::System.Collections.ArrayList))
			{
				found = true;
				return z0zfk((global::RenraNia.Writer.Dom.XTextElement) value, true);
			}
			global::System.Collections.ArrayList list = (global::System.Collections.ArrayList) value;
			// An empty list returns null without touching found.
			if (list.Count == 0)
			{
				return null;
			}
			global::System.Collections.ArrayList values = new global::System.Collections.ArrayList();
			global::System.Text.StringBuilder checkedValues = new global::System.Text.StringBuilder();
			global::System.Collections.IEnumerator enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					// Every list item is cast to XTextElement; z0gdk builds its lists from
					// elements only.
					global::RenraNia.Writer.Dom.XTextElement element = (global::RenraNia.Writer.Dom.XTextElement) enumerator.Current;
					if (element is global::RenraNia.Writer.Dom.XTextCheckBoxElementBase)
					{
						if (((global::RenraNia.Writer.Dom.XTextCheckBoxElementBase) element).Checked)
						{
							object checkedValue = z0zfk(element, true);
							if (checkedValue != null)
							{
								if (checkedValues.Length > 0)
								{
									checkedValues.Append(',');
								}
								checkedValues.Append(checkedValue.ToString());
							}
						}
					}
					else
					{
						object elementValue = z0zfk(element, true);
						values.Add(elementValue);
					}
				}
			}
			finally
			{
				global::System.IDisposable disposable = enumerator as global::System.IDisposable;
				if (disposable != null)
				{
					z0ZzZzpvg.z0zfk(disposable);
				}
			}
			// found is true even when no value was collected, in which case the result is null.
			found = true;
			if (checkedValues.Length > 0)
			{
				return checkedValues.ToString();
			}
			if (values.Count > 0)
			{
				return values.ToArray();
			}
			return null;
		}
		
		/// <summary>
		/// Flattens the parsed references into one element list. Direct elements are added,
		/// elements inside ArrayList entries are added, and null entries are skipped. The repeated
		/// z0ddk calls resolve again only if _parsed was cleared in between.
		/// </summary>
		public global::RenraNia.Writer.Dom.XTextElementList z0kdk()
		{
			z0qdk();
			global::RenraNia.Writer.Dom.XTextElementList elements = new global::RenraNia.Writer.Dom.XTextElementList();
			if (z0ddk() != null)
			{
				global::System.Collections.IEnumerator enumerator = z0ddk().GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						object item = enumerator.Current;
						if (item is global::RenraNia.Writer.Dom.XTextElement)
						{
							elements.Add((global::RenraNia.Writer.Dom.XTextElement) item);
						}
						else
						{
							if ((item is global::System.Collections.ArrayList) == false)
							{
								continue;
							}
							global::System.Collections.ArrayList list = (global::System.Collections.ArrayList) item;
							global::System.Collections.IEnumerator listEnumerator = list.GetEnumerator();
							try
							{
								while (listEnumerator.MoveNext())
								{
									object listItem = listEnumerator.Current;
									if (listItem is global::RenraNia.Writer.Dom.XTextElement)
									{
										elements.Add((global::RenraNia.Writer.Dom.XTextElement) listItem);
									}
								}
							}
							finally
							{
								global::System.IDisposable disposable = listEnumerator as global::System.IDisposable;
								if (disposable != null)
								{
									z0ZzZzpvg.z0zfk(disposable);
								}
							}
						}
					}
				}
				finally
				{
					global::System.IDisposable disposable = enumerator as global::System.IDisposable;
					if (disposable != null)
					{
						z0ZzZzpvg.z0zfk(disposable);
					}
				}
			}
			return elements;
		}
		
		internal global::RenraNia.Writer.Dom.XTextElement z0jdk()
		{
			return _ownerElement;
		}
		
		/// <summary>
		/// Case-insensitive match against a fixed name. Evaluation debug output uses it to decide
		/// whether to show the scope prefix.
		/// </summary>
		internal static bool z0zfk(string name)
		{
			return string.Compare(name, z0ZzZzvdj.z0ldk, global::System.StringComparison.OrdinalIgnoreCase) == 0;
		}
		
		/// <summary>
		/// Case-insensitive match against the name that z0gdk resolves to the target element
		/// (z0hdk()).
		/// </summary>
		internal static bool z0ldk(string name)
		{
			return string.Compare(name, z0ZzZzvdj.z0awk, global::System.StringComparison.OrdinalIgnoreCase) == 0;
		}
		
		/// <summary>
		/// Label used in messages: the element's id, else a table cell's CellID, else the runtime
		/// type's Name. It is null only for a null element. Example: an element with no id that is
		/// not a cell yields its type's name.
		/// </summary>
		public static string z0zfk(global::RenraNia.Writer.Dom.XTextElement element)
		{
			if (element == null)
			{
				return null;
			}
			string id = element.z0mdk();
			if (string.IsNullOrEmpty(id))
			{
				if (element is global::RenraNia.Writer.Dom.XTextTableCellElement)
				{
					id = ((global::RenraNia.Writer.Dom.XTextTableCellElement) element).CellID;
				}
			}
			if (string.IsNullOrEmpty(id))
			{
				id = element.GetType().Name;
			}
			return id;
		}
		
		/// <summary>
		/// Rebuilds the expression with current reference values and evaluates it. Literal parts
		/// are copied as they are. For each reference, the code chooses quoted text or a number,
		/// based on surrounding quote marks and the enclosing function name. Lists become
		/// comma-joined values or, for check boxes, a sum. Errors are logged and rethrown.
		/// </summary>
		public object z0zfk(global::RenraNia.Writer.Dom.XTextElement element, int level, bool writeDebug)
		{
			z0qdk();
			z0zfk(true);
			global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder();
			// Uses the same splitter as z0qdk, so odd indexes here line up with the entries in
			// _references.
			string[] parts = _context.z0hdk(z0sdk());
			string previousPart = null;
			char quoteChar = '\0';
			string functionName = null;
			int index = 0;
			while (index < parts.Length)
			{
				if (index % 2 == 0)
				{
					string text = parts[index];
					// functionName keeps the text before the marker from the latest literal where
					// the marker appears after position 0. A literal containing the other marker
					// clears it, and any other literal keeps the previous value.
					int position = text.IndexOf(z0ZzZzozg.z0bsk);
					if (position > 0)
					{
						functionName = text.Substring(0, position);
					}
					else if (text.IndexOf(z0ZzZzuhf.z0wsk) >= 0)
					{
						functionName = null;
					}
					builder.Append(text);
					// quoteChar records which of the two quote marks the literal ends with, or
					// '\0' if it ends with neither.
					if (text.EndsWith(z0ZzZztxg.z0bsk))
					{
						quoteChar = (char) z0ZzZzmvg.z0zkj;
					}
					else if (text.EndsWith(z0ZzZzuzg.z0psk))
					{
						quoteChar = (char) z0ZzZzmvg.z0hjj;
					}
					else
					{
						quoteChar = '\0';
					}
				}
				else
				{
					// Odd parts 1, 3 and 5 map to reference slots 0, 1 and 2.
					int referenceIndex = (index - 1) / 2;
					if (referenceIndex >= _references.Count)
					{
						// continue skips the update of previousPart, so the next literal still
						// sees the part before this slot.
						builder.Append(NullValueFlag.ToString());
						index++;
						continue;
					}
					bool insideQuotes = false;
					bool asText = false;
					// The reference counts as quoted when the preceding literal ended with a quote
					// mark and the following literal starts with that same mark.
					if (quoteChar != '\0' && index < parts.Length - 1)
					{
						string nextPart = parts[index + 1];
						if (nextPart.Length > 0 && nextPart[0] == quoteChar)
						{
							insideQuotes = true;
						}
					}
					// Quoted references are always text. Otherwise z0fdk decides from the
					// enclosing function name.
					if (insideQuotes)
					{
						asText = true;
					}
					else if (previousPart != null)
					{
						asText = z0fdk(functionName);
					}
					object reference = _references[referenceIndex];
					if (reference is global::RenraNia.Writer.Dom.XTextElement)
					{
						double number = NullValueFlag;
						string value = z0zfk((global::RenraNia.Writer.Dom.XTextElement) reference, true);
						if (insideQuotes)
						{
							builder.Append(value);
						}
						else if (asText)
						{
							// If the preceding literal already ends with the quote mark, the value
							// is appended bare. Otherwise it is wrapped in that mark.
							if (previousPart != null && previousPart.EndsWith(z0ZzZztxg.z0bsk))
							{
								builder.Append(value);
							}
							else
							{
								builder.Append(z0ZzZztxg.z0bsk + value + z0ZzZztxg.z0bsk);
							}
						}
						else
						{
							// Only trimmed values of 1 to 24 characters are converted; anything
							// else keeps the marker number.
							if (value != null && value.Length > 0)
							{
								value = value.Trim();
								if (value.Length > 0 && value.Length < 25)
								{
									number = global::RenraNia.Expression.DCExpression.z0ldk(value, z0ZzZzxij.z0ldk);
								}
							}
							// A number that z0ZzZzxij.z0zfk rejects is written as quoted text. An
							// empty value becomes 0, and any other value is written as the number.
							if (z0ZzZzxij.z0zfk(number))
							{
								builder.Append(z0ZzZztxg.z0bsk + value + z0ZzZztxg.z0bsk);
							}
							else if (string.IsNullOrEmpty(value))
							{
								builder.Append('0');
							}
							else
							{
								builder.Append(number.ToString());
							}
						}
					}
					else if (reference is global::System.Collections.ArrayList)
					{
						global::System.Collections.ArrayList list = (global::System.Collections.ArrayList) reference;
						// The first item decides the mode: check-box lists in numeric context are
						// summed. Items that are not check boxes fail the as-cast and are skipped.
						bool sumCheckBoxes = list.Count > 0 && list[0] is global::RenraNia.Writer.Dom.XTextCheckBoxElementBase && !asText;
						if (sumCheckBoxes)
						{
							double sum = 0;
							global::System.Collections.IEnumerator enumerator = list.GetEnumerator();
							try
							{
								while (enumerator.MoveNext())
								{
									global::RenraNia.Writer.Dom.XTextElement item = (global::RenraNia.Writer.Dom.XTextElement) enumerator.Current;
									global::RenraNia.Writer.Dom.XTextCheckBoxElementBase checkBox = item as global::RenraNia.Writer.Dom.XTextCheckBoxElementBase;
									if (checkBox != null && checkBox.Checked)
									{
										string value = z0zfk(checkBox, true);
										double number = 0;
										// Values that double.TryParse rejects add nothing.
										// Example: checked values "2" and "3" with an unchecked
										// "4" give 5, and a list with nothing checked gives 0.
										if (double.TryParse(value, out number))
										{
											sum += number;
										}
									}
								}
							}
							finally
							{
								global::System.IDisposable disposable = enumerator as global::System.IDisposable;
								if (disposable != null)
								{
									z0ZzZzpvg.z0zfk(disposable);
								}
							}
							builder.Append(sum.ToString());
						}
						else
						{
							// Otherwise items are comma-joined. Check boxes with an empty value
							// are skipped, and the whole list is wrapped in single quotes when in
							// text mode with no surrounding quote mark. Example: fields "a" and
							// "b" in that mode give 'a,b'.
							int count = 0;
							if (asText && quoteChar == '\0')
							{
								builder.Append('\'');
							}
							for (int itemIndex = 0; itemIndex < list.Count; itemIndex++)
							{
								string value = z0zfk((global::RenraNia.Writer.Dom.XTextElement) list[itemIndex], true);
								if (list[itemIndex] is global::RenraNia.Writer.Dom.XTextCheckBoxElementBase && string.IsNullOrEmpty(value))
								{
									continue;
								}
								if (count > 0)
								{
									builder.Append(',');
								}
								count++;
								if (asText)
								{
									builder.Append(value);
									continue;
								}
								// In numeric mode each trimmed item of 1 to 24 characters goes
								// through ToNumber. An item that gives no usable number is written
								// as the marker.
								double number = NullValueFlag;
								if (value != null)
								{
									value = value.Trim();
									if (value.Length > 0 && value.Length < 25)
									{
										number = global::RenraNia.Writer.Expression.NewDCExpressionExt.ToNumber(value);
									}
								}
								if (z0ZzZzxij.z0zfk(number))
								{
									builder.Append(NullValueFlag.ToString());
								}
								else
								{
									builder.Append(number.ToString());
								}
							}
							if (asText && quoteChar == '\0')
							{
								builder.Append('\'');
							}
						}
					}
				}
				// Records the last processed part, whether literal text or a reference name. The
				// next reference slot reads it.
				previousPart = parts[index];
				index++;
			}
			string expressionText = builder.ToString();
			global::RenraNia.Writer.DocumentBehaviorOptions options = z0jdk().z0ai();
			// In this mode the substituted text is discarded and the raw expression goes to the
			// engine, which also receives this object and the context.
			if (options.NewExpressionExecuteMode)
			{
				expressionText = z0sdk();
			}
			object result = null;
			string ownerId = writeDebug ? z0zfk(_ownerElement) : null;
			string debugText = null;
			try
			{
				// result stays null when the text is empty or the new engine option is off.
				if (!string.IsNullOrEmpty(expressionText) && options.UseNewValueExpressionEngine)
				{
					global::RenraNia.Writer.Expression.NewDCExpressionExt engine = new global::RenraNia.Writer.Expression.NewDCExpressionExt(expressionText, z0jdk(), this, _context);
					result = engine.Evaluate();
					if (writeDebug)
					{
						debugText = engine.GetLastScripts();
					}
				}
				if (writeDebug)
				{
					string elementId = z0zfk(element);
					string source = _expression;
					// The scope is shown as a prefix unless it is empty or matches the name tested
					// by z0zfk(string).
					if (!string.IsNullOrEmpty(_scope) && !z0zfk(_scope))
					{
						source = z0ZzZzoxg.z0eqk + _scope + z0ZzZzllf.z0vak + source;
					}
					string shownExpression = source + z0ZzZzwhf.z0fdk + expressionText.Replace(NullValueFlag.ToString(), z0ZzZzqzg.z0jak);
					string message;
					if (!string.IsNullOrEmpty(elementId))
					{
						message = string.Format(z0ZzZzthf.z0hsk, elementId, ownerId, shownExpression, result);
					}
					else
					{
						message = string.Format(z0ZzZzixg.z0tqk, ownerId, shownExpression, result);
					}
					// Indentation is two spaces per level, so level 3 gives 6 spaces.
					if (level > 0)
					{
						message = new string(' ', level * 2) + message;
					}
					// Engine scripts, when captured, come before the message. When the engine did
					// not run, debugText is null and the text starts with a newline.
					debugText = debugText + global::System.Environment.NewLine + message;
					z0ZzZzbij.z0wdk().z0ldk(debugText);
				}
			}
			catch (global::System.Exception ex)
			{
				// Debug mode logs the message and the expression. Otherwise the owner, the scoped
				// source with the substituted text, and the error are logged. Either way the
				// exception propagates.
				if (writeDebug)
				{
					z0ZzZzbij.z0wdk().z0kdk(ex.Message + z0ZzZzbkf.z0tsk + _expression);
				}
				else
				{
					string source = _expression;
					if (!string.IsNullOrEmpty(_scope) && !z0zfk(_scope))
					{
						source = z0ZzZzoxg.z0eqk + _scope + z0ZzZzkff.z0isk + source;
					}
					z0ZzZzbij.z0wdk().z0ldk(string.Format(z0ZzZzixg.z0tqk, ownerId, source + z0ZzZzwhf.z0fdk + expressionText.Replace(NullValueFlag.ToString(), z0ZzZzqzg.z0jak), ex.Message));
				}
				throw ex;
			}
			return result;
		}
		
		/// <summary>
		/// A changed scope forces references to be resolved again; passing the same value keeps the
		/// cached references.
		/// </summary>
		public void z0kdk(string scope)
		{
			if (_scope != scope)
			{
				_scope = scope;
				_parsed = false;
			}
		}
		
		public global::RenraNia.Writer.Dom.XTextElement z0hdk()
		{
			return _targetElement;
		}
		
		/// <summary>
		/// Tells whether the expression depends on an element. The code first checks parsed
		/// references by identity, including membership in list entries. It then compares the
		/// element's id, an input field's Name or a check box's Name against the parsed names.
		/// Calling z0ddk parses first if needed.
		/// </summary>
		public bool z0ldk(global::RenraNia.Writer.Dom.XTextElement element)
		{
			global::System.Collections.ArrayList references = z0ddk();
			if (references != null)
			{
				foreach (object item in references)
				{
					if (object.ReferenceEquals(item, element))
					{
						return true;
					}
					global::System.Collections.ArrayList list = item as global::System.Collections.ArrayList;
					if (list != null)
					{
						if (list.Contains(element))
						{
							return true;
						}
					}
				}
			}
			if (_referenceNames != null)
			{
				bool hasId = (element.z0mdk() != null) && (element.z0mdk().Length > 0);
				if (hasId)
				{
					if (global::System.Array.IndexOf<string>(_referenceNames, element.z0mdk()) >= 0)
					{
						return true;
					}
				}
				if (element is global::RenraNia.Writer.Dom.XTextInputFieldElementBase)
				{
					string name = ((global::RenraNia.Writer.Dom.XTextInputFieldElementBase) element).Name;
					if (string.IsNullOrEmpty(name) == false)
					{
						if (global::System.Array.IndexOf<string>(_referenceNames, name) >= 0)
						{
							return true;
						}
					}
				}
				if (element is global::RenraNia.Writer.Dom.XTextCheckBoxElementBase)
				{
					// A check box's Name doubles as its group name, so naming the group matches
					// every box in it.
					string groupName = ((global::RenraNia.Writer.Dom.XTextObjectElement) (global::RenraNia.Writer.Dom.XTextCheckBoxElementBase) element).Name;
					if ((groupName != null) && (groupName.Length > 0))
					{
						if (global::System.Array.IndexOf<string>(_referenceNames, groupName) >= 0)
						{
							return true;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// True once evaluation has begun, until z0zfk(false) resets it.
		/// </summary>
		public bool z0gdk()
		{
			return _evaluated;
		}
		
		/// <summary>
		/// Joins the owner id, scope and expression with two separators; null pieces become empty
		/// text in the concatenation.
		/// </summary>
		public override string ToString()
		{
			string text = null;
			if (z0jdk() != null)
			{
				text = z0jdk().z0mdk();
			}
			text = text + z0ZzZzxhf.z0qdk + z0ldk() + z0ZzZzwxg.z0ysk + z0sdk();
			return text;
		}
		
		public void z0zfk(bool value)
		{
			_evaluated = value;
		}
		
		/// <summary>
		/// The two special scope names, compared case-insensitively. z0qdk uses them to set z0ydk,
		/// and z0gdk repeats the same tests to disable self-reference detection.
		/// </summary>
		internal static bool z0jdk(string name)
		{
			return string.Compare(name, z0ZzZzvdj.z0eek, global::System.StringComparison.OrdinalIgnoreCase) == 0;
		}
		
		internal static bool z0hdk(string name)
		{
			return string.Compare(name, z0ZzZzvdj.z0hwk, global::System.StringComparison.OrdinalIgnoreCase) == 0;
		}
		
		/// <summary>
		/// The owner is compared by reference; a different owner forces references to be resolved
		/// again.
		/// </summary>
		public void z0kdk(global::RenraNia.Writer.Dom.XTextElement element)
		{
			if (object.ReferenceEquals(_ownerElement, element) == false)
			{
				_ownerElement = element;
				_parsed = false;
			}
		}
		/// <summary>
		/// 获取匹配指定名称的元素
		/// </summary>
		/// <param name="name">要匹配的名称</param>
		/// <returns>获取到的匹配元素</returns>
		internal object z0gdk(string name)
		{
			// Cleared on each lookup, so z0adk reflects only the latest mixed-type warning.
			_debugMessage = null;
			if (_ownerElement == null)
			{
				throw new global::System.InvalidOperationException(z0ZzZzvlf.z0gsk);
			}
			// Debug reporting is on when there is no context or when the context enables it.
			bool debugMode = (_context == null) || _context.z0kdk();
			// The owner table is the nearest ancestor table, or a table found through the document
			// content element when the owner is not inside one.
			global::RenraNia.Writer.Dom.XTextTableElement ownerTable = z0jdk().GetParentByType<global::RenraNia.Writer.Dom.XTextTableElement>(false);
			if (ownerTable == null)
			{
				ownerTable = z0jdk().DocumentContentElement.z0ldk<global::RenraNia.Writer.Dom.XTextTableElement>();
			}
			global::RenraNia.Writer.Dom.XTextDocument document = z0jdk().OwnerDocument;
			object result = null;
			bool selfReferenced = false;
			bool checkSelf = true;
			bool specialScope;
			if (_scope == null)
			{
				specialScope = false;
			}
			else if (string.Compare(_scope, z0ZzZzvdj.z0eek, global::System.StringComparison.OrdinalIgnoreCase) == 0)
			{
				specialScope = true;
			}
			else
			{
				specialScope = string.Compare(_scope, z0ZzZzvdj.z0hwk, global::System.StringComparison.OrdinalIgnoreCase) == 0;
			}
			// Under either special scope, a reference to the owner itself is allowed and not
			// flagged.
			if (specialScope)
			{
				checkSelf = false;
			}
			// Lookup order: the target-element name, then cell-range syntax, then the enclosing
			// sub-document, then the context by id, then the context's lists by name.
			if (z0ldk(name))
			{
				result = z0hdk();
			}
			else if (z0ZzZzdoj.z0hdk(name))
			{
				z0ZzZzdoj range = new z0ZzZzdoj(name);
				global::RenraNia.Writer.Dom.XTextTableElement table = ownerTable;
				// A range may name its table by id. If that id does not resolve to a table, table
				// becomes null and the fallback lookup runs.
				if (string.IsNullOrEmpty(range.z0hdk()) == false)
				{
					table = document.GetElementById(range.z0hdk()) as global::RenraNia.Writer.Dom.XTextTableElement;
				}
				if (table != null)
				{
					// Range cells are collected using 1-based coordinates, so a cell at RowIndex 0
					// and ColIndex 1 is tested as (1, 2). Cells flagged by z0rdk are skipped.
					// Meeting the owner cell sets selfReferenced and stops the scan, but the cells
					// gathered before it are still returned.
					if (range.z0kdk())
					{
						global::System.Collections.ArrayList cells = new global::System.Collections.ArrayList();
						global::RenraNia.Common.DCList<global::RenraNia.Writer.Dom.XTextElement>.z0rkj cellEnumerator = table.Cells.z0vsk();
						try
						{
							while (cellEnumerator.MoveNext())
							{
								global::RenraNia.Writer.Dom.XTextTableCellElement cell = (global::RenraNia.Writer.Dom.XTextTableCellElement) cellEnumerator.Current;
								if (cell.z0rdk())
								{
									continue;
								}
								if (!range.z0zfk(cell.RowIndex + 1, cell.ColIndex + 1))
								{
									continue;
								}
								if (checkSelf && object.ReferenceEquals(cell, z0jdk()))
								{
									selfReferenced = true;
									break;
								}
								cells.Add(cell);
							}
						}
						finally
						{
							cellEnumerator.Dispose();
						}
						result = cells;
					}
					else
					{
						// Single-cell form: the first matching cell wins. If it is the owner,
						// result stays null but selfReferenced blocks the fallback lookup.
						global::RenraNia.Common.DCList<global::RenraNia.Writer.Dom.XTextElement>.z0rkj cellEnumerator = table.Cells.z0vsk();
						try
						{
							while (cellEnumerator.MoveNext())
							{
								global::RenraNia.Writer.Dom.XTextTableCellElement cell = (global::RenraNia.Writer.Dom.XTextTableCellElement) cellEnumerator.Current;
								if (cell.z0rdk())
								{
									continue;
								}
								if (range.z0zfk(cell.RowIndex + 1, cell.ColIndex + 1))
								{
									if (checkSelf && object.ReferenceEquals(cell, z0jdk()))
									{
										selfReferenced = true;
									}
									else
									{
										result = cell;
									}
									break;
								}
							}
						}
						finally
						{
							cellEnumerator.Dispose();
						}
					}
				}
			}
			if (result == null && !selfReferenced)
			{
				global::RenraNia.Writer.Dom.XTextSubDocumentElement subDocument = z0jdk().GetParentByType<global::RenraNia.Writer.Dom.XTextSubDocumentElement>(false);
				global::RenraNia.Writer.Dom.XTextElement found = null;
				if (subDocument != null)
				{
					// Searching the enclosing sub-document first lets ids inside it take
					// precedence over the context's lookup.
					found = subDocument.GetElementByIdExt(name, false);
				}
				if (found == null)
				{
					found = _context.z0kdk(name);
				}
				// A check box whose Name equals the looked-up name stands for its whole group. A
				// box found by id with a different Name stays a single element.
				if (found is global::RenraNia.Writer.Dom.XTextCheckBoxElementBase)
				{
					global::RenraNia.Writer.Dom.XTextCheckBoxElementBase checkBox = (global::RenraNia.Writer.Dom.XTextCheckBoxElementBase) found;
					if (((global::RenraNia.Writer.Dom.XTextObjectElement) checkBox).Name == name)
					{
						result = new global::System.Collections.ArrayList(checkBox.GetElementsInSameGroup());
					}
					else
					{
						result = found;
					}
				}
				else
				{
					result = found;
				}
				if (found == null)
				{
					global::RenraNia.Writer.Dom.XTextElementList list = _context.z0jdk(name);
					if (list != null && list.z0isk() > 0)
					{
						// With several matches, any list whose first item is not a check box, or
						// whose items differ in runtime type, is reported as mixed. The whole list
						// is still returned.
						if (list.z0isk() > 1)
						{
							global::System.Type firstType = list[0].GetType();
							bool mixed = false;
							if ((list[0] is global::RenraNia.Writer.Dom.XTextCheckBoxElementBase) == false)
							{
								mixed = true;
							}
							else
							{
								global::RenraNia.Common.DCList<global::RenraNia.Writer.Dom.XTextElement>.z0rkj listEnumerator = list.z0vsk();
								try
								{
									while (listEnumerator.MoveNext())
									{
										global::RenraNia.Writer.Dom.XTextElement item = listEnumerator.Current;
										if (object.ReferenceEquals(item.GetType(), firstType) == false)
										{
											mixed = true;
											break;
										}
									}
								}
								finally
								{
									listEnumerator.Dispose();
								}
							}
							if (mixed)
							{
								_debugMessage = string.Format(z0ZzZzqgf.z0odk, _ownerElement.z0mdk(), _expression, name);
								if (_ownerElement is global::RenraNia.Writer.Dom.XTextInputFieldElement)
								{
									global::RenraNia.Writer.Dom.XTextInputFieldElement field = (global::RenraNia.Writer.Dom.XTextInputFieldElement) _ownerElement;
									field.z0adk(document.z0fwk() != 3);
								}
								if (debugMode)
								{
									document.AppHost.Debuger.z0ldk(_debugMessage);
								}
							}
						}
						result = new global::System.Collections.ArrayList(list);
					}
				}
				else if (checkSelf)
				{
					// When z0qi holds in either direction between the found element and the owner,
					// a self-reference is flagged, but found is still returned.
					if (found.z0qi(_ownerElement) || _ownerElement.z0qi(found))
					{
						selfReferenced = true;
					}
				}
			}
			// A self-reference is only reported in debug mode; the result is not cleared.
			bool selfHit = object.ReferenceEquals(result, _ownerElement) | selfReferenced;
			if (selfHit && debugMode)
			{
				string ownerId = _ownerElement.z0mdk();
				if (string.IsNullOrEmpty(ownerId) && _ownerElement is global::RenraNia.Writer.Dom.XTextTableCellElement)
				{
					ownerId = ((global::RenraNia.Writer.Dom.XTextTableCellElement) _ownerElement).CellID;
				}
				string message = string.Format(z0ZzZzzkf.z0gsk, ownerId, _expression);
				z0ZzZzbij.z0wdk().z0ldk(message);
			}
			// A one-item list is unwrapped, so a group holding a single check box yields that box
			// itself.
			if (result is global::System.Collections.ArrayList && ((global::System.Collections.ArrayList) result).Count == 1)
			{
				result = ((global::System.Collections.ArrayList) result)[0];
			}
			if (result is global::System.Collections.ArrayList)
			{
				global::System.Collections.ArrayList items = (global::System.Collections.ArrayList) result;
				// Deleted items are removed from the end so RemoveAt does not shift unvisited
				// indexes. If all are removed, null is returned without the not-found message.
				for (int itemIndex = items.Count - 1; itemIndex >= 0; itemIndex--)
				{
					if (z0zfk(items[itemIndex], debugMode))
					{
						items.RemoveAt(itemIndex);
					}
				}
				if (items.Count == 0)
				{
					return null;
				}
			}
			else if (result is global::RenraNia.Writer.Dom.XTextElement)
			{
				if (((global::RenraNia.Writer.Dom.XTextElement) result).IsLogicDeleted)
				{
					return null;
				}
			}
			// The not-found message is written only when no element matched at all.
			if (debugMode && result == null)
			{
				string message = string.Format(z0ZzZzygf.z0wdk, z0zfk(_ownerElement), z0sdk(), name);
				document.AppHost.Debuger.z0ldk(message);
			}
			return result;
		}
		
		public void z0ldk(bool value)
		{
			_stateFlag = value;
		}
		
		/// <summary>
		/// Decides whether a reference passed to functionName is inserted as quoted text (true) or
		/// as a number (false). The trimmed, upper-cased name is tested by suffix against fixed
		/// groups in order, so a name matching an earlier true group never reaches the false
		/// groups. An empty name or one that matches no group gives true.
		/// </summary>
		internal static bool z0fdk(string functionName)
		{
			if (string.IsNullOrEmpty(functionName))
			{
				return true;
			}
			functionName = functionName.Trim().ToUpper();
			if (functionName.EndsWith(z0ZzZzhgf.z0cak) || functionName.EndsWith(z0ZzZzmff.z0jdk) || functionName.EndsWith(z0ZzZzskf.z0fsk) || functionName.EndsWith(z0ZzZzqkf.z0oak_jiejie20250110151206))
			{
				return true;
			}
			if (functionName.EndsWith(z0ZzZzplf.z0csk) || functionName.EndsWith(z0ZzZzghf.z0psk) || functionName.EndsWith(z0ZzZzrkf.z0rdk) || functionName.EndsWith(z0ZzZzokf.z0msk) || functionName.EndsWith(z0ZzZznlf.z0lqk) || functionName.EndsWith(z0ZzZzdkf.z0ndk) || functionName.EndsWith(z0ZzZzbxg.z0lak))
			{
				return true;
			}
			if (functionName.EndsWith(z0ZzZztkf.z0wqk) || functionName.EndsWith(z0ZzZzahf.z0usk) || functionName.EndsWith(z0ZzZzhgf.z0idk) || functionName.EndsWith(z0ZzZzekf.z0fdk) || functionName.EndsWith(z0ZzZztzg.z0dsk) || functionName.EndsWith(z0ZzZzhgf.z0odk))
			{
				return false;
			}
			if (functionName.EndsWith(z0ZzZzrlf.z0jqk) || functionName.EndsWith(z0ZzZzpjf.z0dqk) || functionName.EndsWith(z0ZzZzehf.z0dqk) || functionName.EndsWith(z0ZzZzaff.z0dak) || functionName.EndsWith(z0ZzZzlzg.z0gdk_jiejie20250110151206) || functionName.EndsWith(z0ZzZzwgf.z0psk) || functionName.EndsWith(z0ZzZzfkf.z0aak) || functionName.EndsWith(z0ZzZzdgf.z0xdk))
			{
				return false;
			}
			if (functionName.EndsWith(z0ZzZzdkf.z0hdk) || functionName.EndsWith(z0ZzZzhdf.z0cak) || functionName.EndsWith(z0ZzZzxkf.z0ssk) || functionName.EndsWith(z0ZzZzygf.z0tak) || functionName.EndsWith(z0ZzZzljf.z0zsk) || functionName.EndsWith(z0ZzZznxg.z0vak) || functionName.EndsWith(z0ZzZzelf.z0aak) || functionName.EndsWith(z0ZzZzpgf.z0wdk))
			{
				return false;
			}
			if (functionName.EndsWith(z0ZzZzdzg.z0adk) || functionName.EndsWith(z0ZzZzfkf.z0oak) || functionName.EndsWith(z0ZzZzvkf.z0nsk) || functionName.EndsWith(z0ZzZzkhf.z0bdk) || functionName.EndsWith(z0ZzZzxzg.z0lqk) || functionName.EndsWith(z0ZzZzkhf.z0sak) || functionName.EndsWith(z0ZzZzfzg.z0fak))
			{
				return false;
			}
			return true;
		}
		
		public bool z0fdk()
		{
			return _stateFlag;
		}
		
		/// <summary>
		/// Reads an element's current value. A container returns its first input field's value at
		/// once, or the first checked radio's Caption. Checked check boxes are gathered, and a
		/// numeric sum of their captions beats the joined text. Example: checked captions "1" and
		/// "2" give "3", and "A" with "2" gives "2".
		/// </summary>
		private static string z0zfk(global::RenraNia.Writer.Dom.XTextElement element, bool singleValue)
		{
			if (element is global::RenraNia.Writer.Dom.XTextContainerElement)
			{
				global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder();
				double sum = z0ZzZzxij.z0ldk;
				global::RenraNia.Writer.Dom.XTextContainerElement container = (global::RenraNia.Writer.Dom.XTextContainerElement) element;
				bool hasOptions = false;
				global::RenraNia.Common.DCList<global::RenraNia.Writer.Dom.XTextElement>.z0rkj enumerator = container.Elements.z0vsk();
				try
				{
					while (enumerator.MoveNext())
					{
						global::RenraNia.Writer.Dom.XTextElement child = enumerator.Current;
						if (child is global::RenraNia.Writer.Dom.XTextInputFieldElement)
						{
							global::RenraNia.Writer.Dom.XTextInputFieldElement field = (global::RenraNia.Writer.Dom.XTextInputFieldElement) child;
							string text = field.InnerValue;
							if (string.IsNullOrEmpty(text))
							{
								text = field.Text;
							}
							return text;
						}
						else if (child is global::RenraNia.Writer.Dom.XTextCheckBoxElement)
						{
							hasOptions = true;
							global::RenraNia.Writer.Dom.XTextCheckBoxElement checkBox = (global::RenraNia.Writer.Dom.XTextCheckBoxElement) child;
							if (checkBox.Checked)
							{
								if (builder.Length > 0)
								{
									builder.Append(',');
								}
								// Inside containers, Caption is preferred and CheckValue is used
								// only when Caption is empty.
								bool noValue = string.IsNullOrEmpty(checkBox.Caption);
								if (noValue)
								{
									builder.Append(checkBox.CheckValue);
								}
								else
								{
									builder.Append(checkBox.Caption);
								}
								double number = z0ZzZzxij.z0ldk;
								bool isNumber = double.TryParse(checkBox.Caption, out number);
								if (isNumber)
								{
									// While sum still holds its starting value, as tested by
									// z0ZzZzxij.z0zfk, the first number replaces it and later
									// numbers add to it.
									if (z0ZzZzxij.z0zfk(sum))
									{
										sum = number;
									}
									else
									{
										sum += number;
									}
								}
							}
						}
						else if (child is global::RenraNia.Writer.Dom.XTextRadioBoxElement)
						{
							hasOptions = true;
							global::RenraNia.Writer.Dom.XTextRadioBoxElement radioBox = (global::RenraNia.Writer.Dom.XTextRadioBoxElement) child;
							if (radioBox.Checked)
							{
								return radioBox.Caption;
							}
						}
					}
				}
				finally
				{
					enumerator.Dispose();
				}
				if (z0ZzZzxij.z0zfk(sum) == false)
				{
					return sum.ToString();
				}
				if (builder.Length > 0)
				{
					return builder.ToString();
				}
				// Option children with none checked give null. A container without options falls
				// through to the checks below.
				if (hasOptions)
				{
					return null;
				}
			}
			else if (element is global::RenraNia.Writer.Dom.XTextCheckBoxElementBase)
			{
				global::RenraNia.Writer.Dom.XTextCheckBoxElementBase checkBox = (global::RenraNia.Writer.Dom.XTextCheckBoxElementBase) element;
				// With singleValue false, the box yields every value in the document joined by
				// commas; every call in this class passes true.
				if (singleValue == false)
				{
					return checkBox.GetAllValueInDocument(',');
				}
				if (checkBox.Checked == false)
				{
					return null;
				}
				// A checked box gives its CheckValue, or its Caption when it has none.
				if (string.IsNullOrEmpty(checkBox.CheckValue))
				{
					return checkBox.Caption;
				}
				return checkBox.CheckValue;
			}
			if (element is global::RenraNia.Writer.Dom.XTextInputFieldElement)
			{
				global::RenraNia.Writer.Dom.XTextInputFieldElement field = (global::RenraNia.Writer.Dom.XTextInputFieldElement) element;
				// An input field with no child elements gives null, whatever its InnerValue holds.
				if (field.Elements.z0isk() == 0)
				{
					return null;
				}
				string text = field.InnerValue;
				if (string.IsNullOrEmpty(text))
				{
					text = field.Text;
				}
				return text;
			}
			// Any other element yields its Text.
			return element.Text;
		}
		
		/// <summary>
		/// A changed expression forces references to be resolved again.
		/// </summary>
		public void z0ddk(string expression)
		{
			if (_expression != expression)
			{
				_expression = expression;
				_parsed = false;
			}
		}
		
		public global::System.Collections.ArrayList z0ddk()
		{
			z0qdk();
			return _references;
		}
		
		internal string z0sdk()
		{
			return _expression;
		}
		
		public string z0adk()
		{
			return _debugMessage;
		}
		
		/// <summary>
		/// Resolves every reference name once and caches the results until _parsed is cleared.
		/// z0ydk is set before the owner check. A blank expression returns with _parsed still
		/// false, so the next call tries again. _parsed is set last, so an exception from z0gdk
		/// leaves the cache unparsed.
		/// </summary>
		public void z0qdk()
		{
			if (_parsed)
			{
				return;
			}
			if (_scope != null)
			{
				if (z0jdk(_scope) || z0hdk(_scope))
				{
					z0ydk = true;
				}
				else
				{
					z0ydk = false;
				}
			}
			_debugMessage = null;
			if (_ownerElement == null)
			{
				throw new global::System.InvalidOperationException(z0ZzZzvlf.z0gsk);
			}
			_references.Clear();
			if (_expression == null || _expression.Trim().Length == 0)
			{
				return;
			}
			string[] parts = _context.z0hdk(_expression);
			global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
			for (int index = 0; index < parts.Length; index++)
			{
				// Odd parts are names: if the splitter returns five parts, parts 1 and 3 are
				// looked up. Empty names are skipped in both lists.
				if (index % 2 != 0)
				{
					string name = parts[index];
					if (name != null && name.Length > 0)
					{
						object reference = z0gdk(name);
						// Null lookups are still stored so slots keep their order.
						_references.Add(reference);
						names.Add(name);
					}
				}
			}
			if (names.Count > 0)
			{
				_referenceNames = names.ToArray();
			}
			else
			{
				_referenceNames = null;
			}
			_parsed = true;
		}
		
		/// <summary>
		/// Setting the target does not clear _parsed, so references already resolved to the old
		/// target remain until the next parse.
		/// </summary>
		public void z0jdk(global::RenraNia.Writer.Dom.XTextElement element)
		{
			_targetElement = element;
		}
		
		public global::RenraNia.Writer.Dom.XTextElement z0wdk()
		{
			return _ownerElement;
		}
		
		public string z0edk()
		{
			return _scope;
		}
		
		public string z0rdk()
		{
			return _expression;
		}
	}
}
