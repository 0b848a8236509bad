/*
 * Declares the native entry points of PIEHid32.dll that the form uses: list devices, open a device
 * by number, query its report length, read and write reports through caller byte arrays, and close
 * or clean up the device.
 */
using System.Runtime.InteropServices;

namespace VBJSDemo
{
	// The functions of the X-keys driver library PIEHid32.dll that the form calls.
	internal static class Module1
	{
		[DllImport("PIEHid32.dll")]
		public static extern int EnumeratePIE(int VID, ref int info, ref int count);

		[DllImport("PIEHid32.dll")]
		public static extern int SetupInterface(int hnd);

		[DllImport("PIEHid32.dll")]
		public static extern int GetReadLength(int hnd);

		[DllImport("PIEHid32.dll")]
		public static extern int ReadData(int hnd, ref byte data);

		[DllImport("PIEHid32.dll")]
		public static extern int WriteData(int hnd, ref byte data);

		[DllImport("PIEHid32.dll")]
		public static extern void CloseInterface(int hnd);

		[DllImport("PIEHid32.dll")]
		public static extern void CleanupInterface(int hnd);
	}
}
