// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic.CompilerServices namespace (Microsoft.VisualBasic.dll),
// which Mono does not ship: only the members that VBJSFrm.cs calls, with Visual Basic's meaning.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
	public static class Conversions
	{
		// A number, rounded to a byte; text that is no number can't be cast.
		public static byte ToByte(string Value)
		{
			double number;
			// Null text throws InvalidCastException here, where Visual Basic's ToByte returns 0.
			if (!double.TryParse(Value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
				throw new InvalidCastException("Conversion from string \"" + Value + "\" to type 'Byte' is not valid.");
			return checked((byte)Math.Round(number));
		}
	}

	public static class Operators
	{
		// -1, 0 or 1; null counts as "".
		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			StringComparison how = TextCompare ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
			return Math.Sign(string.Compare(Left ?? "", Right ?? "", how));
		}
	}

	public static class ProjectData
	{
		// The error that Visual Basic's Err object would hold.
		[ThreadStatic]
		internal static Exception ProjectError;

		public static void SetProjectError(Exception ex)
		{
			ProjectError = ex;
		}

		public static void ClearProjectError()
		{
			ProjectError = null;
		}
	}
}
