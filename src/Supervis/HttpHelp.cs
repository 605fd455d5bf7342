/*
 * Small HTTP client over HttpWebRequest offering GET and form-urlencoded POST, both reading the
 * response body as UTF-8 text. Both share one static CookieContainer, so cookies set by one reply
 * are sent with later requests in the same process. SetCertificatePolicy installs a process-wide
 * TLS callback that accepts a server certificate only when no policy errors were reported.
 */
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Text;

namespace CodeGenerator.Supervis
{
	public static class HttpHelp
	{
		private static CookieContainer cookieContainer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string HttpGet(string Url)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
			request.CookieContainer = cookieContainer;
			// GetResponse throws WebException for error status codes, so callers get either the
			// body or an exception.
			using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string HttpPost(string Url, string Data)
		{
			// Data is sent as given, so callers must encode the values; the URL-safe Base64 used
			// by Verification contains no characters that need it.
			byte[] body = Encoding.UTF8.GetBytes(Data);
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
			request.CookieContainer = cookieContainer;
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			using (Stream stream = request.GetRequestStream())
			{
				stream.Write(body, 0, body.Length);
			}
			using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetCertificatePolicy()
		{
			// The callback applies to every request in the process, not only to these helpers, and
			// replaces any callback set before.
			ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ValidateServerCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == SslPolicyErrors.None;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static HttpHelp()
		{
			cookieContainer = new CookieContainer();
		}
	}
}
