namespace zzz
{
	/// <summary>
	/// Internal callback that receives the standard serialization StreamingContext along with the
	/// error object.
	/// </summary>
	internal delegate void SerializationErrorCallback(object o, System.Runtime.Serialization.StreamingContext context, z0ZzZzfqk errorContext);
}
