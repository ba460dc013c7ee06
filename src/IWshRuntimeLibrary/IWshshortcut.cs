/*
 * Declares the Windows Script Host shortcut interface so that a shortcut object can be read,
 * pointed at a target and written to disk. Every property is marshalled as a BSTR string, and each
 * DispId identifies the member for dispatch calls.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// ComImport with this Guid binds the interface to the existing COM type, and DefaultMember
    /// makes FullName its default member.
    /// </summary>
    [ComImport, Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), DefaultMember("FullName")]
    public interface IWshShortcut
    {
        [DispId(0)]
        string FullName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1005)]
        string TargetPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1007)]
        string WorkingDirectory { [MethodImpl(MethodImplOptions.InternalCall), DispId(1007)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1007)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Save persists TargetPath and WorkingDirectory, so set them before calling it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2001)]
        void Save();
    }
}
