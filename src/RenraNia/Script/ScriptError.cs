/*
 * Holds one script failure: its message, method name, script text, capture time, optional
 * exception, and whether it arose at compile or run time. ToString wraps the message in a format
 * string chosen by that style.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using zzz;
using RenraNia.Writer.Script;

namespace RenraNia.Script;

[Serializable]
[ComVisible(false)]
public class ScriptError
{
	private string _methodName = null;

	/// <summary>
	/// New errors count as compile errors until Style is set, so ToString uses the compile format
	/// by default.
	/// </summary>
	private DCScriptErrorStyle _style = DCScriptErrorStyle.Compile;

	private DateTime _time = DateTime.Now;

	/// <summary>
	/// Exception is not serialized, so it is null after a binary round trip. Time and Exception are
	/// also skipped by XML serialization.
	/// </summary>
	[NonSerialized]
	private Exception _exception = null;

	private string _scriptText = null;

	private string _message = null;

	public string Message
	{
		get
		{
			return _message;
		}
		set
		{
			_message = value;
		}
	}

	public string MethodName
	{
		get
		{
			return _methodName;
		}
		set
		{
			_methodName = value;
		}
	}

	[XmlIgnore]
	public DateTime Time
	{
		get
		{
			return _time;
		}
		set
		{
			_time = value;
		}
	}

	[XmlIgnore]
	public Exception Exception
	{
		get
		{
			return _exception;
		}
		set
		{
			_exception = value;
		}
	}

	public ScriptError()
	{
	}

	public override string ToString()
	{
		// Any style other than Compile falls through to the runtime format.
		if (Style == DCScriptErrorStyle.Compile)
		{
			return string.Format(StringTable.GetCompileErrorFormat(), Message);
		}
		return string.Format(StringTable.GetRuntimeErrorFormat(), Message);
	}

	public string ScriptText
	{
		get
		{
			return _scriptText;
		}
		set
		{
			_scriptText = value;
		}
	}

	public DCScriptErrorStyle Style
	{
		get
		{
			return _style;
		}
		set
		{
			_style = value;
		}
	}
}
