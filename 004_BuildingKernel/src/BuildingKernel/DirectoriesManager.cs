/*
 * Builds file and folder paths from two roots: the install directory given to
 * InitializeDirectories, and the working file path and name the caller sets for the open job. One
 * shared instance is created on first use and handed out by Instance. Job paths nest under
 * WorkingFilePath in a folder named after the working file name up to its last dot. Many getters
 * create the folder they return, so reading them touches the disk. InitializeDirectories and both
 * working-file setters must run before the getters that rely on them.
 */
using System;
using BasicOperations;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for DirectoriesManager.
	/// </summary>
	public class DirectoriesManager
	{
		private string m_SectionProfilesDir;
		private string m_compositeRunErrorFile;
		private string m_DirUnitsFile;

		private string m_DirSteelDB;
		private string m_DirGeneralDB;
		private string m_anasisDir;
		private static DirectoriesManager instance;

		private string m_connections_exe;
		private string m_mru_file;

		private string m_layout_target_parent;
		private string m_layout_target_child;

		/// <summary>
		/// Job names are appended to this with no separator in between, so it must end with one;
		/// for example, C:\Work\ plus job house gives C:\Work\house.
		/// </summary>
		private string m_WorkingFilePath;
		private string m_basicDir;
		private string m_WorkingFileName;

		#region properties
		public string DirSectionProfiles
		{
			get
			{
				return m_SectionProfilesDir ;
			}
		}
		public string CompositeRunErrorFile
		{
			get
			{
				return m_compositeRunErrorFile ;
			}
		}
		public string DirUnitsFile
		{
			get
			{
				return m_DirUnitsFile;
			}
		}
		public string DirSteelDB
		{
			get
		{
		    return m_DirSteelDB;  
		}
		}
		public string DirGeneralDB
		{
			get
		{
		    return m_DirGeneralDB;
		}
		}
		public string AnasisDir
		{
			get
			{
				return m_anasisDir;
			}
		}
		/// <summary>
		/// Pipe-separated description and pattern pairs, in the form file dialog Filter properties
		/// take: .bld files first, then all files.
		/// </summary>
		public string FileFilter
		{
			get
			{
				return "(*.bld)|*.bld|All Files (*.*)|*.*";
			}
		}
		#endregion properties
		
		#region Singleton
		/// <summary>
		/// Creates the instance on the first read and returns that same object on every later read;
		/// until InitializeDirectories runs, every path field on it is null.
		/// </summary>
		public static DirectoriesManager Instance
		{
			get
			{
				if (instance == null) 
				{
					instance = new DirectoriesManager();
				}
				return instance;
			}
		}

		private DirectoriesManager()
		{
			
		}
		
		#endregion singleton 
		
		/// <summary>
		/// Returns the full path of the application config for the given culture. m_basicDir is
		/// only set by InitializeDirectories, so call that first. A culture that is not listed gets
		/// the config the program runs with (the exe is CyteRen.exe).
		/// </summary>
		public string GetExeConfig(string culture)
		{
			// If InitializeDirectories has not run, path is null, and C# string concatenation
			// treats null as empty, so only a bare name such as \ExpertComposite_en.exe.config
			// comes back.
			string path = m_basicDir;
			
			switch (culture)
			{
				case "el":
				case "el-GR":
					path+=@"\ExpertComposite_el.exe.config";
					break;
				case "fr":
				case "fr-FR":
					path+=@"\ExpertComposite_fr.exe.config";
					break;
				case "en-US":
				case "en":
					path+=@"\ExpertComposite_en.exe.config";
					break;
				default:
					path+=@"\CyteRen.exe.config";
					break;
			}
			return path;
		}
		
		/// <summary>
		/// Maps a culture code to a report viewer config under the install root; a code not listed
		/// gets the untagged ReportsViewer.exe.config.
		/// </summary>
		public string GetReportsConfig(string culture)
		{
			string path = m_basicDir;
			
			switch (culture)
			{
				case "el":
				case "el-GR":
					path+=@"\ReportsViewer_el.exe.config";
					break;
				case "en-US":
				case "en":
					path+=@"\ReportsViewer_en.exe.config";
					break;
				case "fr-FR":
				case "fr":
					path+=@"\ReportsViewer_en.exe.config";
					break;
				
				default:
					path+=@"\ReportsViewer.exe.config";
					break;
			}
			return path;
		}
		
		public string GetReportsTemplate(string culture)
		{
			// Starts empty rather than from m_basicDir, so the result is only a file name with a
			// leading backslash, such as \BuildingReport2_en.tx, which still has to be prefixed
			// with a folder.
			string path = "";
			switch (culture)
			{
				case "el":
				case "el-GR":
					path+=@"\BuildingReport2.tx";
					break;
				case "en-US":
				case "en":
					path+=@"\BuildingReport2_en.tx";
					break;
				case "fr":
				case "fr-FR":
					path+=@"\BuildingReport2_fr.tx";
					break;
				default:
					path+=@"\BuildingReport2.tx";
					break;
			}
			return path;
		}
		
		/// <summary>
		/// Every suffix below starts with a backslash, so initDir is expected without a trailing
		/// separator. ConfigurationAdapter.Culture is read here, so the culture must be settled
		/// before this call for the database choice to match it.
		/// </summary>
		public void InitializeDirectories(string initDir)
		{
			m_SectionProfilesDir = initDir+@"\SectionsDB.xml";
			m_compositeRunErrorFile = initDir+@"\ErrorLog.txt";
			m_DirSteelDB = initDir+@"\DataBase\SteelDataSet.xml";
			m_DirUnitsFile = initDir;
			// el and el-GR get the untagged DataBase.xml and fr gets DataBase_fr.xml; any other
			// value lands on the English database through the shared default.
			switch (ConfigurationAdapter.Culture)
			{
				case "el":
				case "el-GR":
				m_DirGeneralDB = initDir+@"\DataBase\DataBase.xml";
					break;
				case "fr":
				m_DirGeneralDB = initDir+@"\DataBase\DataBase_fr.xml";
					break;
				case "en-US":
				case "en":
				default:
				m_DirGeneralDB = initDir+@"\DataBase\DataBase_en.xml";
					break;
			}
			
			m_anasisDir = initDir + @"\Anasis";
			m_basicDir = initDir;
			
			m_layout_target_parent = initDir+@"\ParentLayout.xml";
			m_layout_target_child = initDir+@"\ChildLayout.xml";
			m_mru_file = initDir+@"\MRU.txt";
			
			m_connections_exe = initDir+@"\Connections\Bin\INSTANT.exe";
		}
		
		public string CCS_Site
		{
			get{return "http://www.velvorix.gr/";}
		}
		public string Connections_exe
		{
			get
			{
				return m_connections_exe;
			}
		}
		public string Mru_file
		{
			get
			{
				return m_mru_file;
			}
		}
		public string Layout_target_parent
		{
			get
			{
				return m_layout_target_parent;
			}
		}
		public string Layout_target_child
		{
			get
			{
				return m_layout_target_child;
			}
		}
		public string WorkingFilePath
		{
			get
			{
				return m_WorkingFilePath;
			}
			set
			{
				m_WorkingFilePath = value;
			}
		}
		public string BasicDir
		{
			get
			{
				return m_basicDir;
			}
		}
		public string WorkingFileName
		{
			get
			{
				return m_WorkingFileName;
			}
			set
			{
				m_WorkingFileName = value;
			}
		}
		public string AutoSavePath
		{
			get
			{
				// Only an exact empty string selects the install-root fallback; a null name fails
				// this test and takes the else branch, where concatenation yields WorkingFilePath
				// followed by .bkup.
				if (m_WorkingFileName == "")
					return m_basicDir + "//active.bkup";
				else
				{
					// The backup keeps the full file name and adds an extension, e.g. C:\Work\ and
					// house.bld give C:\Work\house.bld.bkup.
					return m_WorkingFilePath+m_WorkingFileName+".bkup";
				}
			}
		}
		public string GetJobDir()
		{
			return _getJobDir() ;
		}
		/// <summary>
		/// Creates the folder before returning it, and Directory.CreateDirectory also creates any
		/// missing parent folders, so the job folder exists after any call that goes through here.
		/// </summary>
		private string _getJobDir()
		{
			// desired form
			// Work/JobName/
			string jobDir = m_WorkingFilePath+this.JobName;
			if (!System.IO.Directory.Exists(jobDir))
			{
				System.IO.Directory.CreateDirectory(jobDir);
			}
			return jobDir;
		}
		public string T3L_FileFullPath
		{
			get
			{
				return T3LDir +"\\" +T3L_FileName + ".t3l";
			}
		}
		
		public string T3L_FileName
		{
			get
			{
				// Cuts at the last dot, so house.bld gives house and a.b.bld gives a.b; a name
				// with no dot makes LastIndexOf return -1, and Substring then throws
				// ArgumentOutOfRangeException.
				int n = m_WorkingFileName.LastIndexOf('.');
				return m_WorkingFileName.Substring( 0, n);
			}
		}
	
		public string AJFDir
		{
			get
			{
				return _getAJFDir();
			}
		}
	
		public string T3LDir
		{
			get
			{
				return _getT3LDirectory();
			}
		}

		public string JobName
		{ 
			get
			{
				return this.T3L_FileName;
			}
		}
		public string GetJobFilePath(string ext)
		{
			// AJFDir already ends with a backslash and the format adds another, so job house and
			// extension xyz give C:\Work\house\T3L\house.ajf\\house.xyz.
			return string.Format(@"{0}\{1}.{2}", this.AJFDir, this.JobName, ext);
		}
		private string _getT3LDirectory()
		{
			// desired form
			// Work/JobName/T3L/
			string jobDir = m_WorkingFilePath+this.JobName+@"\T3L";
			if (!System.IO.Directory.Exists(jobDir))
			{
				System.IO.Directory.CreateDirectory(jobDir);
			}
			return jobDir;
		}

		private string _getAJFDir()
		{
			string JobName = this.JobName;
			// For job house under C:\Work\, this gives C:\Work\house\T3L\house.ajf\ with a
			// trailing backslash. CreateDirectory builds the job and T3L folders on the way.
			string ajfDir = m_WorkingFilePath+JobName+@"\T3L" + @"\" + JobName
				+ @".ajf\";

			if (!System.IO.Directory.Exists(ajfDir))
			{
				System.IO.Directory.CreateDirectory(ajfDir);
			}
			return ajfDir;
		}
		
		public string InstantDataFile
		{
			get
			{
		        // Reading this creates the job folder, but i_data.xml itself is only named, not
		        // created.
		        return _getJobDir()+@"\i_data.xml";
			}
		}
		/// <summary>
		/// Used only for the side effect of creating the job, T3L and .ajf folder chain; the
		/// returned path is thrown away.
		/// </summary>
		public void GenerateInstantPaths()
		{
			this._getAJFDir();
		}

		private string GetEC4_Path(string name)
		{
			// Same pattern as the design-area folders further down: the job folder plus a named
			// subfolder, created on demand.
			string ami = m_WorkingFilePath+JobName+@"\"+name;
			if (!System.IO.Directory.Exists(ami))
			{
				System.IO.Directory.CreateDirectory(ami);
			}
			return ami;

		}

		public string EC4_Path_Beams
		{
			get
			{
				return GetEC4_Path("EC4-Beams");
			}
		}
		public string EC4_Path_Tmp
		{
			get
			{
				return GetEC4_Path("tmp");
			}
		}

		public string EC4_Path_Slabs
		{
			get
			{
				return GetEC4_Path("EC4-Slabs");
			}
		}

		public string GetEC4SlabOutputFileName(string p)
		{
			// For p = S1 this yields ...\EC4-Slabs\S1\S1\VerificationResults.xml; only EC4-Slabs
			// is created here, not the two S1 folders.
			return EC4_Path_Slabs+@"\"+p+@"\"+p+@"\VerificationResults.xml";
		}

		public string GetEC4BeamOutputFileName(string p)
		{
			return EC4_Path_Beams+@"\"+p+@"\"+p+@"\VerificationResults.xml";
		}

		/// <summary>
		/// inTmpFolder chooses tmp over EC4-Slabs as the parent, and the file sits beside the p
		/// folder rather than inside it, e.g. ...\tmp\S1_Data.xml.
		/// </summary>
		public string GetEC4SlabXmlDataFileName(string p, bool inTmpFolder)
		{
			string path ="";
			if (inTmpFolder)
			{
				path = EC4_Path_Tmp;
			}
			else
			{
				path = EC4_Path_Slabs;
			}

			path+=@"\";
			path+=p;
			path+="_Data.xml";
			return path;
		}

		/// <summary>
		/// Slabs and beams share one tmp folder and the same _Data.xml suffix, so a slab and a beam
		/// with the same p get the same tmp file name.
		/// </summary>
		public string GetEC4BeamXmlFileName(string p, bool inTmpFolder)
		{
			string path ="";
			if (inTmpFolder)
			{
				path = EC4_Path_Tmp;
			}
			else
			{
				path = EC4_Path_Beams;
			}

			path+=@"\";
			path+=p;
			path+="_Data.xml";
			return path;
		}

		public string GetEC4SlabFileName(string p, bool inTmpFolder)
		{
			// .cmp is appended to the directory path itself, so the file is a sibling of the p
			// folder: ...\EC4-Slabs\S1.cmp next to ...\EC4-Slabs\S1.
			return GetEC4SlabDirectoryName(p, inTmpFolder)+".cmp";
		}
		
		public string GetEC4BeamFileName(string p, bool inTmpFolder)
		{
			return GetEC4BeamDirectoryName(p, inTmpFolder)+".cmp";
		}
		
		public string GetEC4SlabDirectoryName(string p, bool inTmpFolder)
		{
			string path ="";
			if (inTmpFolder)
			{
				path = EC4_Path_Tmp;
			}
			else
			{
				path = EC4_Path_Slabs;
			}

			path+=@"\";
			path+=p;
			return path;
		}
		
		public string GetEC4BeamDirectoryName(string p, bool inTmpFolder)
		{
			string path ="";
			if (inTmpFolder)
			{
				path = EC4_Path_Tmp;
			}
			else
			{
				path = EC4_Path_Beams;
			}

			path+=@"\";
			path+=p;
			return path;
		}


		//Member Design

		private string getMD_Path(string name)
		{
			// Each design area gets its own folder directly under the job folder, created when its
			// path property is read; the _Tmp and _tmp variants use a separate sibling folder.
			string path = m_WorkingFilePath+JobName+@"\"+name;
			if (!System.IO.Directory.Exists(path))
				System.IO.Directory.CreateDirectory(path);
			return path;
		}

		public string LinkedInstant_MD_DataFile
		{
			get
			{
		        // Sits in the job folder itself, not in the MemberDesign folder that the path
		        // property below creates.
		        return _getJobDir()+@"\imd_data.xml";
			}
		}


		public string LinkedInstant_MD_DataPath
		{
			get
			{
				return getMD_Path("MemberDesign");
			}
		}

		public string GetMemeberDesign_OutputFileName(string p)
		{
			return LinkedInstant_MD_DataPath+@"\"+p+".xml";
		}
		
		public string GetMemeberDesign_ReportFileName(string p)
		{
			return LinkedInstant_MD_DataPath+@"\"+p+".txt";
		}
		public string GetMemeberDesign_ReportFileName(string p, string culture)
		{
			// p = B1 and culture en give ...\MemberDesign\B1_en.txt, so reports in different
			// cultures can sit side by side.
			return LinkedInstant_MD_DataPath+@"\"+p+"_"+culture+".txt";
		}

		//Stand_Alone_Member_Design
		public string GetStdMemeberDesign_ReportFileName(string p)
		{
			return StandAloneInstant_MD_DataPath+@"\"+p+".txt";
		}
		public string GetStdMemeberDesign_ReportFileName(string p, string culture)
		{
			return StandAloneInstant_MD_DataPath+@"\"+p+"_"+culture+".txt";
		}
		
		public string GetStandAloneMemberDesignXmlFileName_ALL()
		{
			// Uses the same ALL token that GetStandAloneMemeberDesignDirName_All returns for the
			// folder name.
			return StandAloneInstant_MD_DataPath+@"\"+"ALL"+"_STD_Data.xml";
		}
		
		public string GetStandAloneMemberDesignXmlFileName(string baseName)
		{
			return StandAloneInstant_MD_DataPath+@"\"+baseName+"_STD_Data.xml";
		}

		public string GetStandAloneMemberDesignXmlFileName_Tmp(string baseName)
		{
			return StandAloneInstant_MD_DataPath_Tmp+@"\"+baseName+"_STD_Data.xml";
		}

		public string GetStandAloneMemberDesignFullDireName(string baseName)
		{
			return StandAloneInstant_MD_DataPath+@"\"+baseName ;
		}

		public string GetStandAloneMemberDesignFullDireName_Tmp(string baseName)
		{
			return StandAloneInstant_MD_DataPath_Tmp+@"\"+baseName ;
		}

		public string GetStandAloneMemeberDesignDirName(string baseName)
		{
			// The folder name is the base name unchanged; no prefix or suffix is added.
			return baseName;
		}

		public string GetStandAloneMemeberDesignDirName_All()
		{
			return "ALL";
		}

		public string GetStandAloneMemeberDesign_OutputFileName(string p)
		{
			return StandAloneInstant_MD_DataPath+@"\"+p+"_STD_Res_1.xml";
		}

		public string GetStandAloneMemeberDesign_OutputFileName_Tmp(string p)
		{
			return StandAloneInstant_MD_DataPath_Tmp+@"\"+p+"_STD_Res_1.xml";
		}

		public string GetStandAloneMemeberDesign_OutputBaseFileName(string p)
		{
			// A prefix of the name built by GetStandAloneMemeberDesign_OutputFileName: for B1 it
			// ends in B1_STD_Res_, where that method goes on to add 1.xml.
			return StandAloneInstant_MD_DataPath+@"\"+p+"_STD_Res_";
		}
		
		public string StandAloneInstant_MD_DataPath
		{
			get
			{
				return getMD_Path("StandAloneMemberDesign");
			}
		}

		public string StandAloneInstant_MD_DataPath_Tmp
		{
			get
			{
				return this.getMD_Path("StandAloneMemberDesign_Tmp");
			}
		}
		//Shear Wall Design
		public string ShearWallDesign_Path
		{
			get
			{
				return getMD_Path("ShearWallDesign");
			}
		}

		public string ShearWallDesign_Path_Tmp
		{
			get
			{
				return getMD_Path("ShearWallDesign_tmp");
			}
		}

		public string GetShearWallDesign_OutputFileName(string wallName)
		{
			// External and internal file names differ only in prefix: W1 gives SWMD_Res_W1.xml
			// here, while the Internal methods give WallsResults W1.xml, with a space.
			return ShearWallDesign_Path+@"\"+"SWMD_Res_"+wallName+".xml";
		}

		public string GetShearWallDesign_InputFileName(string wallName)
		{
			return ShearWallDesign_Path+@"\"+"SWMD_Data_"+wallName+".xml";
		}

		public string GetShearWallDesign_OutputFileName_Tmp(string wallName)
		{
			return ShearWallDesign_Path_Tmp+@"\"+"SWMD_Res_"+wallName+".xml";
		}

		public string GetShearWallDesign_InputFileName_Tmp(string wallName)
		{
			return ShearWallDesign_Path_Tmp+@"\"+"SWMD_Data_"+wallName+".xml";
		}


		public string GetInternalShearWallDesign_OutputFileName(string wallName)
		{
			return ShearWallDesign_Path+@"\"+"WallsResults "+wallName+".xml";
		}

		public string GetInternalShearWallDesign_InputFileName(string wallName)
		{
			return ShearWallDesign_Path+@"\"+"WallsData "+wallName+".xml";
		}

		public string GetInternalShearWallDesign_OutputFileName_Tmp(string wallName)
		{
			return ShearWallDesign_Path_Tmp+@"\"+"WallsResults "+wallName+".xml";
		}

		public string GetInternalShearWallDesign_InputFileName_Tmp(string wallName)
		{
			return ShearWallDesign_Path_Tmp+@"\"+"WallsData "+wallName+".xml";
		}

		//Strip Design

		public string StripDesign_Path
		{
			get
			{
				return getMD_Path("StripDesign");
			}
		}
		public string StripDesign_Path_Tmp
		{
			get
			{
				return this.getMD_Path("StripDesign_tmp");
			}
		}
		public string GetStripDesign_OutputFileName(string stripName)
		{
			return StripDesign_Path+@"\"+"SFMD_Res_"+stripName+".xml";
		}
		public string GetStripDesign_InputFileName(string stripName)
		{
			return StripDesign_Path+@"\"+"SFMD_Data_"+stripName+".xml";
		}
		public string GetStripDesign_OutputFileName_Tmp(string stripName)
		{
			return StripDesign_Path_Tmp+@"\"+"SFMD_Res_"+stripName+".xml";
		}
		public string GetStripDesign_InputFileName_Tmp(string stripName)
		{
			return StripDesign_Path_Tmp+@"\"+"SFMD_Data_"+stripName+".xml";
		}


		public string GetInternalStripDesign_OutputFileName(string stripName)
		{
			return StripDesign_Path+@"\"+"StripsResults "+stripName+".xml";
		}
		public string GetInternalStripDesign_InputFileName(string stripName)
		{
			// Internal strip names join the prefix and the name with a space, e.g. S2 gives
			// StripsData S2.xml.
			return StripDesign_Path+@"\"+"StripsData "+stripName+".xml";
		}
		public string GetInternalStripDesign_OutputFileName_Tmp(string stripName)
		{
			return StripDesign_Path_Tmp+@"\"+"StripsResults "+stripName+".xml";
		}
		public string GetInternalStripDesign_InputFileName_Tmp(string stripName)
		{
			return StripDesign_Path_Tmp+@"\"+"StripsData "+stripName+".xml";
		}

		//Center Core Design
		public string CC_Design_Path
		{
			get
			{
				return getMD_Path("CC_Design");
			}
		}
		public string CC_Design_Path_Tmp
		{
			get
			{
				return this.getMD_Path("CC_Design_tmp");
			}
		}
		public string GetCC_Design_OutputFileName(string stripName)
		{
			// C1 gives ...\CC_Design\CCMD_Res_C1.xml; like the other areas, only the folder is
			// created, not the file.
			return CC_Design_Path+@"\"+"CCMD_Res_"+stripName+".xml";
		}
		public string GetCC_Design_InputFileName(string stripName)
		{
			return CC_Design_Path+@"\"+"CCMD_Data_"+stripName+".xml";
		}
		public string GetCC_Design_OutputFileName_Tmp(string stripName)
		{
			return CC_Design_Path_Tmp+@"\"+"CCMD_Res_"+stripName+".xml";
		}
		public string GetCC_Design_InputFileName_Tmp(string stripName)
		{
			return CC_Design_Path_Tmp+@"\"+"CCMD_Data_"+stripName+".xml";
		}


		public string GetInternalCC_Design_OutputFileName(string stripName)
		{
			return CC_Design_Path+@"\"+"CC_Results "+stripName+".xml";
		}
		public string GetInternalCC_Design_InputFileName(string stripName)
		{
			return CC_Design_Path+@"\"+"CC_Data "+stripName+".xml";
		}
		public string GetInternalCC_Design_OutputFileName_Tmp(string stripName)
		{
			return CC_Design_Path_Tmp+@"\"+"CC_Results "+stripName+".xml";
		}
		public string GetInternalCC_Design_InputFileName_Tmp(string stripName)
		{
			return CC_Design_Path_Tmp+@"\"+"CC_Data "+stripName+".xml";
		}




		//Base Design
		public string BaseDesign_Path
		{
			get
			{
				return this.getMD_Path("BaseDesign");
			}
		}
		public string BaseDesign_Path_Tmp
		{
			get
			{
				return this.getMD_Path("BaseDesign_tmp");
			}
		}
		public string GetBaseDesign_OutputFileName(string baseName)
		{ 
			// Base design follows the same scheme with BEMD_ prefixes, e.g. F1 gives
			// ...\BaseDesign\BEMD_Res_F1.xml.
			return BaseDesign_Path+@"\"+"BEMD_Res_"+baseName+".xml";
		}
		public string GetBaseDesign_InputFileName(string baseName)
		{
			return BaseDesign_Path+@"\"+"BEMD_Data_"+baseName+".xml";
		}

		public string GetBaseDesign_OutputFileName_Tmp(string baseName)
		{ 
			return BaseDesign_Path_Tmp+@"\"+"BEMD_Res_"+baseName+".xml";
		}
		public string GetBaseDesign_InputFileName_Tmp(string baseName)
		{
			return BaseDesign_Path_Tmp+@"\"+"BEMD_Data_"+baseName+".xml";
		}

		public string GetInternalBaseDesign_OutputFileName(string baseName)
		{
			// Internal base names put a space after the prefix: BaseResults F1.xml and BaseData
			// F1.xml.
			return BaseDesign_Path+@"\"+"BaseResults "+baseName+".xml";
		}
		public string GetInternalBaseDesign_InputFileName(string baseName)
		{
			return BaseDesign_Path+@"\"+"BaseData "+baseName+".xml";
		}
		public string GetInternalBaseDesign_OutputFileName_Tmp(string baseName)
		{
			return BaseDesign_Path_Tmp+@"\"+"BaseResults "+baseName+".xml";
		}
		public string GetInternalBaseDesign_InputFileName_Tmp(string baseName)
		{
			return BaseDesign_Path_Tmp+@"\"+"BaseData "+baseName+".xml";
		}


		public string GetReportsImageName()
		{
			return GetReportsImagesDir()+@"\image_full.jpg";

		}
		public string GetReportsImageName(double level, bool beams)
		{
			string ami = this.GetReportsImagesDir();
			// double.ToString() uses the current culture, so level 3.5 may become image_3.5 or
			// image_3,5 depending on the decimal separator.
			ami = ami + @"\image_"+level.ToString();
			if (beams)
			{
				ami += "_beams";
			}
			else
			{
				ami += "_elements";
			}
			ami += ".jpg";

			return ami;
		}
		public string GetReportsImagesDir()
		{
			string dir = this.GetReportsDir()+@"\images";
			if (!System.IO.Directory.Exists(dir))
				System.IO.Directory.CreateDirectory(dir);
			return dir;
		}
		public string GetReportsImageEigenName(int i)
		{
			// The index follows the name with no separator: i = 2 gives image_full2.jpg.
			return GetReportsImagesDirEigenModes()+@"\image_full"+i.ToString()+".jpg";
		}
		public string GetReportsImagesDirEigenModes()
		{
			string dir = this.GetReportsDir()+@"\images_eigen";
			if (!System.IO.Directory.Exists(dir))
				System.IO.Directory.CreateDirectory(dir);
			return dir;
		}
		public string GetReportsDir()
		{
			try
			{
				// JobName is read inside the try, so a working file name with no dot is caught
				// here as well.
				string dir = m_WorkingFilePath+JobName+@"\Reports";
				if (!System.IO.Directory.Exists(dir))
					System.IO.Directory.CreateDirectory(dir);

				return dir;
			}
			catch (Exception)
			{
				// Any failure, such as T3L_FileName throwing or a folder that cannot be created,
				// gives an empty string instead of an exception.
				return "";
			}
		}
		public string GetReportsImageNameSupports()
		{
			return GetReportsImagesDir()+@"\"+"image_supp.jpg";

		}

		public string GetCombinations_XML()
		{
			return m_basicDir+ @"\CombinationsData.xml";
		}



		public string GetHelpFile()
		{
			// Unlike GetExeConfig, a culture that is not listed gets the _en help file rather than
			// an untagged one.
			switch (ConfigurationAdapter.Culture)
			{
				case "el":
				case "el-GR":
					return m_basicDir+@"\ExpertComposite_el.chm";
					
				case "fr":
				case "fr-FR":
					return m_basicDir+@"\ExpertComposite_fr.chm";
					
				default:
					return m_basicDir+@"\ExpertComposite_en.chm";
			}
		
		}
		
		public string GetInstantIniFileName()
		{
			return m_basicDir+ @"\Instant.ini";
		}
		/// <summary>
		/// Each ini file has two paths: one at the install root and one in Connections\Bin, the
		/// folder holding m_connections_exe.
		/// </summary>
		public string GetInstantIniConnectionsFileName()
		{
			return m_basicDir+ @"\Connections\Bin\Instant.ini";
		}
		public string GetKeyWizardIniFileName()
		{
			return m_basicDir+ @"\KeyWizard.ini";
		}
		public string GetKeyWizardIniConnectionsFileName()
		{
			return m_basicDir+ @"\Connections\Bin\KeyWizard.ini";
		}
	}
}
