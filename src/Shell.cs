using System;
using System.Runtime.InteropServices;

/// <summary>
/// Shell class to store common file handling routines. 
/// </summary>
public static class Shell
{
	[DllImport("shell32.dll", CharSet = CharSet.Auto)]
	static extern bool ShellExecuteEx(ref ShellExecuteInfo lpExecInfo);		

	/// <summary>
	/// Field order and CharSet must match the native SHELLEXECUTEINFO layout. Moving or retyping
	/// one field shifts every later one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct ShellExecuteInfo {
		public int Size;
		public uint Mask;
		public IntPtr WindowHandle;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string Verb;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string File;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string Parameters;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string Directory;
		public int Show;
		public IntPtr InstanceHandle;
		public IntPtr IdList;
		[MarshalAs(UnmanagedType.LPTStr)]
		public string ClassName;
		public IntPtr ClassKey;
		public uint HotKey;
		public IntPtr Icon;
		public IntPtr Process;
	}		
	private static readonly string[] sizes = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
	
	public static string FormatFileSize(long bytes)
	{
		double len = bytes;
		int order = 0;
		// Divides only while strictly above 1024 and stops at EB. So 1024 stays "1024.00 B" and
		// 1536 gives "1.50 KB".
		while (order < sizes.Length-1 && len > 1024) {
			len = ((len * 100) / 1024) / 100;
			order++;
		}
		
		// Uses the current culture's decimal separator. For example, 1048576 bytes yields "1024.00
		// KB".
		return string.Format("{0:0.00} {1}", len,sizes[order]);
	}
	

	public static void OpenFile(string file)	
	{
		ShellExecuteInfo info = new ShellExecuteInfo();
		// ShellExecuteEx requires the marshalled size of the struct here.
		info.Size 		= Marshal.SizeOf(info);
		info.Verb 		= "open";
		info.File 		= file;
		info.Show 		= 5;
		info.Mask		= 12;
		// The result is ignored, so a file that cannot be opened raises no error to the caller.
		ShellExecuteEx(ref info);
	}
}

/// <summary>
/// Static Math Utils class for converting degrees and vice versa.
/// </summary>
public static class Angles2
{
	/// <summary>
	/// Converts angle in radians to decimal degrees
	/// </summary>
	/// <param name="radians">angle in radians</param>
	/// <returns>angle in degrees</returns>
	public static double ToDegrees(double radians)
	{
		// Example: Math.PI gives 180.
		return radians * (180.0 / Math.PI);
	}
	
	/// <summary>
	/// Converts degrees and minutes to decimal degrees
	/// </summary>
	/// <param name="degrees">whole degrees</param>
	/// <param name="minutes">decimal minutes</param>
	/// <returns>angle in decimal degrees</returns>
	public static double ToDecimalDegrees(int degrees, double minutes)
	{
		return degrees + (minutes/60.0);
	}
	
	public static double ToDecimalDegrees(int degrees, int minutes, double seconds)
	{
		return degrees + (minutes/60.0) + (seconds/3600.0);
	}
	
	/// <summary>
	/// Converts degrees, minutes and second to decimal degrees
	/// </summary>
	/// <param name="degrees">whole degrees</param>
	/// <param name="minutes">whole minutes</param>
	/// <param name="seconds">decimal seconds</param>
	/// <param name="hemisphere">Accounts for either North (degrees always positive), 
	/// South (degrees always negative), East and West.
	/// </param>
	/// <returns>angle in decimal degrees</returns>
	public static double ToSignedDecimalDegrees(int degrees, int minutes, double seconds, Hemisphere hemisphere)
	{
		// NorthEast and SouthWest set the sign from the hemisphere, and other values keep the sign
		// of degrees. Minutes and seconds are never made absolute. Example: 12, 30, 0 with
		// SouthWest gives -12.5.
		switch (hemisphere) {
			case Hemisphere.NorthEast : 
				return Math.Abs(degrees) + (minutes/60.0) + (seconds/3600.0);
			case Hemisphere.SouthWest : 
				return -Math.Abs(degrees) - (minutes/60.0) - (seconds/3600.0);
			default :
				return ToDecimalDegrees(degrees,minutes,seconds);
		}
	}
	
	
	/// <summary>
	/// Converts decimal degrees to whole degrees and decimal minutes
	/// </summary>
	/// <param name="value">decimal degrees</param>
	/// <param name="degrees">whole degrees</param>
	/// <param name="minutes">decimal minutes</param>
	public static void SplitDegreesMinutes(double value, out int degrees, out double minutes) 
	{
		// Truncate rounds toward zero, so both parts carry the sign. Example: -12.5 gives -12
		// degrees and -30 minutes.
		degrees = (int) Math.Truncate(value);
		minutes = (value-degrees)*60.0;
	}
	
	/// <summary>
	/// Converts minutes and seconds to decimal minutes
	/// </summary>
	/// <param name="degrees">whole degrees (not used)</param>
	/// <param name="minutes">whole minutes</param>
	/// <param name="seconds">decimal seconds</param>
	/// <param name="value">output: decimal minutes</param>
	public static void ToDecimalMinutes(int degrees, int minutes, double seconds, out double value)
	{
		value=minutes + seconds/60.0;
	}
	
	/// <summary>
	/// Converts decimal degrees to degrees, minutes and seconds
	/// </summary>
	/// <param name="value">decimal degrees</param>
	/// <param name="degrees">whole degrees</param>
	/// <param name="minutes">whole minutes</param>
	/// <param name="seconds">decimal seconds</param>
	public static void SplitDegreesMinutesSeconds(double value, out int degrees, out int minutes, out double seconds) 
	{
		// Example: 12.5125 gives 12 degrees, 30 minutes and 45 seconds.
		degrees = (int) Math.Truncate(value);
		double temp = ((value-degrees)*60);
		minutes = (int)Math.Truncate(temp);
		seconds = (temp-minutes)*60.0;			
	}
	
	/// <summary>
	/// Splits decimal minutes into whole minutes and seconds
	/// </summary>
	/// <param name="degrees">whole degrees (not used)</param>
	/// <param name="minutes">decimal minutes</param>
	/// <param name="m">output: whole minutes in decimal minutes</param>    	
	/// <param name="se">output: left over minutes as seconds</param>    	
	public static void SplitMinutes(int degrees, double minutes, out int m, out double se)
	{			
		m = (int)Math.Truncate(minutes);
		se=(minutes-m)*60.0;
	}
	
	/// <summary>
	/// Formats decimal degrees as degrees, minutes and seconds
	/// </summary>
	/// <param name="value">angle in decimal degrees</param>
	/// <returns>string in D:MM:SS.SS</returns>
	public static string FormatDms(double value)
	{
	   	int d, m;
	  	double s;
	  	Angles2.SplitDegreesMinutesSeconds(value, out d, out m, out s);
	  	// Negative input prints a sign on every part. Example: -12.5125 gives "-12:-30:-45.00".
	  	return string.Format("{0}:{1:00}:{2:00.00}",d,m,s);

	}
}
