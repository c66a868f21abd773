using System;
using System.Runtime.InteropServices;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Win32 WINDOWPLACEMENT, passed to GetWindowPlacement and SetWindowPlacement. The fields keep
	/// the native order; the positions are stored XML-serialized, so the types are public.
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	public struct WINDOWPLACEMENT
	{
		public int length;
		public int flags;
		public int showCmd;
		public POINT minPosition;
		public POINT maxPosition;
		public RECT normalPosition;
	}

	/// <summary>Win32 POINT.</summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	public struct POINT
	{
		public int X;
		public int Y;
	}

	/// <summary>Win32 RECT.</summary>
	[Serializable]
	[StructLayout(LayoutKind.Sequential)]
	public struct RECT
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}
}
