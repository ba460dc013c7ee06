/*
 * Mirrors the native shell file information structure; the fixed string sizes must match the
 * native layout.
 */
using System;
using System.Runtime.InteropServices;

public struct SHFILEINFO
{
    public IntPtr hIcon;
    public int iIcon;
    public uint dwAttributes;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
    public string szDisplayName;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
    public string szTypeName;
};
