// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic namespace (Microsoft.VisualBasic.dll),
// which Mono does not ship: only the members that VBJSFrm.cs calls, with Visual Basic's meaning.
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Microsoft.VisualBasic
{
	public enum CompareMethod
	{
		Binary = 0,
		Text = 1
	}

	public static class Conversion
	{
		// Upper-case hex digits with no leading zeros.
		public static string Hex(int Number)
		{
			return Number.ToString("X", CultureInfo.InvariantCulture);
		}

		// A number that is not negative gets a leading space for its sign.
		public static string Str(int Number)
		{
			string s = Number.ToString(CultureInfo.InvariantCulture);
			return Number >= 0 ? " " + s : s;
		}

		// The number at the start of the string, white space skipped; 0 when there is none.
		public static double Val(string InputStr)
		{
			string s = Regex.Replace(InputStr ?? "", @"[ \t\r\n]", "");
			Match m = Regex.Match(s, @"^[+-]?(\d+\.?\d*|\.\d+)(E[+-]?\d+)?", RegexOptions.IgnoreCase);
			return m.Success ? double.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : 0;
		}
	}

	public static class Strings
	{
		public static int Len(string Expression)
		{
			return Expression == null ? 0 : Expression.Length;
		}

		// The 1-based position of String2 in String1; 0 when it is not there.
		public static int InStr(string String1, string String2, CompareMethod Compare)
		{
			if (string.IsNullOrEmpty(String1))
				return 0;
			if (string.IsNullOrEmpty(String2))
				return 1;
			return String1.IndexOf(String2, Compare == CompareMethod.Binary ? StringComparison.Ordinal : StringComparison.CurrentCultureIgnoreCase) + 1;
		}

		// The rest of the string from a 1-based start; "" past the end.
		public static string Mid(string str, int Start)
		{
			return Start > Len(str) ? "" : str.Substring(Start - 1);
		}
	}

	public static class FileSystem
	{
		public static void ChDir(string Path)
		{
			Directory.SetCurrentDirectory(Path);
		}
	}
}
