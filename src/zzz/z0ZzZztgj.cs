namespace zzz
{
	/// <summary>
	/// Base of the one-dimensional barcode encoders (Code93Encoder, z0ZzZzugj, z0ZzZzygj,
	/// RegisterCodeText): holds the text to encode and the error of the last encoding, and
	/// encodes the text into its bar pattern.
	/// </summary>
	internal abstract class z0ZzZztgj
	{
		/// <summary>
		/// The text to encode.
		/// </summary>
		public string z0kdk = null;

		/// <summary>
		/// The error message of the last encoding; null when it succeeded.
		/// </summary>
		public string z0ldk = null;

		/// <summary>
		/// Encodes z0kdk into its bar pattern; null (with z0ldk set) when the text cannot be encoded.
		/// </summary>
		public abstract string z0pp();
	}
}
