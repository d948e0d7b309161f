/*
 * Reports a logical drive's type, readiness, volume label, file system name, serial number and
 * space, and offers static helpers that classify drives and search the logical drive list. A name
 * not in that list leaves every field at its initial value without throwing. A failed volume query
 * only marks the drive not ready, while a failed free-space query throws. Refresh repeats the
 * constructor's queries using the stored upper-cased name and overwrites the cached fields.
 * Reading IsReady runs Refresh on each read. The static helpers query the drive type on every call
 * and cache nothing.
 */
using System;
using System.IO;
using System.Collections;

namespace PriveVex.Common.IO {

  public class DriveInfoHelper {
    //Note: Private variables will retain their values between calls to Refresh, and therefore must 
    //      be fully reinitialized when each DriveInfoHelper instance is created.
    private string m_strDrive = "";
    private string m_strVolumeNameBuffer = "";
    /// <summary>
    /// -1 means the value was never read; a name not in the logical drive list leaves these at -1.
    /// </summary>
    private int m_iSerialNumber = -1;
    private int m_iMaxFileNameLength = -1;
    private int m_iFileSystemFlags = -1;
    private string m_strFileSystemName = "";
    private long m_lFreeBytes = 0;
    private long m_lTotalBytes = 0;
    /// <summary>
    /// Becomes true only after both the volume and free-space queries succeed.
    /// </summary>
    private bool m_IsReady = false;
    private bool m_IsValid = false;

    /// <summary>
    /// Declared in order so the values 0 to 6 line up with the Windows drive-type codes that
    /// FindDriveType compares against; reordering breaks the mapping.
    /// </summary>
    public enum DriveType { Unknown, NoRootDir, Removable, Fixed, RemoteDisk, CDRom, RamDisk };

    public static bool IsCDRom(string drive) {
      if (FindDriveType(drive) == DriveType.CDRom) {
        return true;
      }
      return false;
    }

    public static bool IsRemovable(string drive) {
      if (FindDriveType(drive) == DriveType.Removable) {
        return true;
      }
      return false;
    }

    public static bool IsFixed(string drive) {
      if (FindDriveType(drive) == DriveType.Fixed) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Runs one drive-type query per logical drive and returns an empty array, not null, when no
    /// drive is a CD-ROM.
    /// </summary>
    public static string[] FindCDRoms() {
      //Build list of logical drives
      string[] strDrives = Directory.GetLogicalDrives();
      ArrayList array = new ArrayList();
      //Return only drive entries that are CDRom
      foreach (String strDrive in strDrives) {
        if (IsCDRom(strDrive)) {
          array.Add(strDrive);
        }
      }
      return (string[]) (array.ToArray(typeof(System.String)));
    }

    /// <summary>
    /// Both finders return the first match in GetLogicalDrives order, or null when there is none.
    /// </summary>
    public static string FindFirstCDRom() {
      //Build list of logical drives
      string[] strDrives = Directory.GetLogicalDrives();
      //Return only drive entries that are CDRom
      foreach (string strDrive in strDrives) {
        if (IsCDRom(strDrive)) {
          return strDrive;
        }
      }
      return (null);
    }

    public static string FindFirstFixedDrive() {
      //Build list of logical drives
      string[] strDrives = Directory.GetLogicalDrives();
      //Return only drive entries that are For Fixed drives
      foreach (string strDrive in strDrives) {
        if (IsFixed(strDrive)) {
          return strDrive;
        }
      }
      return (null);
    }

    /// <summary>
    /// Code 1 has no case of its own, so it and any unexpected value fall to the default and are
    /// reported as NoRootDir.
    /// </summary>
    public static DriveType FindDriveType(string drive) {
      int iResult = WindowsAPI.GetDriveTypeApi(ref drive);
      switch (iResult) {
        case (int) DriveType.Unknown:
          return DriveType.Unknown;
        case (int) DriveType.Removable:
          return DriveType.Removable;
        case (int) DriveType.Fixed:
          return DriveType.Fixed;
        case (int) DriveType.RemoteDisk:
          return DriveType.RemoteDisk;
        case (int) DriveType.CDRom:
          return DriveType.CDRom;
        case (int) DriveType.RamDisk:
          return DriveType.RamDisk;
        default:
          return DriveType.NoRootDir;
      }
    }

    //This property is overwritten in the refresh proc with current status...
    public bool IsReady {
      // Each read issues fresh drive queries, so reading this property can throw when the
      // free-space query fails.
      get {
        Refresh();
        return m_IsReady;
      }
    }

    public bool IsValid {
      // Checks against the current drive list on every read, so it turns false once the drive
      // disappears, and is false for an instance built with an unknown name.
      get { return IsValidDriveLetter(m_strDrive); }
    }


    public DriveInfoHelper(string strDrive) {

      if (IsValidDriveLetter(strDrive)) {
        int iResult;
        int dwSectorsPerCluster = 0, dwBytesPerSector = 0, dwNumberOfFreeClusters = 0, dwTotalNumberOfClusters = 0;

        // The upper-cased name is kept for Refresh and the properties, but the two queries below
        // still use the name exactly as passed in.
        m_strDrive = strDrive.ToUpper();
        System.Text.StringBuilder volumeNameBuffer = new System.Text.StringBuilder(256);
        System.Text.StringBuilder fileSystemNameBuffer = new System.Text.StringBuilder(256);

        iResult = WindowsAPI.GetVolumeInformation(ref strDrive, volumeNameBuffer, volumeNameBuffer.Capacity, ref m_iSerialNumber, ref m_iMaxFileNameLength, ref m_iFileSystemFlags, fileSystemNameBuffer, fileSystemNameBuffer.Capacity);

        if (iResult > 0) {
          m_strVolumeNameBuffer = volumeNameBuffer.ToString();
          m_strFileSystemName = fileSystemNameBuffer.ToString();

          iResult = WindowsAPI.GetDiskFreeSpace(ref strDrive, ref dwSectorsPerCluster, ref dwBytesPerSector, ref dwNumberOfFreeClusters, ref dwTotalNumberOfClusters);
          if (iResult > 0) {
            m_lFreeBytes = ((long) dwNumberOfFreeClusters * (long) dwBytesPerSector) * dwSectorsPerCluster;
            m_lTotalBytes = ((long) dwTotalNumberOfClusters * (long) dwBytesPerSector) * dwSectorsPerCluster;
          } else {
            throw new Exception("Unable to read drive data");
          }
          // Reached only when both queries succeed; a failed volume query instead leaves the size
          // fields untouched and the drive not ready.
          m_IsReady = true;
        } else {
          m_IsReady = false;
        }
      }

    }

    /// <summary>
    /// Does nothing when the stored name is no longer a logical drive, so the values and readiness
    /// from the last successful query stay.
    /// </summary>
    public void Refresh() {
      if (IsValidDriveLetter(m_strDrive)) {
        m_IsValid = true;
        int iResult;
        System.Text.StringBuilder volumeNameBuffer = new System.Text.StringBuilder(256);
        System.Text.StringBuilder fileSystemNameBuffer = new System.Text.StringBuilder(256);
        int dwSectorsPerCluster = 0, dwBytesPerSector = 0, dwNumberOfFreeClusters = 0, dwTotalNumberOfClusters = 0;

        iResult = WindowsAPI.GetVolumeInformation(ref m_strDrive, volumeNameBuffer, volumeNameBuffer.Capacity, ref m_iSerialNumber, ref m_iMaxFileNameLength, ref m_iFileSystemFlags, fileSystemNameBuffer, fileSystemNameBuffer.Capacity);
        if (iResult > 0) {
          m_strVolumeNameBuffer = volumeNameBuffer.ToString();
          m_strFileSystemName = fileSystemNameBuffer.ToString();


          iResult = WindowsAPI.GetDiskFreeSpace(ref m_strDrive, ref dwSectorsPerCluster, ref dwBytesPerSector, ref dwNumberOfFreeClusters, ref dwTotalNumberOfClusters);
          if (iResult > 0) {
            // Same widening as the constructor; e.g. 250,000 total clusters × 4,096 bytes × 1
            // sector gives 1,024,000,000 bytes.
            m_lFreeBytes = ((long) dwNumberOfFreeClusters * (long) dwBytesPerSector) * (long) dwSectorsPerCluster;
            m_lTotalBytes = ((long) dwTotalNumberOfClusters * (long) dwBytesPerSector) * (long) dwSectorsPerCluster;
          } else {
            throw new Exception("Unable to read drive data");
          }
          m_IsReady = true;
        } else {
          m_IsReady = false;
        }
      }
    }

    /// <summary>
    /// Only the argument is upper-cased before the exact comparison, so "c:\" matches the listed
    /// "C:\"; a null argument throws on ToUpper.
    /// </summary>
    public bool IsValidDriveLetter(string strDrive) {

      string[] drives = System.IO.Directory.GetLogicalDrives();
      foreach (string s in drives) {
        if (s.Equals(strDrive.ToUpper())) {
          return true;
        }
      }
      return false;

    }

    public string GetVolumeName {
      get { return (m_strVolumeNameBuffer); }
    }

    public DriveType GetDriveType {
      // Queried live on each read rather than taken from the cached fields.
      get { return FindDriveType(m_strDrive); }
    }

    public string GetDriveName {
      get { return m_strDrive; }
    }

    public string GetFileSystemName {
      get { return m_strFileSystemName; }
    }

    public int GetSerialNumber {
      get { return (m_iSerialNumber); }
    }

    public long GetFreeBytes {
      get { return (m_lFreeBytes); }
    }

    public long GetTotalBytes {
      get { return (m_lTotalBytes); }
    }

  }
}
