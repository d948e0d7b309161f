/*
 * Keeps a process-wide registry that maps a string key to a list of loaded assemblies and a
 * matching list of namespace or type-name strings. The SetAssembly overloads and
 * SetEmbbededAssembly fill it, usually from AssemblySettings while the assemblySettings
 * configuration section is read, and the Get methods read it. When a lookup misses, the getters
 * read AssemblySettingsConfiguration.Config. On first use that loads the section, which registers
 * its assemblies, so a second check of the key can then succeed. The single-value getters return
 * the first entry stored under a key, and the resource-stream methods combine that namespace with
 * a resource name to find an embedded manifest resource.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using PriveVex.Common.IO;
using PriveVex.Common.Reflection;
using PriveVex.Common.Cryptography;

namespace PriveVex.Common.AssemblyHelper
{
    public sealed class AssemblyManager
    {
        /// <summary>
        /// Maps each key to an ArrayList of Assembly. Registrations only append, so repeated
        /// registrations pile up under a key, and GetAssembly and GetDataAssembly always return
        /// index 0.
        /// </summary>
        private static HybridDictionary m_assemblies;
        /// <summary>
        /// Maps each key to an ArrayList of strings. Each registration appends here alongside its
        /// entry in m_assemblies, and GetNamespace reads index 0.
        /// </summary>
        private static HybridDictionary m_namespaces;
        /// <summary>
        /// Cache for GetInfoAssembly. It is null until the first call and is then reused.
        /// </summary>
        private static Assembly m_infoAssembly;
        /// <summary>
        /// The key used by all of the Data* methods. It is "Data" unless SetDataAssemblyName
        /// changes it.
        /// </summary>
        private static string m_dataAssemblyName;

        static AssemblyManager()
        {
            m_dataAssemblyName = "Data";
            m_assemblies = new HybridDictionary();
            m_namespaces = new HybridDictionary();
        }

        public AssemblyManager()
        {
        }

        /// <summary>
        /// Registers an assembly that is already loaded, appending to any existing lists for the
        /// key instead of replacing them. The first registration for a key therefore stays the one
        /// that the getters return.
        /// </summary>
        public static void SetAssembly(string key, Assembly assem , string nmspc)
        {
            ArrayList objAssemblyArray;

            if (m_assemblies.Contains(key))
            {
                objAssemblyArray = (ArrayList)m_assemblies[key];
                objAssemblyArray.Add(assem);
            }
            else
            {
                objAssemblyArray = new ArrayList();
                objAssemblyArray.Add(assem);
                m_assemblies.Add(key, objAssemblyArray);
            }

            if (m_namespaces.Contains(key))
            {
                objAssemblyArray = (ArrayList)m_namespaces[key];
                objAssemblyArray.Add(nmspc);
            }
            else
            {
                objAssemblyArray = new ArrayList();
                objAssemblyArray.Add(nmspc);
                m_namespaces.Add(key, objAssemblyArray);
            }
        }

        /// <summary>
        /// Finds an assembly file by trying a series of candidate paths, loads it, and registers it
        /// under key together with typeName, or a derived namespace when typeName is empty. It
        /// throws FileNotFoundException when no candidate path exists.
        /// </summary>
        public static void SetAssembly(string key, string url, string typeName)
        {
            Assembly assem = null;

            string resolvedUrl = "";

            // PathResolver may return an empty result, and in that case the raw url is used as
            // given.
            resolvedUrl = PathResolver.Resolve(url);
            if (string.IsNullOrEmpty(resolvedUrl))
            {
                resolvedUrl = url;
            }

            // A url that does not start with "..\" or ".\" and has no drive colon at index 1 is
            // rewritten as a dot-relative path. For example, "lib\X.dll" becomes "..\lib\X.dll",
            // or ".\lib\X.dll" if the first form does not exist.
            if (!(url.ToLower().StartsWith(@"..\") || url.ToLower().StartsWith(@".\")))
            {
                string firstLetter = url.ToLower().ToCharArray()[1].ToString();
                if (!(firstLetter == ":"))
                {
                    resolvedUrl = @"..\" + url;
                    if (!File.Exists(resolvedUrl))
                    {
                        resolvedUrl = @".\" + url;
                    }
                }
            }

            // The resolved path is used only when it exists and is not dot-relative. After the
            // rewrite above, a relative url always fails this test, so lookup falls through in
            // order to the application bin path, the startup folder, its bin subfolder, the
            // current directory's bin folder, the current directory, and finally url as given.
            if ((File.Exists(resolvedUrl)) && !(resolvedUrl.ToLower().StartsWith(@"..\") || resolvedUrl.ToLower().StartsWith(@".\")))
            {
                assem = Assembly.LoadFile(resolvedUrl);
            }
            else if (File.Exists(PathResolver.ApplicationBinPath + url))
            {
                assem = Assembly.LoadFile(PathResolver.ApplicationBinPath + url);
            }
            else if (File.Exists(Application.StartupPath + "\\" + url))
            {
                assem = Assembly.LoadFile(Application.StartupPath + "\\" + url);
            }
            else if (File.Exists(Application.StartupPath + "\\bin\\" + url))
            {
                assem = Assembly.LoadFile(Application.StartupPath + "\\bin\\" + url);
            }
            else if (File.Exists(Environment.CurrentDirectory + "\\bin\\" + url))
            {
                assem = Assembly.LoadFile(Environment.CurrentDirectory + "\\bin\\" + url);
            }
            else if (File.Exists(Environment.CurrentDirectory + "\\" + url))
            {
                assem = Assembly.LoadFile(Environment.CurrentDirectory + "\\" + url);
            }
            else if (File.Exists(url))
            {
                assem = Assembly.LoadFile(url);
            }
            else if (url.ToLower().StartsWith("common"))
            {
                string tempPath;
                string[] pathParts;

                string app = ConfigurationSettings.AppSettings.Get("framework");
                pathParts = url.Split('\\');
                // A url with no backslash splits into one part, so no search runs and the
                // exception below is thrown.
                if (pathParts.Length > 1)
                {
                    string dllFile = pathParts[pathParts.Length - 1];
                    foreach (string p in PathResolver.FrameworkLibsPaths)
                    {
                        tempPath = p;
                        // The folder and file name are joined by plain concatenation, so each
                        // framework path must already end with a separator.
                        tempPath = tempPath + dllFile;

                        if (File.Exists(tempPath))
                        {
                            assem = Assembly.LoadFile(tempPath);
                            break;
                        }
                    }
                }
                if (assem == null)
                {
                    throw new FileNotFoundException(string.Format("Assembly '{0}' not found.", key), url);
                }
            }
            else
            {
                throw new FileNotFoundException(string.Format("Assembly '{0}' not found.", key), url);
            }

            ArrayList objAssemblyArray;

            if (m_assemblies.Contains(key))
            {
                objAssemblyArray = (ArrayList)m_assemblies[key];
                objAssemblyArray.Add(assem);
            }
            else
            {
                objAssemblyArray = new ArrayList();
                objAssemblyArray.Add(assem);
                m_assemblies.Add(key, objAssemblyArray);
            }

            string strName;
            // The stored name is typeName when it is given. Otherwise it is the namespace of the
            // first type GetTypes returns, or the assembly's simple name when the assembly has no
            // types.
            if (!string.IsNullOrEmpty(typeName))
            {
                strName = typeName;
            }
            else
            {
                if (assem.GetTypes().Length > 0)
                {
                    strName = assem.GetTypes()[0].Namespace;
                }
                else
                {
                    strName = assem.GetName().Name;
                }
            }

            if (m_namespaces.Contains(key))
            {
                objAssemblyArray = (ArrayList)m_namespaces[key];
                objAssemblyArray.Add(strName);
            }
            else
            {
                objAssemblyArray = new ArrayList();
                objAssemblyArray.Add(strName);
                m_namespaces.Add(key, objAssemblyArray);
            }
        }

        /// <summary>
        /// Registers an assembly loaded by name through Assembly.Load using objType.Assembly
        /// instead of a file path. objType.TypeName is stored as its namespace entry.
        /// </summary>
        public static void SetEmbbededAssembly(string key, PriveVex.Common.Reflection.ObjectTypeSettings objType)
        {
            Assembly assembly = Assembly.Load(objType.Assembly);
            ArrayList objAssemblyArray;

            if (m_assemblies.Contains(key))
            {
                objAssemblyArray = (ArrayList)m_assemblies[key];
                objAssemblyArray.Add(assembly);
            }
            else
            {
                objAssemblyArray = new ArrayList();
                objAssemblyArray.Add(assembly);
                m_assemblies.Add(key, objAssemblyArray);
            }

            if (m_namespaces.Contains(key))
            {
                objAssemblyArray = (ArrayList)m_namespaces[key];
                objAssemblyArray.Add(objType.TypeName);
            }
            else
            {
                objAssemblyArray = new ArrayList();
                objAssemblyArray.Add(objType.TypeName);
                m_namespaces.Add(key, objAssemblyArray);
            }
        }

        /// <summary>
        /// A null or empty name is ignored, so the previous data key stays in effect.
        /// </summary>
        public static void SetDataAssemblyName(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                m_dataAssemblyName = name;
            }
        }

        public static Assembly[] GetDataAssemblies()
        {
            // Config is evaluated only when the key is missing. Reading it may load the section
            // and register the data assembly, which is why the key is checked again below.
            if (!(m_assemblies.Contains(m_dataAssemblyName)) && (AssemblySettingsConfiguration.Config == null))
            {
                throw new ConfigurationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionAssemblySettingsConfigNotFound"));
            }
            if (!(m_assemblies.Contains(m_dataAssemblyName)))
            {
                // If the key is still missing after configuration has loaded, the caller gets an
                // empty array rather than null.
                return new Assembly[0];
            }
            return (Assembly[])((ArrayList)m_assemblies[m_dataAssemblyName]).ToArray(typeof(Assembly));
        }

        /// <summary>
        /// Returns the first assembly registered under the data key. It returns null when the key
        /// remains unregistered after configuration loads, or when its list is empty.
        /// </summary>
        public static Assembly GetDataAssembly()
        {
            if (!(m_assemblies.Contains(m_dataAssemblyName)))
            {
                if (AssemblySettingsConfiguration.Config == null)
                {
                    throw new ConfigurationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionAssemblySettingsConfigNotFound"));
                }
                else
                {
                    // This repeated check is needed because reading Config just above can register
                    // the key as a side effect.
                    if (!(m_assemblies.Contains(m_dataAssemblyName)))
                    {
                        return null;
                    }
                }
            }

            Assembly[] assems = (Assembly[])((ArrayList)m_assemblies[m_dataAssemblyName]).ToArray(typeof(Assembly));
            if (assems.Length == 0)
            {
                return null;
            }

            return assems[0];
        }

        /// <summary>
        /// Same lookup as GetDataAssembly but for any key: it gives the first registered assembly,
        /// or null when none is registered after configuration loads.
        /// </summary>
        public static Assembly GetAssembly(string key)
        {
            if (!(m_assemblies.Contains(key)))
            {
                if (AssemblySettingsConfiguration.Config == null)
                {
                    throw new ConfigurationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionAssemblySettingsConfigNotFound"));
                }
                else 
                {
                    if (!(m_assemblies.Contains(key)))
                    {
                        return null;
                    }
                }
            }

            Assembly[] assems = (Assembly[])((ArrayList)m_assemblies[key]).ToArray(typeof(Assembly));
            if (assems.Length == 0)
            {
                return null;
            }

            return assems[0];
        }

        public static Stream GetResourceStream(string assemblyKey, string resourceName)
        {
            Assembly assembly;
            Stream ms = null;
            if (AssemblyExists(assemblyKey))
            {
                assembly = GetAssembly(assemblyKey);
                string assemblyNamespace = GetNamespace(assemblyKey);
                // The resource name is built as namespace plus "." plus resourceName. For example,
                // namespace "App.Data" and "Query.xml" give "App.Data.Query.xml", and a name that
                // is not found yields a null stream.
                Stream stream = assembly.GetManifestResourceStream( string.Format("{0}.{1}", assemblyNamespace, resourceName));
                return stream;
            }
            else
            {
                return ms;
            }
        }

        /// <summary>
        /// Same as GetResourceStream but always uses the data key. It returns null when no data
        /// assembly is registered.
        /// </summary>
        public static Stream GetDataResourceStream(string resourceName)
        {
            Assembly assembly;
            Stream ms = null;
            if (AssemblyExists(m_dataAssemblyName))
            {
                assembly = GetAssembly(m_dataAssemblyName);
                string assemblyNamespace = GetNamespace(m_dataAssemblyName);
                Stream stream = assembly.GetManifestResourceStream( string.Format("{0}.{1}", assemblyNamespace, resourceName));
                return stream;
            }
            else
            {
                return ms;
            }
        }

        /// <summary>
        /// Turns a ConfigurationException into false so callers can probe for a key without
        /// handling missing configuration. Any other exception thrown by GetAssembly still
        /// propagates.
        /// </summary>
        public static bool AssemblyExists(string key)
        {
            try
            {
                if (GetAssembly(key) != null)
                {
                    return true;
                }
            }
            catch (ConfigurationException ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Searches the entry assembly's references by simple name and loads the first match. Any
        /// exception, including a failed load or a null entry assembly, results in false.
        /// </summary>
        public static bool ReferenceAssemblyExists(string assemblyName)
        {
            try
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                System.Reflection.AssemblyName[] names = entryAssembly.GetReferencedAssemblies();

                foreach (System.Reflection.AssemblyName referenceName in names)
                {
                    if (referenceName.Name == assemblyName)
                    {
                        Assembly.Load(referenceName);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Returns the first name stored under key. It returns null when the key is still unknown
        /// after configuration loads, and an empty string when the key's list is empty.
        /// </summary>
        public static string GetNamespace(string key)
        {
            if (!(m_namespaces.Contains(key)))
            {
                if (AssemblySettingsConfiguration.Config == null)
                {
                    throw new ConfigurationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionAssemblySettingsConfigNotFound"));
                }
                else
                {
                    if (!(m_namespaces.Contains(key)))
                    {
                        return null;
                    }
                }
            }
            string[] names = (string[])((ArrayList)m_namespaces[key]).ToArray(typeof(string));
            if (names.Length == 0)
            {
                return string.Empty;
            }

            return names[0];
        }

        /// <summary>
        /// Returns the first namespace stored under the data key, using the same null and
        /// empty-string results as GetNamespace.
        /// </summary>
        public static string GetDataNamespace()
        {
            if (!(m_assemblies.Contains(m_dataAssemblyName)))
            {
                if (AssemblySettingsConfiguration.Config == null)
                {
                    throw new ConfigurationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionAssemblySettingsConfigNotFound"));
                }
                else
                {
                    if (!(m_namespaces.Contains(m_dataAssemblyName)))
                    {
                        return null;
                    }
                }
            }

            string[] names = (string[])((ArrayList)m_namespaces[m_dataAssemblyName]).ToArray(typeof(string));
            if (names.Length == 0)
            {
                return string.Empty;
            }

            return names[0];
        }

        /// <summary>
        /// Loads and caches an assembly that is stored as encrypted text. It reads InfoHelper.dll
        /// from the runtime folder as a string, decrypts it with Rijndael using the "Key1" and
        /// "IV1" values read from an MMCServer, base64-decodes the result, and loads the bytes in
        /// memory. Later calls return the cached assembly without touching the file.
        /// </summary>
        public static Assembly GetInfoAssembly()
        {
            if (m_infoAssembly == null)
            {
                MMCServer server = new MMCServer();
                string strICMVector1 = Convert.ToString(server.Contents("IV1"));
                string strICMKey1 = Convert.ToString(server.Contents("Key1"));
                // The server is disposed as soon as both values have been read, before any file
                // access.
                server.Dispose();

                string strFilePath, strAsseblyInBase64String;
                string strDecryptBase64String;
                byte[] bytAssemblyTemp;

                strFilePath = PathResolver.PriveVexRuntimePath + @"InfoHelper.dll";
                StreamReader objStreamReader = new StreamReader(strFilePath);
                strAsseblyInBase64String = objStreamReader.ReadToEnd();
                objStreamReader.Close();
                CryptoHelper crypto = new CryptoHelper(CryptoServiceProvider.RijndaelManaged);
                crypto.SetKeys(strICMKey1, strICMVector1);
                strDecryptBase64String = crypto.DecryptString(strAsseblyInBase64String);
                // The decrypted text must itself be base64, or Convert.FromBase64String throws
                // FormatException and nothing is cached.
                bytAssemblyTemp = Convert.FromBase64String(strDecryptBase64String);
                m_infoAssembly = Assembly.Load(bytAssemblyTemp);
            }

            return m_infoAssembly;
        }
    }
}
