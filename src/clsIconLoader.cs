using System;
using System.Drawing; 
using System.Drawing.Imaging;
using System.Runtime.InteropServices; 
using System.IO;

class clsIconLoader
{
    [DllImport("SHELL32.dll")]
    public static extern System.IntPtr ExtractIcon(int hInstance, string FileName, int iconIndex);

    [StructLayout(LayoutKind.Sequential)]
    public struct ICONINFO
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }

    [DllImport("user32.dll")]
    static extern bool GetIconInfo(IntPtr hIcon, out ICONINFO piconinfo);

    [DllImport("gdi32.dll")]
    static extern bool DeleteObject(IntPtr hObject);
    public static Bitmap DataToAlphaBitmap(byte[] a_data,int sizeX,int sizeY)
    {
            using (var ms = new MemoryStream(a_data, false))
            using (var ico = new Icon(ms,sizeX,sizeY))
                return IconToAlphaBitmap(ico);
          
    }


    public static Bitmap IconToAlphaBitmap(Icon ico)
    {        
            if (ico == null) return new Bitmap(16, 16); // kein Shell-Icon: leeres Bild
            ICONINFO ii = new ICONINFO();
            GetIconInfo(ico.Handle, out ii);

            Bitmap bmp = Image.FromHbitmap(ii.hbmColor);

            DeleteObject(ii.hbmColor);
            DeleteObject(ii.hbmMask);

            if (Image.GetPixelFormatSize(bmp.PixelFormat) < 32)
                return ico.ToBitmap();

            BitmapData bmData;
            Rectangle bmBounds = new Rectangle(0, 0, bmp.Width, bmp.Height);
            bmData = bmp.LockBits(bmBounds, ImageLockMode.ReadOnly, bmp.PixelFormat);

            Bitmap dstBitmap = new Bitmap(
                bmData.Width, bmData.Height,
                bmData.Stride,
                PixelFormat.Format32bppArgb,
                bmData.Scan0);

            bool IsAlphaBitmap = false;

            // Each row is scanned until the first partly transparent pixel, with alpha from 1 to
            // 254, and then both loops stop. Fully transparent (0) and fully opaque (255) pixels
            // do not count, so an icon with only those alpha values takes the `ToBitmap` path
            // below.
            for (int y = 0; y <= bmData.Height - 1; y++)
            {
                for (int x = 0; x <= bmData.Width - 1; x++)
                {
                    Color pixelColor = Color.FromArgb(
                        Marshal.ReadInt32(bmData.Scan0, (int)bmData.Stride * y + 4 * x));

                    if (pixelColor.A > 0 & pixelColor.A < 255)
                    {
                        IsAlphaBitmap = true;
                        break;
                    }
                }
                if (IsAlphaBitmap)
                    break;
            }

            // dstBitmap liest aus dem gesperrten Puffer: das Vorschaubild entsteht vor UnlockBits
            Image alphaBild = IsAlphaBitmap ? dstBitmap.GetThumbnailImage(16, 16, null, System.IntPtr.Zero) : null;
            bmp.UnlockBits(bmData);

            if (IsAlphaBitmap)
                return new Bitmap(alphaBild);
            else
                return new Bitmap(ico.ToBitmap().GetThumbnailImage(16, 16, null, System.IntPtr.Zero));
        
    }

    /// <summary>
    /// The result is null when the shell returns no icon handle, and `IconToAlphaBitmap` turns that
    /// into a blank 16×16 bitmap.
    /// </summary>
    public static Icon GetIcon(string FilePath, bool Small)
    {
        SHFILEINFO info = new SHFILEINFO();
        if (Small)
            Win32.SHGetFileInfo(FilePath, 0, ref info, (uint)Marshal.SizeOf(info), Win32.SHGFI_ICON | Win32.SHGFI_SMALLICON);
        else
            Win32.SHGetFileInfo(FilePath, 0, ref info, (uint)Marshal.SizeOf(info), Win32.SHGFI_ICON | Win32.SHGFI_LARGEICON);

        return info.hIcon == IntPtr.Zero ? null : Icon.FromHandle(info.hIcon);
    }
}

internal class Win32
{
    /// <summary>
    /// The flags are combined with OR, so a small icon requests 0x100 | 0x1 = 0x101.
    /// </summary>
    public const uint SHGFI_ICON = 0x100;
    public const uint SHGFI_LARGEICON = 0x0; // 'Large icon
    public const uint SHGFI_SMALLICON = 0x1; // 'Small icon

    [DllImport("shell32.dll")]
    public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
}
