namespace ZenreTix.WebApi.Data
{
	internal static class StringExtensions
	{
		/// <summary>string.Format with the text as the format, as CultureDataFormatter's messages use it.</summary>
		public static string FormatWith(this string format, params object[] args)
		{
			return string.Format(format, args);
		}
	}
}
