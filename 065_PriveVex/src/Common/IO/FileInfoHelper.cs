/*
 * Gets a file's shell display name, type name, and large and small icons through SHGetFileInfo,
 * either on an instance or, for icons alone, through static helpers. TakeIcon copies each returned
 * icon handle into a managed Icon and destroys the native handle, so the class owns only managed
 * Icon objects and frees them in Dispose. The query flags sit in a static property that the
 * instance constructor sets, and the static helpers combine their size flag with it. GetInfo
 * swallows any exception.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace PriveVex.Common.IO {
  public class FileInfoHelper : IDisposable {

    protected enum SHGetFileInfoConstants {
      SHGFI_SMALLICON = 1,          // get small icon
      /// <summary>
      /// Zero, so OR-ing it in changes nothing; without SHGFI_SMALLICON the shell returns the large
      /// icon.
      /// </summary>
      SHGFI_LARGEICON = 0,          // get large icon
      SHGFI_ICON = 0x100,           // get icon
      SHGFI_DISPLAYNAME = 0x200,    // get display name
      SHGFI_TYPENAME = 0x400        // get type name
    }

    private string m_fileName;
    private string m_displayName;
    private string m_typeName;
    /// <summary>
    /// Static, so all instances share one flag set, and every constructor call overwrites it.
    /// </summary>
    private static SHGetFileInfoConstants m_flags;
    private Icon m_fileIcon;
    private Icon m_smallFileIcon;

    public FileInfoHelper() {
      Flags = SHGetFileInfoConstants.SHGFI_TYPENAME |
              SHGetFileInfoConstants.SHGFI_DISPLAYNAME |
              SHGetFileInfoConstants.SHGFI_ICON;
    }

    public FileInfoHelper(string fileName) : this() {
      this.FileName = fileName;
      this.GetInfo();
    }

    public void GetInfo() {

      try {
        // Clears the previous large icon and both names before querying.
        if (m_fileIcon != null) {
          m_fileIcon.Dispose();
        }
        m_fileIcon = null;
        m_typeName = "";
        m_displayName = "";

        SHFILEINFO shinfo = new SHFILEINFO();
        // Buffer lengths match the display-name and type-name fields of the Windows SHFILEINFO
        // structure, and Marshal.SizeOf supplies the structure size the call expects.
        shinfo.szDisplayName = new char[260];
        shinfo.szTypeName = new char[80];
        var cbFileInfo = Marshal.SizeOf(shinfo);
        int res;

        res = WindowsAPI.SHGetFileInfo(ref m_fileName, 0, ref shinfo, cbFileInfo, (int)Flags);
        // Strips the NUL padding of the fixed-size buffers; e.g. "Text Document" followed by 67
        // NULs in the 80-char array becomes "Text Document".
        m_displayName = new string(shinfo.szDisplayName).Trim(new char[] { '\0' });
        m_typeName = new string(shinfo.szTypeName).Trim(new char[] { '\0' });
        m_fileIcon = TakeIcon(shinfo.hIcon);

        // A second call on the same structure, with SHGFI_SMALLICON added, fetches the small icon.
        res = WindowsAPI.SHGetFileInfo(ref m_fileName, 0, ref shinfo, cbFileInfo, (int)(Flags | SHGetFileInfoConstants.SHGFI_SMALLICON));
        m_smallFileIcon = TakeIcon(shinfo.hIcon);

      } catch (Exception) {

      }

    }

    protected static SHGetFileInfoConstants Flags {
      get {
        return m_flags;
      }
      set {
        m_flags = value;
      }
    }

    public string FileName {
      get {
        return m_fileName;
      }
      set {
        m_fileName = value;
      }
    }

    public Icon SmallIcon {
      get {
        return m_smallFileIcon;
      }
    }

    public Icon LargeIcon {
      get {
        return m_fileIcon;
      }
    }

    public string DisplayName {
      get {
        return m_displayName;
      }
    }

    public string TypeName {
      get {
        return m_typeName;
      }
    }

    public static Icon GetAssociatedSmallIcon(string filename) {
      Icon icon = null;

      try {

        SHFILEINFO shinfo = new SHFILEINFO();
        shinfo.szDisplayName = new char[260];
        shinfo.szTypeName = new char[80];
        var cbFileInfo = Marshal.SizeOf(shinfo);
        int res;

        res = WindowsAPI.SHGetFileInfo(ref filename, 0, ref shinfo, cbFileInfo, (int)(Flags | SHGetFileInfoConstants.SHGFI_SMALLICON));
        icon = TakeIcon(shinfo.hIcon);
      } catch (Exception) {
      }

      return icon;

    }

    public static Icon GetAssociatedIcon(string filename) {
      Icon icon = null;

      try {
        SHFILEINFO shinfo = new SHFILEINFO();
        shinfo.szDisplayName = new char[260];
        shinfo.szTypeName = new char[80];
        var cbFileInfo = Marshal.SizeOf(shinfo);
        int res;

        res = WindowsAPI.SHGetFileInfo(ref filename, 0, ref shinfo, cbFileInfo, (int)(Flags | SHGetFileInfoConstants.SHGFI_LARGEICON));
        icon = TakeIcon(shinfo.hIcon);
      } catch (Exception) {
      }

      return icon;

    }

    [DllImport("user32.dll")]
    private static extern bool DestroyIcon(IntPtr hIcon);

    /// <summary>
    /// Clones the icon so the copy stays valid after the native handle is destroyed in the finally
    /// block; a zero handle is not destroyed.
    /// </summary>
    private static Icon TakeIcon(IntPtr hIcon) {
      try {
        using (Icon temp = Icon.FromHandle(hIcon)) {
          return (Icon)temp.Clone();
        }
      } finally {
        if (hIcon != IntPtr.Zero) {
          DestroyIcon(hIcon);
        }
      }
    }

    /// <summary>
    /// Disposes only the two cloned Icon objects, since TakeIcon already destroyed their native
    /// handles.
    /// </summary>
    public void Dispose() {
      if (m_fileIcon != null) {
        m_fileIcon.Dispose();
      }
      if (m_smallFileIcon != null) {
        m_smallFileIcon.Dispose();
      }
    }


  }

}
