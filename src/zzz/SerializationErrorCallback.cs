/*
 * Callback that receives the object, the streaming context and the Json.NET error context when
 * serialization fails.
 */
namespace zzz
{
	internal delegate void SerializationErrorCallback(object o, System.Runtime.Serialization.StreamingContext context, Newtonsoft.Json.Serialization.ErrorContext errorContext);
}
