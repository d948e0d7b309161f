/*
 * Hands a file to a registered reader chosen by its extension and falls back to starting the file
 * as a process when no reader claims it. One static instance, created in the static constructor,
 * keeps the providers in a dictionary keyed by each provider's key, and the public static methods
 * forward to it. Reading resolves the path, then walks providers and their extensions in
 * dictionary order. The first match reads the file and ends the search.
 */
using System;
using System.Collections.Specialized;
using System.IO;

namespace PriveVex.Common.IO {

  public sealed class FileAdapter {

    private const string DOT = ".";

    private static FileAdapter m_instance;
    private HybridDictionary m_providers;

    static FileAdapter() {

      m_instance = new FileAdapter();

    }

    public FileAdapter() {
      m_providers = new HybridDictionary();
    }

    /// <summary>
    /// A provider whose key is already registered makes the dictionary's Add throw.
    /// </summary>
    public static void AddFileProvider(IFileProvider provider) {

      m_instance.pAddFileProvider(provider);

    }

    public static void RemoveFileProvider(IFileProvider provider) {

      m_instance.pRemoveFileProvider(provider);

    }

    public static void ReadFile(string fileName) {

      m_instance.pReadFile(fileName);

    }

    /// <summary>
    /// Does nothing for a missing file; errors while starting or waiting are swallowed, and the
    /// process object is closed and disposed either way.
    /// </summary>
    public static void Execute(string fileName, string args, bool wait) {

      if (File.Exists(fileName) == true) {
        var p = new System.Diagnostics.Process();

        try {

          p.StartInfo.FileName = fileName;
          if (args != null && args.Trim() != string.Empty) {
            p.StartInfo.Arguments = args;
          }
          p.Start();
          if (wait == true) {
            p.WaitForInputIdle();
          }
        } catch (Exception) {

        } finally {
          p.Close();
          p.Dispose();
        }

      }
    }

    private void pAddFileProvider(IFileProvider provider) {

      m_providers.Add(provider.ProviderKey, provider);

    }

    private void pRemoveFileProvider(IFileProvider provider) {

      m_providers.Remove(provider.ProviderKey);

    }

    private void pReadFile(string fileName) {

      string extension;
      FileInfo fi;
      fileName = PathResolver.Resolve(fileName);
      foreach (IFileProvider provider in m_providers.Values) {
        foreach (string o in provider.GetExtensions()) {
          // An extension listed as "txt" is compared as ".txt", because FileInfo.Extension
          // includes the dot.
          if (o.StartsWith(DOT) == false) {
            extension = DOT + o;
          } else {
            extension = o;
          }

          fi = new FileInfo(fileName);

          // The comparison ignores case, so "Data.TXT" matches a provider that lists "txt".
          if (string.Compare(fi.Extension, extension, StringComparison.OrdinalIgnoreCase) == 0) {
            provider.Read(fileName);
            return;
          }
        }
      }

      // Reached only when no listed extension matched.
      Execute(fileName, string.Empty, false);

    }

  }

}
