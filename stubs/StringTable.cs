// Stand-in for the hidden string table: it decodes nothing and hands back each id as its decimal text.
using System.Globalization;

internal static class StringTable
{
	internal static string GetString(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}
}
