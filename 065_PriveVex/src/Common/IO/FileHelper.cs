using System;
using System.IO;

namespace PriveVex.Common.IO {

  public class FileHelper {

    public FileHelper() {

    }

    public static bool IsValidPath(string path) {

      try {
        FileInfo filePath;
        // Only checks that FileInfo accepts the string (not null, no invalid characters); it does
        // not check that the path exists.
        filePath = new FileInfo(path);
        return true;
      } catch (Exception) {
        return false;
      }
    }

    public static bool IsFile(string path) {

      if (System.IO.File.Exists(path) == true) {
        return true;
      }

      return false;

    }

    public static bool IsDirectory(string path) {

      if (Directory.Exists(path) == true) {
        return true;
      }

      return false;
    }

    public static bool CreateDirectory(string path) {

      try {

        // Returns true when the directory exists or is created, false when creation fails; the
        // failure is written to the console.
        if (Directory.Exists(path)) {

          Console.WriteLine("That path exists already.");
          return true;

        }

        // Create the directory.
        DirectoryInfo di = Directory.CreateDirectory(path);
        Console.WriteLine("The directory was created successfully at {0}.", Directory.GetCreationTime(path));

      } catch (Exception e) {
        Console.WriteLine("The process failed: {0}.", e.ToString());
        return false;
      }

      return true;

    }


    /// <summary>
    /// Copy a directory on local system or across the network
    /// </summary>
    /// <param name="sourcePath">source directory (including path on local or UNC share path)</param>
    /// <param name="destPath">destination directory (including path on local or UNC share path)</param>
    /// <param name="overwrite">overwrite existing files when destination collision occurs</param>
    /// <param name="subFolders">should sub-folders be copied as well?</param>
    public void CopyDirectory(string sourcePath, string destPath, bool overwrite = false, bool subFolders = true) {

      DirectoryInfo source = new DirectoryInfo(sourcePath);
      DirectoryInfo dest = new DirectoryInfo(destPath);

      if (source.Exists) {

        //if destination directory does not exist, throw exception
        if (!dest.Parent.Exists) {
          throw new DirectoryNotFoundException("Destination directory does not exist: " + dest.Parent.FullName);
        }
        //if final destination directory does not exist, create it.
        if (!dest.Exists) {
          dest.Create();
        }

        //loop through files in source directory and copy to destination
        foreach (FileInfo tempFile in source.GetFiles()) {
          if (overwrite == true) {
            tempFile.CopyTo(Path.Combine(dest.FullName, tempFile.Name), true);
          } else {
            // Without overwrite, files already present at the destination are left untouched
            // rather than raising an IOException.
            if (!File.Exists(Path.Combine(dest.FullName, tempFile.Name))) {
              tempFile.CopyTo(Path.Combine(dest.FullName, tempFile.Name), false);
            }
          }
        }

        //if sub folders should be copied as well, handle that by recursively calling
        //CopyDirectory passing sub folder as the next source path
        if (subFolders == true) {
          foreach (DirectoryInfo tempDir in source.GetDirectories()) {
            // Each subfolder goes through the same checks, and its parent is always the
            // destination folder just created or found.
            CopyDirectory(tempDir.FullName, Path.Combine(dest.FullName, tempDir.Name), overwrite, true);
          }
        }

      } else {
        throw new DirectoryNotFoundException("Source directory does not exist: " + source.FullName);
      }

    }

    public static string ChangeFileExtension(string fileName, string extension, bool addIfMissing = false) {

      // Without addIfMissing a name with no extension is returned as is; e.g. "readme" stays
      // "readme" but "a.txt" with "bak" becomes "a.bak".
      if (addIfMissing == true || Path.GetExtension(fileName).Length > 0) {
        return Path.ChangeExtension(fileName, extension);
      } else {
        return fileName;
      }

    }

    public static string TrimExtension(string path) {

      if (Path.HasExtension(path) == true) {
        string ext = Path.GetExtension(path);
        return path.Substring(0, path.Length - ext.Length);
      } else {
        return path;
      }


    }

    /// <summary>
    /// Returns the folder upCount levels above path, ending with the delimiter; e.g. "C:\a\b\c.txt"
    /// with upCount 1 gives "C:\a\".
    /// </summary>
    public static string DirUp(string path, int upCount = 1, string delimiter = "\\") {
      var buffer = "";
      var root = "";
      if (upCount < 0) {
        upCount = 0;
      }
      // A path that is not an existing file gets a trailing backslash first, so GetDirectoryName
      // returns the folder itself rather than its parent.
      if (IsFile(path) == false) {
        path = NormalizePath(path);
      }
      path = Path.GetDirectoryName(path);
      // A UNC prefix is removed before splitting so the leading backslashes do not produce empty
      // elements, and restored on the result.
      if (path.StartsWith("\\\\") == true) {
        path = path.TrimStart("\\".ToCharArray());
        root = "\\\\";
      }
      if (path.IndexOf(delimiter) != 0) {
        var elems = path.Split("\\".ToCharArray());
        int i;
        // When upCount reaches the number of elements the loop does not run and only the root
        // prefix, or an empty string, is returned.
        for (i = 0; i <= elems.Length - 1 - upCount; i++) {
          buffer = buffer + elems[i] + delimiter;
        }

        return root + buffer;
      }
      return null;
    }

    public static string NormalizePath(string path, string delimiter = "\\") {

      path = path.Trim();
      if (!path.EndsWith(delimiter)) {
        return path + delimiter;
      } else {
        return path;
      }

    }

    public static string DenormalizePath(string path) {

      path = path.Trim();
      if (path.EndsWith("\\")) {
        return path.TrimEnd("\\".ToCharArray());
      } else if (path.EndsWith("/")) {
        return path.TrimEnd("/".ToCharArray());
      } else {
        return path;
      }

    }


    public static string MakePath(params string[] aElems) {

      int i;
      string buffer = "";
      i = 0;
      // The first element is required; an empty call throws IndexOutOfRangeException.
      buffer = aElems[0].Trim();
      for (i = 1; i <= aElems.Length - 1; i++) {
        aElems[i] = aElems[i].Trim();
        // An element wrapped in backslashes loses its leading backslash so Path.Combine does
        // not treat it as rooted and drop the earlier parts.
        if (aElems[i].EndsWith("\\") && aElems[i].StartsWith("\\")) {
          buffer = Path.Combine(buffer, aElems[i].Substring(1));
        } else {
          buffer = Path.Combine(buffer, aElems[i]);
        }
      }

      return buffer;

    }


    public static bool CheckNetPathRoot(string path) {

      // For a UNC path the root is "\\server\share", so this checks that the share is reachable.
      string root = Path.GetPathRoot(path);
      return IsDirectory(root);

    }

    public bool SaveTextFile(string filePath, string fileContent, bool append = false) {
      try {
        // Without append an existing file is replaced; the text is written with StreamWriter's
        // default UTF-8 encoding.
        using (var writer = new StreamWriter(filePath, append)) {
          writer.Write(fileContent);
        }
        return true;
      } catch (Exception) {
        return false;
      }

    }

    public Stream GetDataFileStream(string filename) {

      // A file on disk takes precedence over the copy embedded in the data assembly.
      if (File.Exists(filename)) {
        FileInfo fi = new FileInfo(PathResolver.Resolve(filename));
        return fi.OpenRead();
      }

      System.Reflection.Assembly callingAssembly = AssemblyHelper.AssemblyManager.GetDataAssembly();
      var namespc = AssemblyHelper.AssemblyManager.GetDataNamespace();

      if (callingAssembly != null) {
        return PriveVex.Common.Reflection.ReflectionHelper.GetFileAsStream(callingAssembly, namespc, filename);
      }
      // Null when the file is neither on disk nor is a data assembly set; callers must check.
      return null;

    }


  }

}
