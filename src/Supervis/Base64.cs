/*
 * UTF-8 string and byte helpers for standard and URL-safe Base64. The URL-safe form replaces + and
 * / with - and _ and can drop the = padding; the decoder restores both before calling Convert.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace CodeGenerator.Supervis
{
	public static class Base64
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeBase64(string val)
		{
			return Encoding.UTF8.GetString(DecodeBase64ToBytes(val));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodeBase64(string val)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(val));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] DecodeBase64ToBytes(string val)
		{
			return Convert.FromBase64String(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodeUrlSafeBase64(byte[] val, bool trim)
		{
			string text = Convert.ToBase64String(val).Replace('+', '-').Replace('/', '_');
			// With trim, two bytes encode to four characters ending in one '=', which is removed
			// to leave three.
			return trim ? text.TrimEnd('=') : text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] DecodeUrlSafeBase64ToBytes(string val)
		{
			string text = val.Replace('-', '+').Replace('_', '/');
			// Pads the length to a multiple of four: a 6-character input gets (4 - 6 % 4) % 4 = 2
			// '=' characters, while an 8-character input gets (4 - 0) % 4 = 0.
			return DecodeBase64ToBytes(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '='));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodeUrlSafeBase64(string val, bool trim = true)
		{
			return EncodeUrlSafeBase64(Encoding.UTF8.GetBytes(val), trim);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeUrlSafeBase64(string val)
		{
			return Encoding.UTF8.GetString(DecodeUrlSafeBase64ToBytes(val));
		}
	}
}
