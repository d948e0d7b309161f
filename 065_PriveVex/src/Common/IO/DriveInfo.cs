/*
 * Takes a one-time snapshot of a logical drive's volume label, file system name, serial number,
 * and free and total bytes. The constructor first checks the name against the system's logical
 * drive list. It then queries volume information and, only if that succeeds, the cluster and
 * sector counts. Every failure throws, so an instance that is built holds a full set of values.
 * The properties return those stored fields and never query the drive again.
 */
using System;
using System.IO;
using System.Text;

namespace PriveVex.Common.IO {

  public class DriveInfo {

    private string m_strDrive;
    private string m_strVolumeNameBuffer;
    private int m_iSerialNumber;
    private int m_iMaxFileNameLength;
    private int m_iFileSystemFlags;
    private string m_strFileSystemName;
    private long m_lFreeBytes;
    private long m_lTotalBytes;

    public DriveInfo(string strDrive) {

      if (IsValidDriveLetter(strDrive)) {
        int iResult;
        int dwSectorsPerCluster = 0, dwBytesPerSector = 0, dwNumberOfFreeClusters = 0, dwTotalNumberOfClusters = 0;

        m_strDrive = strDrive;
        StringBuilder volumeNameBuffer = new StringBuilder(256);
        StringBuilder fileSystemNameBuffer = new StringBuilder(256);

        iResult = WindowsAPI.GetVolumeInformation(ref strDrive, volumeNameBuffer, volumeNameBuffer.Capacity, ref m_iSerialNumber, ref m_iMaxFileNameLength, ref m_iFileSystemFlags, fileSystemNameBuffer, fileSystemNameBuffer.Capacity);

        if (iResult > 0) {
          m_strVolumeNameBuffer = volumeNameBuffer.ToString();
          m_strFileSystemName = fileSystemNameBuffer.ToString();

          iResult = WindowsAPI.GetDiskFreeSpace(ref strDrive, ref dwSectorsPerCluster, ref dwBytesPerSector, ref dwNumberOfFreeClusters, ref dwTotalNumberOfClusters);
          if (iResult > 0) {
            // Byte counts are clusters × bytes per sector × sectors per cluster, widened to long
            // before multiplying so the product cannot overflow int; e.g. 1,000,000 free clusters
            // × 512 × 8 gives 4,096,000,000 bytes.
            m_lFreeBytes = ((long) dwNumberOfFreeClusters * (long) dwBytesPerSector) * dwSectorsPerCluster;
            m_lTotalBytes = ((long) dwTotalNumberOfClusters * (long) dwBytesPerSector) * dwSectorsPerCluster;
          } else {
            throw new Exception("Unable to read drive data");
          }
        } else {
          throw new Exception("Error during GetVolumeInformation method call");
        }

      } else {

        throw new ArgumentException("Invalid drive name specified.");

      }

    }

    /// <summary>
    /// Uses exact, case-sensitive equality against the Directory.GetLogicalDrives entries, so the
    /// name must look like "C:\"; "c:\" or "C:" is rejected.
    /// </summary>
    private bool IsValidDriveLetter(string strDrive) {

      string[] drives = System.IO.Directory.GetLogicalDrives();
      foreach (string s in drives) {
        if (s.Equals(strDrive)) {
          return true;
        }
      }
      return false;

    }

    public string GetVolumeName {
      get { return m_strVolumeNameBuffer; }
    }

    public string GetDriveName {
      get { return m_strDrive; }
    }

    public string GetFileSystemName {
      get { return m_strFileSystemName; }
    }

    public int GetSerialNumber {
      get { return m_iSerialNumber; }
    }

    public long GetFreeBytes {
      get { return m_lFreeBytes; }
    }

    public long GetTotalBytes {
      get { return m_lTotalBytes; }
    }

  }
}
