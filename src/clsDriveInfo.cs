/*
 * Reports a drive's type by name. Laufwerkstyp looks for the given string among the logical
 * drives, asks the Win32 GetDriveType function only on an exact match, and returns the enum name;
 * with no match the result is "UnknownType".
 */
using System;
using System.Runtime.InteropServices; 

public class clsDriveInfo
    {
        /// <summary>
        /// Dll to read the driveinformation from windows.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern uint GetDriveType(string lpRootPathName);

        private const uint DRIVE_unknown = 0;
        private const uint DRIVE_no_root_dir = 1;
        private const uint DRIVE_removable = 2;
        private const uint DRIVE_fixed = 3;
        private const uint DRIVE_remote = 4;
        private const uint DRIVE_cdrom = 5;
        private const uint DRIVE_ramdisk = 6;        


        /// <summary>
        /// No member is defined for value 1 (no root directory), so that result prints as "1".
        /// </summary>
        public enum DriveType : uint
        {
            CDROM = DRIVE_cdrom,
            Fixed = DRIVE_fixed,
            RamDisk = DRIVE_ramdisk,
            Remote = DRIVE_remote,
            Removable = DRIVE_removable,
            UnknownType = DRIVE_unknown,
        }

        public static string Laufwerkstyp(string DriveLetter)
        {
            DriveType typ = DriveType.UnknownType;
            string[] Drives = Environment.GetLogicalDrives();
            for (int i=0; i < Drives.Length; i++)
            {
                 // The comparison is exact and case-sensitive, so the argument must match the
                 // "C:\" form returned by GetLogicalDrives; "C:" or "c:\" falls through to
                 // UnknownType.
                 if (Drives[i] == DriveLetter)
                      typ = (DriveType) GetDriveType(Drives[i]);

            }
            return typ.ToString();
        }
    }
