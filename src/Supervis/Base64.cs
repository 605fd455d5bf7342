using System.Runtime.CompilerServices;

namespace CodeGenerator.Supervis
{
	/// <summary>
	/// EncodeBase64 and DecodeBase64 are paired, as are the URL-safe encode and decode methods;
	/// text encoded by one should be decoded by its partner.
	/// </summary>
	public static class Base64
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeBase64(string val)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodeBase64(string val)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] DecodeBase64ToBytes(string val)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodeUrlSafeBase64(byte[] val, bool trim)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] DecodeUrlSafeBase64ToBytes(string val)
		{
			return null;
		}

		/// <summary>
		/// The trim parameter defaults to true in this overload only; the byte-array overload
		/// requires callers to pass it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodeUrlSafeBase64(string val, bool trim = true)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeUrlSafeBase64(string val)
		{
			return null;
		}
	}
}
