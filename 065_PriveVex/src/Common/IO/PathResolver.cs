using System;
using System.IO;
using Microsoft.VisualBasic;

namespace PriveVex.Common.IO
{
    using System;

  /// <remarks>
  ///   <para>
  ///   Available paths:
  ///   </para>
  ///   <list type="bullet">
  ///     <!-- ######################################################################## --> <item>
  ///       <term><em> PriveVexPath </em></term>
  ///       <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/ </c></description>
  ///       <item>
  ///         <term><em> PriveVexWorkspacesPath </em></term>
  ///         <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/ </c></description>
  ///         <item>
  ///           <term><em> PriveVexWorkspacesVersionPath </em></term>
  ///           <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/1.3.2394.X/ </c></description>
  ///         </item>
  ///       </item>
  ///       <item>
  ///         <term><em> PriveVexWorkPath </em></term>
  ///         <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Work/</c></description>
  ///       </item>
  ///       <item>
  ///         <term><em> PriveVexRuntimePath </em></term>
  ///         <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Runtime/</c></description>
  ///       </item>
  ///       <item>
  ///         <term><em> PriveVexHelpPath </em></term>
  ///         <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Help/</c></description>
  ///       </item>
  ///       <item>
  ///         <term><em> PriveVexOptionsPath </em></term>
  ///         <description>
  ///           <para>
  ///             <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Options/</c>
  ///           </para>
  ///         </description>
  ///         <item>
  ///           <term><em> PriveVexGeneralOptionsPath </em></term>
  ///           <description>
  ///             <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Options/General/</c>
  ///           </description>
  ///         </item>
  ///       </item>
  ///     </item>
  ///     <!-- ######################################################################## --> <item>
  ///       <term><em> ApplicationPath </em></term>
  ///       <description>
  ///         <para>
  ///           <c> C:\Arquivos de programas/PriveVex/CVEE/</c>
  ///         </para>
  ///       </description>
  ///       <item>
  ///         <term><em> ApplicationBinPath </em></term>
  ///         <description><c> C:\Arquivos de programas/PriveVex/CVEE/Bin/</c></description>
  ///       </item>
  ///       <item>
  ///         <term><em> ApplicationDataPath </em></term>
  ///         <description>
  ///           <c> C:\Arquivos de programas/PriveVex/CVEE/Data/</c>
  ///         </description>
  ///         <item>
  ///           <term><em> ApplicationWorkspacePath </em></term>
  ///           <description>
  ///             <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/1.3.2394.X/CVEE/</c>
  ///           </description>
  ///           <item>
  ///             <term><em> ApplicationWorkspaceDataPath </em></term>
  ///             <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/1.3.2394.X/CVEE/Data/</c></description>
  ///           </item>
  ///         </item>
  ///         <item>
  ///           <term><em> ApplicationDataFilesPath </em></term>
  ///           <description>
  ///             <c> C:\Arquivos de programas/PriveVex/CVEE/Data/Databases/</c>
  ///           </description>
  ///         </item>
  ///         <item>
  ///           <term><em> ApplicationOptionsPath </em></term>
  ///           <description>
  ///             <c> C:\Arquivos de programas/PriveVex/CVEE/Data/Options/</c>
  ///           </description>
  ///         </item>
  ///         <item>
  ///           <term><em> ApplicationCommonOptionsPath </em></term>
  ///           <description>
  ///             <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Options/cvee/</c>
  ///           </description>
  ///         </item>
  ///       </item>
  ///       <item>
  ///         <term><em> ApplicationWorkPath </em></term>
  ///         <description><c> C:\Arquivos de programas/PriveVex/CVEE/Work/usuario/</c></description>
  ///       </item>
  ///       <item>
  ///         <term><em> ApplicationTempPath </em></term>
  ///         <description>
  ///             <c> C:\Arquivos de programas/PriveVex/CVEE/Temp/{78c7a14a-7fd0-476b-ba02-a0016070a097}/</c>
  ///         </description>
  ///       </item>
  ///       <item>
  ///         <term><em> ApplicationTestsPath </em></term>
  ///         <description><c> C:\Arquivos de programas/PriveVex/CVEE/Tests/</c></description>
  ///       </item>
  ///       <item>
  ///         <term><em> ApplicationUserPath </em></term>
  ///         <description><c> C:\Arquivos de programas/PriveVex/CVEE/User/usuario/</c></description>
  ///       </item>
  ///     </item>
  ///     <!-- ######################################################################## --> <item>
  ///       <term><em> FrameworkPath </em></term>
  ///       <description>
  ///             <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Framework/</c>
  ///       </description>
  ///       <item>
  ///         <term><em> FrameworkBinPath </em></term>
  ///         <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Framework/1.3.2394.X/Bin/</c></description>
  ///         <!-- -------------------------------------------------------------------- -->
  ///         <item>
  ///           <term><em> FrameworkLibsPaths </em></term>
  ///           <description><c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Framework/1.3.2394.X/Bin/[LIBRARY]/</c></description>
  ///         </item>
  ///       </item>
  ///     </item>
  ///     <!-- ######################################################################## --> <item>
  ///       <term><em> DatabasePath </em></term>
  ///       <description>
  ///         <para>
  ///           <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/</c>
  ///         </para>
  ///       </description>
  ///       <item>
  ///         <term><em> DatabaseBinPath </em></term>
  ///         <description>
  ///           <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/1.3.2394.X/Bin/PriveVexLibrary/</c>
  ///         </description>
  ///       </item>
  ///       <item>
  ///         <term><em> DatabaseSettingsPath </em></term>
  ///         <description>
  ///             <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/Settings/</c>
  ///         </description>
  ///       </item>
  ///       <item>
  ///         <term><em> DatabaseDataFilesPath </em></term>
  ///         <description>
  ///             <c> C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/DataFiles/</c>
  ///         </description>
  ///       </item>
  ///     </item>
  ///   </list>
  /// </remarks>
  public class PathResolver
  {

    // ----------------------------------------------------------------------------
    // Common
    // ----------------------------------------------------------------------------
    /// <summary>
    ///   Path em que todos os produtos instalados, rodando sobre o PriveVex
    ///   Framework, irão residir os arquivos comuns.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas\Arquivos comuns\PriveVex\
    /// </example>
    public static string PriveVexPath = "";

    /// <summary>
    ///   Path em que os aplicativos gravam as informações do usuário.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/
    /// </example>
    public static string PriveVexWorkspacesPath = "";

    /// <summary>
    ///   Path em que os aplicativos gravam as informações do usuário.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/1.3.2394.X/
    /// </example>
    public static string PriveVexWorkspacesVersionPath = "";

    /// <summary>
    ///   Path em que os aplicativos gravam arquivos de cache e temporários durante sua
    ///   execução.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Work/
    /// </example>
    public static string PriveVexWorkPath = "";

    /// <summary>
    ///   Path em que bibliotecas do PriveVex Framework, com prefixo “TALTENIX” são
    ///   armazenadas.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Runtime/1.3.2394.X/Bin/TALTENIX*AL/
    /// </example>
    public static string PriveVexRuntimePath = "";

    /// <summary>
    ///   Path em que os aplicativos encontram arquivos de ajuda. Arquivos de ajuda de
    ///   produtos usados em diversas plataformas residem no mesmo diretorio. Os
    ///   comandos do aplicativo mostrarão a tela de ajuda buscando pelo arquivo
    ///   correspondente ao idioma corrente.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Help/
    /// </example>
    public static string PriveVexHelpPath = "";

    /// <summary>
    ///   Path em que os aplicativos gravam as informações de opções do usuário.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Options/
    /// </example>
    public static string PriveVexOptionsPath = "";

    /// <summary>
    ///   Path em que os aplicativos gravam as informações de opções do usuário, comuns
    ///   sobre todas as plataformas instaladas.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Options/General/
    /// </example>
    public static string PriveVexGeneralOptionsPath = "";



    // ----------------------------------------------------------------------------
    // Application
    // ----------------------------------------------------------------------------
    /// <summary>
    ///   Path em que as informações da aplicação ficam armazenadas.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/
    /// </example>
    public static string ApplicationPath = "";

    /// <summary>
    ///   Path em que os arquivos da aplicação residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/Bin/
    /// </example>
    public static string ApplicationBinPath = "";

    /// <summary>
    ///   Path em que os arquivos de dados da aplicação residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/Data/
    /// </example>
    public static string ApplicationDataPath = "";

    /// <summary>
    ///   Path em que os arquivos do Workspace do usuário da aplicação residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/1.3.2394.X/CVEE/
    /// </example>
    public static string ApplicationWorkspacePath = "";

    /// <summary>
    ///   Path em que os arquivos de dados do Workspace do usuário da aplicação residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Workspaces/1.3.2394.X/CVEE/Data/
    /// </example>
    public static string ApplicationWorkspaceDataPath = "";

    /// <summary>
    ///   Path em que os arquivos de dados, no padrao do banco de dados, da aplicação
    ///   residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/Data/Databases/
    /// </example>
    public static string ApplicationDataFilesPath = "";

    /// <summary>
    ///   Path em que os arquivos de informações de opções da aplicação ficam agrupados.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/Data/Options/
    /// </example>
    public static string ApplicationOptionsPath = "";

    /// <summary>
    ///   Path em que os arquivos de cache e temporários gerados pelo usuário da
    ///   aplicação ficam armazenados.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/Work/usuario/
    /// </example>
    public static string ApplicationWorkPath = "";

    /// <summary>
    ///   Path em que os arquivos de cache e temporários gerados pela aplicação ficam
    ///   armazenados que são relacionados ao usuário.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/Temp/{78c7a14a-7fd0-476b-ba02-a0016070a097}/
    /// </example>
    public static string ApplicationTempPath = "";

    /// <summary>
    ///   Path em que os arquivos de testes para a aplicação residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/Tests/
    /// </example>
    public static string ApplicationTestsPath = "";

    /// <summary>
    ///   Path em que os arquivos de opções relacionados ao usuário que usa a aplicação
    ///   ficam agrupados.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/PriveVex/CVEE/User/usuario/
    /// </example>
    public static string ApplicationUserPath = "";

    /// <summary>
    ///   Path em que os arquivos de opções comuns a uma determinada plataforma, para
    ///   todos os usuários da aplicação, ficam agrupados.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Options/cvee/
    /// </example>
    public static string ApplicationCommonOptionsPath = "";



    // ----------------------------------------------------------------------------
    // Framework
    // ----------------------------------------------------------------------------
    /// <summary>
    ///   Path em que os recursos do Componennts Framework dão residencia.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Framework/
    /// </example>
    public static string FrameworkPath;

    /// <summary>
    ///   Path em que os Componennts Framework se encontram.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Framework/1.3.2394.X/Bin/
    /// </example>
    public static string FrameworkBinPath = "";

    /// <summary>
    ///   Path em que as bibliotecas do Components Framework, com prefixo “PriveVex”
    ///   são armazenadas.
    /// </summary>
    /// <example>
    ///   Array contendo um path para cada biblioteca listada em "Res_Libraries".
    /// </example>
    public static string[] FrameworkLibsPaths = null;
    

    // ----------------------------------------------------------------------------
    // PriveVex Database
    // ----------------------------------------------------------------------------
    /// <summary>
    ///   Path em que a biblioteca do componente de acesso aos dados “PriveVexDatabase”
    ///   se encontra.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/
    /// </example>
    public static string DatabasePath = "";

    /// <summary>
    ///   Path em que biblioteca do componente de acesso aos dados
    ///   “PriveVexDatabase” se encontra.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/1.3.2394.X/Bin/PriveVexLibrary/
    /// </example>
    public static string DatabaseBinPath = "";

    /// <summary>
    ///   Path em que os arquivos de configuração da biblioteca do componente de acesso aos
    ///   dados “PriveVexDatabase” residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/Settings/
    /// </example>
    public static string DatabaseSettingsPath = "";

    /// <summary>
    ///   Path em que os arquivos de dados que o componente de acesso aos dados trabalha
    ///   residem.
    /// </summary>
    /// <example>
    ///   C:\Arquivos de programas/Arquivos comuns/PriveVex/Database/DataFiles/
    /// </example>
    public static string DatabaseDataFilesPath = "";



    // --------------------------------------------------------------------------
    // INSTANCE
    // --------------------------------------------------------------------------
    private static PathResolver m_instance = new PathResolver();


    // ##########################################################################
    // STATIC FUNCTIONS
    // ##########################################################################

    // --------------------------------------------------------------------------
    // CheckApplicationDirectories
    // --------------------------------------------------------------------------
    public static void CheckApplicationDirectories(string currentDirectory, string progKey, string version, bool createIfNotExist) {
      // Splits on the path separators (backslash, and "/" under Mono) so the last folder name
      // (normally the program's own bin folder) can be removed, leaving its parent as the
      // application root.
      string[] sp = currentDirectory.Split('\\', Path.DirectorySeparatorChar);
      // Strings.Replace drops every occurrence of that last segment's text. For example,
      // "C:\Prog\CVEE\Bin" gives "C:\Prog\CVEE\", which keeps its trailing backslash. A directory
      // passed with a trailing backslash has an empty last segment, so the input comes back
      // unchanged.
      string currentPath = Strings.Replace(currentDirectory, sp[sp.Length - 1], "");

      // The common root is always under the machine-wide Common Program Files folder, regardless
      // of where the program is installed. Every folder under "PriveVex" below is built from this
      // value.
      PriveVexPath                = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\PriveVex\";
      // All folder names come from resource strings, so a missing or renamed resource key changes
      // every path built from it.
      PriveVexWorkspacesPath      = PriveVexPath + CommonResource.ResourceManager["Res_Path_Workspaces"] + @"\";
      // Versioned workspace root. For example, version "1.3.2394.X" gives
      // "...\Workspaces\1.3.2394.X\".
      PriveVexWorkspacesVersionPath =  PriveVexPath + CommonResource.ResourceManager["Res_Path_Workspaces"] + @"\" + version + @"\";
      PriveVexOptionsPath         = PriveVexPath + CommonResource.ResourceManager["Res_Path_Options"] + @"\";
      PriveVexHelpPath            = PriveVexPath + CommonResource.ResourceManager["Res_Path_Help"] + @"\";
      // Built from PriveVexOptionsPath, so it must be assigned after that line.
      PriveVexGeneralOptionsPath  = PriveVexOptionsPath + CommonResource.ResourceManager["Res_Path_Options_General"] + @"\";



      // Application folders are siblings of the folder this program was started from, not children
      // of the common root.
      ApplicationPath              = currentPath;
      // The working folder is the program's bin folder (WorkFlowManagerBase moves into it), also
      // where the program's folder is not named bin.
      ApplicationBinPath           = currentDirectory + @"\";
      ApplicationDataPath          = currentPath + CommonResource.ResourceManager["Res_Path_Data"] + @"\";
      // Per-program workspace inside the versioned workspace, keyed by progKey exactly as it is
      // given (case kept).
      ApplicationWorkspacePath     = PriveVexWorkspacesVersionPath + progKey + @"\";
      ApplicationWorkspaceDataPath = ApplicationWorkspacePath + CommonResource.ResourceManager["Res_Path_Data"] + @"\";
      // Depends on ApplicationDataPath, so the order of these assignments matters.
      ApplicationOptionsPath       = ApplicationDataPath + CommonResource.ResourceManager["Res_Path_Options"] + @"\";
      ApplicationTestsPath         = currentPath + CommonResource.ResourceManager["Res_Path_Tests"] + @"\";
      ApplicationDataFilesPath     = ApplicationDataPath + CommonResource.ResourceManager["Res_Path_Databases"] + @"\";
      // Unlike the workspace path, the common options folder uses progKey in lower case. For
      // example, "CVEE" gives "...\Options\cvee\".
      ApplicationCommonOptionsPath = PriveVexOptionsPath + Strings.LCase(progKey) + @"\";



      FrameworkPath        = PriveVexPath + CommonResource.ResourceManager["Res_Path_Framework"] + @"\";
      // The version sits between the framework root and its bin folder, for example
      // "...\Framework\1.3.2394.X\Bin\".
      FrameworkBinPath     = FrameworkPath + version + @"\" + CommonResource.ResourceManager["Res_Path_Framework_Bin"] + @"\";

      DatabasePath           = PriveVexPath + CommonResource.ResourceManager["Res_Database"] + @"\";
      // Database binaries follow the same version-then-bin-then-library layout as the runtime path
      // below.
      DatabaseBinPath        = PriveVexPath + CommonResource.ResourceManager["Res_Database"] + @"\" + version + @"\" + CommonResource.ResourceManager["Res_Path_Framework_Bin"] + @"\" + CommonResource.ResourceManager["Res_PriveVexLibrary"] + @"\";
      DatabaseSettingsPath   = PriveVexPath + CommonResource.ResourceManager["Res_Database"] + @"\" + CommonResource.ResourceManager["Res_Path_Settings"] + @"\";
      DatabaseDataFilesPath  = PriveVexPath + CommonResource.ResourceManager["Res_Database"] + @"\" + CommonResource.ResourceManager["Res_Path_DataFiles"] + @"\";

      PriveVexWorkPath = PriveVexPath + CommonResource.ResourceManager["Res_Path_Work"] + @"\";
      PriveVexRuntimePath = PriveVexPath + CommonResource.ResourceManager["Res_Path_Runtime"] + @"\" + version + @"\" + CommonResource.ResourceManager["Res_Path_Framework_Bin"] + @"\" + CommonResource.ResourceManager["Res_PriveVexLibrary"] + @"\";

      // Res_Libraries is a space-separated list of library names. Each name gets its own folder
      // under FrameworkBinPath.
      string[] libs = CommonResource.ResourceManager["Res_Libraries"].Split(new char[]{ ' ' });
      // The array has exactly one slot per library.
      string[] libsPaths = new string[libs.Length];

      for (int iLib = 00; iLib <= (libs.Length - 1); iLib++) {
        libsPaths[iLib] = FrameworkBinPath + libs[iLib] + @"\";
        if (createIfNotExist) {
          pCheckDirectory(libsPaths[iLib]);
        }
      }
      // The array is published only after every library path has been built.
      FrameworkLibsPaths = libsPaths;

      // Folders are created only when asked. Without this flag the method just recomputes the
      // static paths and touches no disk.
      if (createIfNotExist) {
        // CreateDirectory also creates missing parents, so the order of these calls does not
        // matter for success.
        pCheckDirectory(PriveVexPath);
        pCheckDirectory(PriveVexOptionsPath);
        pCheckDirectory(PriveVexHelpPath);
        pCheckDirectory(ApplicationWorkspacePath);
        pCheckDirectory(PriveVexGeneralOptionsPath);
        pCheckDirectory(ApplicationCommonOptionsPath);
        pCheckDirectory(ApplicationOptionsPath);
        pCheckDirectory(ApplicationTestsPath);
        pCheckDirectory(ApplicationDataPath);
        pCheckDirectory(ApplicationDataFilesPath);
        pCheckDirectory(FrameworkPath);
        pCheckDirectory(FrameworkBinPath);
        pCheckDirectory(DatabaseSettingsPath);
        pCheckDirectory(DatabaseDataFilesPath);
        pCheckDirectory(DatabaseBinPath);
        pCheckDirectory(PriveVexWorkPath);
        pCheckDirectory(PriveVexRuntimePath);
      }
    }

    // --------------------------------------------------------------------------
    // CheckApplicationUserDirectories
    // --------------------------------------------------------------------------
    public static void CheckApplicationUserDirectories(string currentDirectory, string progKey, string userName, string version, bool createIfNotExist) {
      string[] sp = currentDirectory.Split('\\', Path.DirectorySeparatorChar);
      string currentPath = Strings.Replace(currentDirectory, sp[sp.Length - 1], "");

      ApplicationWorkPath        = currentPath + CommonResource.ResourceManager["Res_Path_Work"] + @"\" + Strings.LCase(userName) + @"\";
      ApplicationUserPath        = currentPath + CommonResource.ResourceManager["Res_Path_User"] + @"\" + Strings.LCase(userName) + @"\";
      if (createIfNotExist) {
        pCheckDirectory(ApplicationWorkPath);
        pCheckDirectory(ApplicationUserPath);
      }
    }

    // --------------------------------------------------------------------------
    // CheckApplicationSessionFolders
    // --------------------------------------------------------------------------
    public static void CheckApplicationSessionFolders (string currentDirectory, string progKey, string userName, string version, bool createIfNotExist) {
      string[] sp = currentDirectory.Split('\\', Path.DirectorySeparatorChar);
      string currentPath = Strings.Replace(currentDirectory, sp[sp.Length - 1], "");

      // A new GUID on each call gives every session its own lower-case "{guid}" folder, for
      // example "...\Temp\{78c7a14a-...}\".
      ApplicationTempPath = currentPath + CommonResource.ResourceManager["Res_Path_Temp"] + @"\" + ("{" + System.Guid.NewGuid().ToString() + "}").ToLower() + @"\";

      // The new folder is not created yet, so clearing Temp here removes only leftovers from
      // earlier runs.
      if (Directory.Exists(currentPath + CommonResource.ResourceManager["Res_Path_Temp"])) {
        string[] directories = Directory.GetDirectories(currentPath + CommonResource.ResourceManager["Res_Path_Temp"]);
        string[] files = Directory.GetFiles(currentPath + CommonResource.ResourceManager["Res_Path_Temp"]);
        // Files that are locked or in use are skipped silently, so one busy file never stops the
        // rest of the cleanup.
        foreach (var file in files) {
          try {
            File.Delete(file);
          } catch (Exception) {
          }
        }
        // Each subfolder is cleared on a best-effort basis. Errors are swallowed so a folder
        // another running session still holds does not abort startup.
        foreach (var directory in directories) {
          try {
            pClearDirectory(directory);
          } catch (Exception) {
          }
        }
      }

      // The folder is created after the cleanup, so this session's folder is never removed by it.
      if (createIfNotExist) {
        pCheckDirectory(ApplicationTempPath);
      }
    }

    // --------------------------------------------------------------------------
    // ClearApplicationSessionFolders
    // --------------------------------------------------------------------------
    public static void ClearApplicationSessionFolders (string progKey, string userName, string version) {
      // If no session folder was set yet (empty string), pClearDirectory does nothing.
      pClearDirectory(ApplicationTempPath);
    }

    // --------------------------------------------------------------------------
    // Resolve
    // --------------------------------------------------------------------------
    public static string Resolve (string filepath) {
      if (m_instance != null) {
        return m_instance.ResolvePath(filepath);
      }
      return null;
    }

    // --------------------------------------------------------------------------
    // ResolveData
    // --------------------------------------------------------------------------
    public static string ResolveData(string filepath) {
      if (m_instance != null) {
        return m_instance.ResolveDataPath(filepath);
      }
      return null;
    }

    // --------------------------------------------------------------------------
    // GetShortPathName
    // --------------------------------------------------------------------------
    public static string GetShortPathName (string fileName) {
      // Returns the 8.3 short form of a path through the Windows API, using a 255-character
      // buffer.
      int length;
      string shortNameBuffer = Strings.Space(255);

      length = WindowsAPI.GetShortPathName(ref fileName, ref shortNameBuffer, 255);
      // Keeps only the characters the API reported. A return of 0 (failure) gives an empty string.
      return Strings.Left(shortNameBuffer, length);
    }


    // ##########################################################################
    // PRIVATE STATIC FUNCTIONS
    // ##########################################################################

    // --------------------------------------------------------------------------
    // pAdvanceResolve
    // --------------------------------------------------------------------------
    private static string pAdvanceResolve(string fileName) {
      return fileName;
    }


    // --------------------------------------------------------------------------
    // pCheckDirectory
    // --------------------------------------------------------------------------
    private static void pCheckDirectory(string path) {
      // Null or empty paths are ignored, so folders whose values were never computed are skipped.
      if (!string.IsNullOrEmpty(path) && !Directory.Exists(path)) {
        Directory.CreateDirectory(path);
      }
    }

    // --------------------------------------------------------------------------
    // pClearDirectory
    // --------------------------------------------------------------------------
    private static void pClearDirectory(string path) {
      if (!string.IsNullOrEmpty(path) && Directory.Exists(path)) {
        string[] files = Directory.GetFiles(path);
        string[] directories = Directory.GetDirectories(path);
        foreach (var file in files) {
          try {
            File.Delete(file);
          } catch (Exception) {
          }
        }
        // Subfolders must be emptied first, because Directory.Delete without recursion fails on a
        // non-empty folder.
        foreach (var directory in directories) {
          try {
            pClearDirectory(directory);
          } catch (Exception) {
          }
        }
        // This fails quietly if anything inside could not be deleted.
        try {
          Directory.Delete(path);
        } catch (Exception) {
        }
      }
    }


    // ##########################################################################
    // INSTANCE FUNCTIONS
    // ##########################################################################

    // --------------------------------------------------------------------------
    // INSTANCE FUNCTIONS / PUBLIC FUNCTIONS
    // --------------------------------------------------------------------------
    public string ResolvePath(string fileName) {
      string filepath = fileName;
      if (string.IsNullOrEmpty(filepath)) {
        return string.Empty;
      }
      // Side effect: it changes the process working directory to the bin folder, so relative
      // checks below are evaluated against it. If no paths were set up, the current directory is
      // adopted as the bin path instead. That value has no trailing backslash.
      if (ApplicationBinPath != "") {
        Environment.CurrentDirectory = ApplicationBinPath;
      } else {
        ApplicationBinPath = Environment.CurrentDirectory;
      }
      // A path that exists as given is returned as is, unless it starts with "..\" or ".\". Those
      // prefixes are always remapped, so they do not depend on the working directory.
      if (File.Exists(filepath) && !(Strings.LCase(filepath).StartsWith(@"..\") || Strings.LCase(filepath).StartsWith(@".\"))) {
        return filepath;
      }
      // The more specific prefixes must be tested before the general "..\" prefix. Otherwise
      // "..\data\options\x" would map under ApplicationPath.
      if (Strings.LCase(filepath).StartsWith(@"..\data\options\")) {
        // The result is lower-cased. Replace substitutes every occurrence of the prefix, not only
        // the leading one. For example, "..\Data\Options\a.ini" gives ApplicationOptionsPath +
        // "a.ini".
        filepath = Strings.LCase(filepath).Replace(@"..\data\options\", ApplicationOptionsPath);

      } else if (Strings.LCase(filepath).StartsWith(@"..\data\")) {
        filepath = Strings.LCase(filepath).Replace(@"..\data\", ApplicationDataPath);

      } else if (Strings.LCase(filepath).StartsWith(@"..\temp\")) {
        filepath = Strings.LCase(filepath).Replace(@"..\temp\", ApplicationTempPath);

      } else if (Strings.LCase(filepath).StartsWith(@"..\user\")) {
        filepath = Strings.LCase(filepath).Replace(@"..\user\", ApplicationUserPath);

      } else if (Strings.LCase(filepath).StartsWith(@"..\")) {
        filepath = Strings.LCase(filepath).Replace(@"..\", ApplicationPath);

      } else if (filepath.Split('\\').Length <= 1) {
        filepath = ApplicationBinPath + Strings.LCase(filepath);

      } else if (Strings.LCase(filepath).StartsWith(@".\")) {
        filepath = Strings.LCase(filepath).Replace(@".\", ApplicationBinPath);

      } else if (!File.Exists(filepath) && !Strings.LCase(filepath).StartsWith(@".") && Strings.LCase(filepath).Split(new string[]{@"\data\"}, StringSplitOptions.None).Length == 2) {
        string path = Strings.LCase(filepath).Split(new string[]{@"\data\"}, StringSplitOptions.None)[0] + @"\data\";
        filepath = Strings.LCase(filepath).Replace(path, ApplicationDataPath);
      }
      if (!File.Exists(filepath)) {
        filepath = pAdvanceResolve(filepath);
      }
      // Falls back to the original, unmodified name, so callers can tell that nothing was found.
      if (File.Exists(filepath))
        return filepath;
      else
        return fileName;
    }

    /// <summary>
    /// Finds a data file by its name alone. The user's workspace data folder is checked first, so a
    /// workspace copy takes precedence over the installed data folder.
    /// </summary>
    public string ResolveDataPath(string fileName) {
      string filepath = fileName;
      if (string.IsNullOrEmpty(filepath)) {
        return string.Empty;
      }
      if (ApplicationBinPath != "") {
        Environment.CurrentDirectory = ApplicationBinPath;
      } else {
        ApplicationBinPath = Environment.CurrentDirectory;
      }
      if (File.Exists(filepath) && !(Strings.LCase(filepath).StartsWith(@"..\") || Strings.LCase(filepath).StartsWith(@".\"))) {
        return filepath;
      }
      string[] path = null;
      // Everything after "\data\" is kept, including subfolders. Without that segment, only the
      // last path component is used.
      path = Strings.LCase(filepath).Split(new string[]{@"\data\"}, StringSplitOptions.None);
      if (path.Length < 2) {
        path = Strings.LCase(filepath).Split(new string[]{@"\"}, StringSplitOptions.None);
      }
      // A path ending in a backslash yields an empty name, so the lookup checks the folders
      // themselves and then falls back to the input.
      string dataFileName = path[path.Length - 1];
      filepath = string.Format("{0}{1}", ApplicationWorkspaceDataPath, dataFileName);
      if (File.Exists(filepath)) {
        return filepath;
      }
      filepath = string.Format("{0}{1}", ApplicationDataPath, dataFileName);
      if (File.Exists(filepath)) {
        return filepath;
      }
      return fileName;
    }
  }
}
