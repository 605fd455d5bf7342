using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Configuration;

namespace CodeGenerator.Properties
{
	[CompilerGenerated]
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.8.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public static Settings Default
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return defaultInstance;
			}
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("http://127.0.0.1:8765/")]
		public string VerifyUrl
		{
			get
			{
				return (string)this["VerifyUrl"];
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings()
		{
			defaultInstance = (Settings)Synchronized((SettingsBase)new Settings());
		}
	}
}
