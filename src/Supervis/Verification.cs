/*
 * Registration check that runs before the main window opens. It takes the physical address of the
 * first up, non-loopback network interface as the machine code, and reads the stored Code value
 * from HKCU\Software\CodeGenerator. Both are posted, URL-safe Base64 encoded, to VerifyUrl, and
 * only a reply equal to the encoded machine code passes.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CodeGenerator.Properties;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace CodeGenerator.Supervis
{
	public static class Verification
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Start()
		{
			NetworkInterface network = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
			// With no such interface, the machine code is an empty string.
			string machineCode = network == null ? "" : network.GetPhysicalAddress().ToString();
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\CodeGenerator");
			string code = key == null ? "" : key.GetValue("Code", "").ToString();
			HttpHelp.SetCertificatePolicy();
			try
			{
				string answer = HttpHelp.HttpPost(Settings.Default.VerifyUrl, "machine=" + Base64.EncodeUrlSafeBase64(machineCode) + "&code=" + Base64.EncodeUrlSafeBase64(code));
				if (answer == Base64.EncodeUrlSafeBase64(machineCode))
				{
					return true;
				}
			}
			catch (WebException)
			{
			}
			// Reached on any other reply or on a WebException; other exceptions go to the caller.
			MessageBox.Show("This copy is not registered. Machine code: " + machineCode, "CodeGenerator");
			return false;
		}
	}
}
