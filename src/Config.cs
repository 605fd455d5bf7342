using Runtime2;
using System;
using System.Runtime.CompilerServices;

namespace CodeGenerator
{
	public static class Config
	{
		/// <summary>
		/// Output folder; it is joined with Name to form the root folder that the site and its
		/// scripts go under.
		/// </summary>
		private static string path;

		private static string name;

		private static string sqlUrl;

		private static string sqlName;

		private static string sqlPassword;

		private static string sqlLibrary;

		/// <summary>
		/// Stays null until the database design dialog keeps its scripts; GenerateSql turns null
		/// into an empty script.
		/// </summary>
		private static string dataFunction;

		public static string Copyright;

		public static string Path
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return path;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				path = value;
			}
		}

		public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				name = value;
			}
		}

		public static string SQLurl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sqlUrl;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sqlUrl = value;
			}
		}

		public static string SQLname
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sqlName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sqlName = value;
			}
		}

		public static string SQLpassword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sqlPassword;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sqlPassword = value;
			}
		}

		public static string SQLlibrary
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sqlLibrary;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				sqlLibrary = value;
			}
		}

		public static string DataFunction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dataFunction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dataFunction = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Config()
		{
			// A static constructor runs once per application domain, so every header written in
			// one session carries this same time, even across several generations.
			Copyright = ResourceStrings.EpbOUt16nS(0) + DateTime.Now.ToString(ResourceStrings.EpbOUt16nS(70)) + ResourceStrings.EpbOUt16nS(96);
		}
	}
}
