// Stand-in for the code's hidden strings: it decodes nothing and holds no text for any id.
namespace Runtime2
{
	public static class ResourceStrings
	{
		public static string EpbOUt16nS(int id)
		{
			return "";
		}
	}
}
