/*
 * Drives an external member-design library through native calls, one job per parent item of a
 * member-design dataset, and stores each member's check results as XML plus text reports. Run
 * first checks that the dataset is not empty, then StartRunRedistribution reads the load
 * combinations from a CMI file once for all items. For each parent item it creates a job, sets
 * partial safety factors, and adds each child member's section, member and node constraints. It
 * then writes the job, runs the design, reads back a packed summary array and moves the generated
 * report files. GetMemberSection converts dataset section properties into the packed ANG_SECTION
 * layout, and SetNodeConstraints and SetNodeConstraint translate constraint values into the
 * library's numeric codes. The calls run in the order CreateNewJob, SetPSF,
 * AddSection/MakeNewMemberEx/SetNodeConstraint, WriteJob, DoMemberDesign, CloseJob.
 */
using AnalysisManagementKernel;
using BasicOperations;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;

namespace InstantMemberDesign
{
    /// <summary>
    /// Wraps one MD_DataSet; every dataset lookup during a run goes through m_dsMan, which is
    /// created once in the constructor.
    /// </summary>
    public class MD_Proc
    {
        /// <summary>
        /// Return codes of the native library. MD_SUCCESS is 100 and each later member takes the
        /// next value, so MD_USER_ABORTED is 101 and MD_ERROR_NO_FILE is 102. Return values are
        /// compared against MD_SUCCESS only.
        /// </summary>
        public enum MD
        {
            MD_SUCCESS = 100,
            MD_USER_ABORTED,
            MD_ERROR_NO_FILE,
            MD_ERROR_NO_MDD,
            MD_ERROR_OPEN_MDD,
            MD_ERROR_FILE_NOT_FOUND,
            MD_ERROR_MDD_NOT_FOUND,
            MD_ERROR_UNITS_NOT_FOUND,
            MD_ERROR_MATERIALS_NOT_FOUND,
            MD_ERROR_OTHER,
            MD_ERROR_OPENING_DETFILE,
            MD_ERROR_OPENING_SUMFILE,
            MD_ERROR_OPENING_TBLFILE,
            MD_ERROR_DLL_NOT_FOUND,
            MD_ERROR_FUNCTION_NOT_FOUND,
            MD_ERROR_MDD_OLD_VERSION,
            MD_ERROR_SEL_MEMBERS,
            MD_ERROR_SEL_LCS,
            MD_ERROR_NO_SEL_MEMBERS,
            MD_ERROR_NO_SEL_LCS,
            MD_ERROR_PREPARE_MEMBER,
            MD_ERROR_MEMBER_NOT_EXIST,
            MD_ERROR_SECTION_NOT_CHECKED,
            MD_ERROR_DIFFERENT_SECTIONS,
            MD_ERROR_DIFFERENT_BEAM_BETA,
            MD_ERROR_MAX_BMP_EXCEEDED,
            MD_ERROR_NO_MD_DATA,
            MD_ERROR_BAD_TOPOLOGY,
            MD_ERROR_MEMBER_NAME_EXISTS,
            MD_ERROR_NOT_INITIALIZED,
            MD_ERROR_NO_PARAMETER,
            MD_ERROR_NO_DATA
        };

        /// <summary>
        /// Numeric prototype codes written to ANG_SECTION.prototype. GetMemberSection uses RolledI
        /// (1), HollowHotTube (10), HollowHotSquare (11) and HollowHotRect (12), writing 1 and 12
        /// as bare literals.
        /// </summary>
        public enum MD_PROTOTYPE
        {
            NOT_A_SECTION				= 0,
            RolledI						= 1, 
            WeldedI						= 2, 
            HollowHot					= 3, 
            HollowColdFyb				= 4, 
            HollowColdFya				= 5, 
            BothWeldedBoxThickWelds		= 6, 
            WeldedBoxG					= 7,
            ULTSolid					= 8, 
            L_EQ_NE						= 9, 
            HollowHotTube				= 10,
            HollowHotSquare				= 11, 
            HollowHotRect				= 12, 
            UPN							= 13, 
            Lx2							= 14, 
            HollowColdTube				= 15,
            HollowColdSquare			= 16, 
            HollowColdRect				= 17, 
            Tapered						= 18, 
            CircularHot					= 19, 
            Zkonti						= 20,
            Ckonti						= 21, 
            Skonti						= 22, 
            DexBeam						= 23, 
            DexUpright					= 24,
            DexFrameBrace				= 25, 
            DexBracing					= 26
        };

        /// <summary>
        /// Length of the fixed name buffer in _SUMMARY; changing it shifts every later field offset
        /// and the struct size used to walk the result array.
        /// </summary>
        private const int MB_NAME_LEN = 9;
        /// <summary>
        /// Bit flags for the Options argument of DoMemberDesign, combinable with OR; the run passes
        /// DMD_TXT_REPORT (0x2) alone.
        /// </summary>
        private const uint DMD_NONE = 0;
        private const uint DMD_CLASS_1 = 0x1;
        private const uint DMD_TXT_REPORT = 0x2;
        private const uint DMD_GRF_REPORT = 0x4;
        private const uint DMD_WORD_REPORT = 0x8;
        private const uint DMD_SUMMARY = 0x10;
        private const uint DMD_WORST_ONLY = 0x20;
        private const uint DMD_OPTIMIZE = 0x40;
        /// <summary>
        /// m_ds is the dataset passed in; m_dsMan wraps the same dataset and supplies names, paths,
        /// sections, nodes and safety factors.
        /// </summary>
        private MD_DataSet m_ds;
        private MD_DataSetManager m_dsMan;

        /// <summary>
        /// Pack = 1 with sequential layout places the fields one after another with no padding, so
        /// field order and types must match what AddSection reads through the pointer.
        /// GetMemberSection fills only a subset of the fields and leaves the rest zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct ANG_SECTION
        {
            public short family;
            public short dimension;

            public UInt32 hash;
            public short prototype;
            public float b;
            public float bu;
            public float e_to;
            public float e_tu;
            public float h1;
            public float h;
            public float a;
            public float r;
            public float Wy;
            public float Wz;
            public float Wply;
            public float Wplz;
            public float s;

            public float A;
            public float iy;
            public float iz;
            public float Iy;
            public float Iz;
            public float J;
            public float Jw;
            public float Ay;
            public float Az;

            public float g;
            public float i0;
            public float y0;
            public float du_gc;
            public float FbRd;
            public float d;
            public float ld;
            public float w;
            public float h_org;

            public int hole;
            public float cx;
            public float phi;
            public float e_;
            public float ey;
            public float t;
            public float H;

            public float A_zc;
            public float B_zc;
            public float C;

            public float eyu;
            public float eyl;
            public float ez;
            public float em;
            public float bo;
            public float c;
            public float t_star;
            public float c_star;

            public float Iw;
            public float It;

            public float Ix;
        };


        /// <summary>
        /// Layout of one entry of the result array read after DoMemberDesign. Pack = 1 gives the
        /// offsets noted per field and a total size of 86 bytes (82 + 4), which sizeof(_SUMMARY)
        /// yields both for the stride and for the allocation. The unsafe modifier is needed for the
        /// fixed name buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct _SUMMARY
        {
            public byte Classi;         // 1 byte					offset = 0
            public float BA;            // 4 bytes					offset = 1
            public float tens;          // 4 bytes					offset = 5
            public float Sy;            // 4 bytes					offset = 9
            public float Sz;            // 4 bytes					offset = 13
            public float BC;            // 4 bytes					offset = 17
            public float LTB_BC;        // 4 bytes					offset = 21
            public float LTB_BT;        // 4 bytes					offset = 25
            public float UF;			// 4 bytes					offset = 29
            public float worst;			// 4 bytes					offset = 33
            public byte failed;			// 1 byte					offset = 37

            public short LC;			// 2 bytes					offset = 38
            public short mb;			// 2 bytes					offset = 40
            public short exmb;			// 2 bytes					offset = 42
            public byte valid;			// 1 bytes					offset = 44
            public fixed byte name[MB_NAME_LEN];	// 9 bytes			offset = 45
            public float N;				// 4 bytes					offset = 54
            public float Fy;			// 4 bytes					offset = 58
            public float Fz;			// 4 bytes					offset = 62
            public float My;			// 4 bytes					offset = 66
            public float Mz;			// 4 bytes					offset = 70
            public float LTB_N;			// 4 bytes					offset = 74
            public float LTB_My;		// 4 bytes					offset = 78
            public float LTB_Mz;		// 4 bytes					offset = 82
        };


        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CONSTRAINED_SPAN
        {
            public bool bUseData;
            public int nNode1;
            public int nNode2;
            public int nType1;
            public int nType2;
            public float K;
            public float Kw;
        }

        /// <summary>
        /// Static list of materials not supported by MemberDesignEC3.dll
        /// </summary>
        /// <returns></returns>
        public static IList<string> GetListOfNonSupportedMaterials()
        {
            List<string> M = new List<string>();
            M.Add("S420");
            M.Add("S460");
            return M;
        }

        /// <summary>
        /// The string parameters are char* pointers cast from StringToHGlobalAnsi results, so the
        /// memory behind them holds single-byte ANSI text ending in a null, not UTF-16.
        /// </summary>
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int CreateNewJob(char* szFileName, int nRegulation, int nPSF, int bLinked, char* szLinkAJFPath, char* szLinkFileName);

        [DllImport("MemberDesignEC3.dll")]
        private static unsafe extern int AddSection(ANG_SECTION* pSect);

        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int MakeNewMemberEx(char* szName, int nN1, int nN2, int nFamily, int nSect,
                                                         float fBAnet, int nGrade, bool bHasLTB);

        /// <summary>
        /// pRes is passed by ref, so after the call result holds whatever pointer the library
        /// leaves there; the caller then reads count packed _SUMMARY entries from it.
        /// </summary>
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int DoMemberDesign(int nM, IntPtr Ms, IntPtr ExMs, int nLCs, IntPtr LCs,
                                                        int RepLang, uint Options, char* szUnits, ref IntPtr pRes,
                                                        IntPtr pbRun, void* pFunc);

        /// <summary>
        /// The native setter takes a node number, a numeric constraint code and a direction code;
        /// the managed overload of the same name translates dataset values into these codes.
        /// </summary>
        [DllImport("MemberDesignEC3.dll")]
        private static extern int SetNodeConstraint(int nNode, int nType, int nDir);

        [DllImport("MemberDesignEC3.dll")]
        private static extern void SetPSF(float gm0, float gm1_buckling, float gm1_c4, float gm2, float gm_w);

        [DllImport("MemberDesignEC3.dll")]
        private static extern int WriteJob();

        [DllImport("MemberDesignEC3.dll")]
        private static extern void CloseJob();


        /// <summary>
        /// Keeps the dataset and builds the manager over it; nothing else is read until Run.
        /// </summary>
        public MD_Proc(MD_DataSet ds)
        {
            m_ds = ds;
            m_dsMan = new MD_DataSetManager(ds);
        }

        /// <summary>
        /// Returns false without touching the library when the manager reports an empty dataset.
        /// Otherwise it processes the parent items and returns true whatever happened per item,
        /// because per-item failures are only reported through MessageBroadcaster.
        /// </summary>
        public bool Run()
        {
            if (m_dsMan.Status == DS_STATUS.EMPTY)
                return false;

            StartRunRedistribution();

            return true;
        }



        /// <summary>
        /// Builds the packed section record for one member from its section id and type. Shape
        /// fields depend on the type. The common properties Ax, Ay, Az, Ix, Iy, Iz, Iw, Wely, Welz,
        /// Wply and Wplz are then read for every type, including None, where prototype stays 0 and
        /// the shape fields stay zero.
        /// </summary>
        private ANG_SECTION GetMemberSection(string id)
        {
            // get section id variable from memberDesign dataset member
            string strSectioId = m_dsMan.GetMemberItemSectionId(id);
            // get sectionType variable from memberDesign dataset member
            MD_SECTION_TYPE sectionType = m_dsMan.GetMemberItemSectionEnum(id);

            ANG_SECTION Section = new ANG_SECTION();
            // Every section gets family 109, and MakeNewMemberEx later receives the same value as
            // nFamily.
            Section.family = 109;
            switch (sectionType)
            {
                case MD_SECTION_TYPE.I:
                    Section.prototype = 1;
                    Section.h = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "H");
                    Section.b = Section.bu = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "b");
                    Section.e_to = Section.e_tu = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "tf");
                    Section.a = Section.s = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "tw");
                    Section.r = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "r");
                    // Clear web depth between the root radii: for H = 300, tf = 10.7 and r = 15 it
                    // is 300 - 10.7 - 10.7 - 30 = 248.6.
                    Section.h1 = Section.h - Section.e_to - Section.e_tu - Section.r * 2;
                    break;
                case MD_SECTION_TYPE.C:
                    Section.prototype = (int)MD_PROTOTYPE.HollowHotTube;
                    Section.b = Section.h = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "H");
                    // The tube uses the single H value for both b and h, and one wall thickness t
                    // for e_to, s and a.
                    Section.e_to = Section.s = Section.a = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "t");
                    break;
                case MD_SECTION_TYPE.R:
                    Section.prototype = 12;
                    Section.h = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "H");
                    Section.b = Section.bu = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "b");
                    // One wall thickness t fills both flange fields and both web fields; the
                    // rectangle keeps H and b separate, unlike the square case below.
                    Section.e_to = Section.e_tu = Section.s = Section.a = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "t");
                    break;
                case MD_SECTION_TYPE.S:
                    Section.prototype = (int)MD_PROTOTYPE.HollowHotSquare;
                    Section.b = Section.h = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "H");
                    Section.e_to = Section.s = Section.a = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "t");
                    break;
                default:
                    break;
            }
            Section.A = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Ax");
            Section.Ay = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Ay");
            Section.Az = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Az");
            // The dataset key Ix feeds J, while the record's own Ix field stays zero.
            Section.J = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Ix");
            Section.Iy = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Iy");
            Section.Iz = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Iz");
            Section.Iw = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Iw");
            Section.Wy = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Wely");
            Section.Wz = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Welz");
            Section.Wply = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Wply");
            Section.Wplz = (float)m_dsMan.GetSectionData(strSectioId, sectionType, "Wplz");
            // Radii of gyration are computed as sqrt(I / A): Iy = 8356 and A = 53.8 give about
            // 12.46. If A is zero, the float division yields infinity or NaN instead of throwing.
            Section.iy = (float)System.Math.Sqrt(Section.Iy / Section.A);
            Section.iz = (float)System.Math.Sqrt(Section.Iz / Section.A);
            return Section;
        }


        /// <summary>
        /// Runs the library once per parent item. The CMI file path is ajfDir\t3lName.CMI, and text
        /// reports are collected from ajfDir\MDEC3\Printout, which is created if missing. An
        /// exception inside one item is caught and reported, CloseJob runs, and the loop moves to
        /// the next item. A failed CreateNewJob instead returns from the method and skips every
        /// item after it.
        /// </summary>
        private unsafe void StartRunRedistribution()
        {
            string t3lName = m_dsMan.GetT3lName();
            string ajfDir = m_dsMan.GetAjfDir();
            // ajfName also comes from GetT3lName, so the link file name passed to CreateNewJob
            // equals t3lName.
            string ajfName = m_dsMan.GetT3lName();
            string cmiFullPath = string.Format("{0}\\{1}.CMI", ajfDir, t3lName);

            // Declared outside the try block so the catch handler can name the item and the
            // results path that failed.
            string currentId = "";
            string results_path = "";


            string printOutDir = string.Format("{0}\\MDEC3\\Printout", ajfDir);
            if (!Directory.Exists(printOutDir))
            {
                Directory.CreateDirectory(printOutDir);
            }

            // Combinations are read once, before the item loop, because the earthquake combination
            // numbers are the same for every QUAKE item.
            BuildingStaticAnalysis.Static_Analysis.Readers_Writers.CMIReader cmiReader = new BuildingStaticAnalysis.Static_Analysis.Readers_Writers.CMIReader(cmiFullPath);
            cmiReader.ReadFile();
            IList<BuildingStaticAnalysis.Static_Analysis.Combination> Combs = cmiReader.GetCombinations();
            // Sized for all combinations, but only the first j slots get filled; j ends as the
            // number of earthquake combinations and is the count passed on later.
            int[] dynComb = new int[Combs.Count];
            int j = 0;
            //find quake comb
            foreach (BuildingStaticAnalysis.Static_Analysis.Combination AC in Combs)
            {
                if (AC.Type == BuildingStaticAnalysis.Static_Analysis.Combination.CombType.QUAKE)
                {
                    // Library combination numbers place these after all SLS and ULS combinations:
                    // with nSLS = 4, nULS = 6 and IntNum = 2, the stored number is 12.
                    dynComb[j++] = cmiReader.nSLS + cmiReader.nULS + AC.IntNum;
                }
            }

            foreach (string selectedID in m_dsMan.GetParentItems())
            {
                try
                {
                    currentId = selectedID;
                    results_path = m_dsMan.GetResPath(currentId.ToString());

                    string shortId;
                    // Job and report base name: a t3lName of proj and an id of 7 give proj_7. The
                    // same name is used afterwards to find the text reports in the printout
                    // folder.
                    shortId = t3lName + "_" + currentId.ToString();

                    char* szFileName = (char*)Marshal.StringToHGlobalAnsi(shortId).ToPointer();
                    char* szLinkPath = (char*)Marshal.StringToHGlobalAnsi(ajfDir).ToPointer();

                    char* szLinkName = (char*)Marshal.StringToHGlobalAnsi(ajfName).ToPointer();

                    // A configuration flag chooses the regulation ENV_1993_1_1 (0) or
                    // EN_1993_1_1_2005 (1).
                    int nRegulation = BasicOperations.ConfigurationAdapter.AnalysisAdapter.MemberDesign_ENV == true ? (int)Regulation.ENV_1993_1_1 : (int)Regulation.EN_1993_1_1_2005;
                    int nPSF;
                    int bLinked = 1;

                    // nPSF is fixed at 3 and bLinked at 1, so every job is created linked to
                    // ajfDir and ajfName.
                    nPSF = 3;
                    int count = 0;
                    MD_DESIGN_TYPE designType = m_dsMan.GetMemberItemDesignEnum(currentId.ToString());

                    // The grade text is upper-cased before matching, so s355 maps to 3; any
                    // unlisted grade keeps the default of 1.
                    string strGrade = m_dsMan.GetMemberItemMaterial(currentId.ToString()).ToUpper();
                    int nGrade = 1;  // S235
                    //device current materialsto MemberDesign materials
                    switch (strGrade)
                    {
                        case "S235":
                            nGrade = 1;  // 235
                            break;
                        case "S275":
                            nGrade = 2;  // 275
                            break;
                        case "S355":
                            nGrade = 3;  // 355
                            break;
                        case "S420":
                            nGrade = 5;  // 420
                            break;
                        case "S460":
                            nGrade = 6;  // 460
                            break;
                    }
                    // On failure this returns from the whole method, not just from this item, and
                    // CloseJob does not run for it.
                    if (CreateNewJob(szFileName, nRegulation, nPSF, bLinked, szLinkPath, szLinkName) != (int)MD.MD_SUCCESS)
                        return;

                    // Safety factors are set after the job exists and before any member is added,
                    // in the order gamma M0, M1 buckling, M1 class 4, M2 and Mw.
                    SetPSF((float)m_dsMan.GetGammaM0(),
                            (float)m_dsMan.GetGammaM1_buckling(),
                                (float)m_dsMan.GetGammaM1_class4(),
                                    (float)m_dsMan.GetGammaM2(),
                                        (float)m_dsMan.GetGammaMw());

                    // added stays true only if every child member is created. A single failure
                    // skips WriteJob and the design, although the remaining members are still
                    // sent.
                    bool added = true;


                    List<string> child_members = m_dsMan.GetChildMembers(currentId.ToString());
                    foreach (string child_member_id in child_members)
                    {
                        ANG_SECTION Section = GetMemberSection(child_member_id);

                        // AddSection returns the section number that the member must reference;
                        // Section lives on the stack and is passed by address for the duration of
                        // the call.
                        int nSect = AddSection(&Section);

                        char* szMemberName = (char*)Marshal.StringToHGlobalAnsi(string.Format("M{0}", child_member_id)).ToPointer();

                        // The member is named M plus its id and spans its start and end dataset
                        // nodes. It uses the full section area as the net area and is created with
                        // LTB enabled.
                        if (MakeNewMemberEx(szMemberName, m_dsMan.GetMemberStartNode(child_member_id), m_dsMan.GetMemberEndNode(child_member_id), Section.family, nSect, Section.A, nGrade, true) == (int)MD.MD_SUCCESS)
                        {
                            // set constraints
                            foreach (string child_member_node_id in m_dsMan.GetMemberNodes(child_member_id))
                            {
                                string constraint_id = m_dsMan.GetNodeConstraint(child_member_node_id);
                                SetNodeConstraints(m_dsMan.GetNodeNumber(child_member_node_id), constraint_id);
                            }
                            // count numbers the created members in creation order; the design call
                            // later refers to them as 1..count.
                            count++;
                        }
                        else
                        {
                            added = false;
                        }
                    }
                    if (added)
                    {
                        // The job is written before the design call reads it.
                        WriteJob();

                        //Calling DLL requires also a dynamic array of integers denoting which load cases are earthquake

                        IntPtr dynLCs_Array = IntPtr.Zero;
                        int dynNum = 0; //number of earthquake dynamic combinations

                        // Only QUAKE items pass the earthquake combination list; FULL items pass
                        // zero combinations and a null pointer.
                        if (designType == MD_DESIGN_TYPE.QUAKE)
                        {
                            dynNum = j;
                            // Four bytes per int: with j = 3, this reserves 12 bytes and copies
                            // dynComb[0..2].
                            dynLCs_Array = Marshal.AllocHGlobal(j * 4);
                            Marshal.Copy(dynComb, 0, dynLCs_Array, j);
                        }

                        // Member numbers are 1..count in creation order. This branch runs only
                        // when every member was created, so count equals child_members.Count and
                        // result entry i belongs to child_members[i].
                        int[] ids_a = new int[count];
                        for (int i = 0; i < count; i++)
                        {
                            ids_a[i] = i + 1;
                        }

                        // The same numbering is passed both as the member list and as the second
                        // member list.
                        IntPtr ids_a_ptr = Marshal.AllocHGlobal(count * 4);
                        IntPtr ex_ids_a_ptr = Marshal.AllocHGlobal(count * 4);
                        Marshal.Copy(ids_a, 0, ids_a_ptr, count);
                        Marshal.Copy(ids_a, 0, ex_ids_a_ptr, count);

                        _SUMMARY[] values = new _SUMMARY[count];
                        // Buffer for count packed entries: 3 members need 3 * 86 = 258 bytes.
                        IntPtr result = Marshal.AllocHGlobal(count * sizeof(_SUMMARY));

                        string repLang = m_dsMan.GetMemberItemReportLanguage(currentId.ToString());
                        // Unrecognised language codes keep English. The code all selects LANG_ALL
                        // (-1), which later triggers the per-language file moves.
                        int RepLang = (int)MD_LANG.LANG_EN;
                        switch (repLang)
                        {
                            case "en":
                                RepLang = (int)MD_LANG.LANG_EN;
                                break;
                            case "el":
                                RepLang = (int)MD_LANG.LANG_GR;
                                break;
                            case "fr":
                                RepLang = (int)MD_LANG.LANG_FR;
                                break;
                            case "all":
                                RepLang = (int)MD_LANG.LANG_ALL;
                                break;
                        }
                        uint Options = DMD_TXT_REPORT;
                        // No units string, run flag or callback is given. Results are read and
                        // reports moved only when the call returns MD_SUCCESS; otherwise the
                        // buffers are simply freed.
                        if (DoMemberDesign(count, ids_a_ptr, ex_ids_a_ptr, dynNum, dynLCs_Array,
                                            RepLang, Options,
                                                null, ref result, System.IntPtr.Zero, null) == (int)MD.MD_SUCCESS)
                        {
                            // reading output report file
                            MD_Output_DataSet md_out_ds = new MD_Output_DataSet();

                            int rowId = 0;
                            for (int i = 0; i < count; i++)
                            {
                                // Walks the result array with a stride of sizeof(_SUMMARY).
                                IntPtr unmanagedPointer = new IntPtr(result.ToInt64() + i * sizeof(_SUMMARY));
                                // Copies one packed entry into managed memory; for example, entry
                                // 2 starts 172 bytes into the buffer.
                                values[i] = (_SUMMARY)Marshal.PtrToStructure(unmanagedPointer, typeof(_SUMMARY));
                                // Only entries flagged valid become rows, and rowId counts rows,
                                // so the ids run 1, 2, 3 without gaps even when some entries are
                                // skipped.
                                if (values[i].valid == 1)
                                {
                                    MD_Output_DataSet.tblResultsRow row = md_out_ds.tblResults.NewtblResultsRow();
                                    row.id = (++rowId).ToString();
                                    row.member = child_members[i];
                                    // The combination number is stored as text;
                                    // MD_ResultsInfoProvider.GetResults later parses it and uses
                                    // it as a 1-based index into the loading case names.
                                    row.instant_load_name = values[i].LC.ToString();
                                    row.section_class = values[i].Classi;
                                    // UF, failed, mb, exmb, name and the LTB_ force fields of the
                                    // entry are not copied into the row.
                                    row.section_N_M_V = values[i].BA;
                                    row.section_check_bending_compression = values[i].BC;
                                    row.section_check_tension = values[i].tens;
                                    row.section_check_shear_y = values[i].Sy;
                                    row.section_check_shear_z = values[i].Sz;
                                    row.ltb_bending_compression = values[i].LTB_BC;
                                    row.ltb_bending_tension = values[i].LTB_BT;
                                    row.member_check_criterion = values[i].worst;
                                    row.Nsd = values[i].N;
                                    row.Vysd = values[i].Fy;
                                    row.Vzsd = values[i].Fz;
                                    row.Mysd = values[i].My;
                                    row.Mzsd = values[i].Mz;
                                    md_out_ds.tblResults.AddtblResultsRow(row);
                                }
                            }
                            string md_out_path = m_dsMan.GetMemberItemResultsFilePath(currentId.ToString());
                            // WriteSchema embeds the table schema in the XML file, so the file can
                            // be read back without a separate schema.
                            md_out_ds.WriteXml(md_out_path, XmlWriteMode.WriteSchema);

                            // resolve multilanguage output
                            string targetfile = m_dsMan.GetMemberItemReportFilePath(currentId.ToString());
                            if (RepLang == (int)MD_LANG.LANG_ALL)
                            {
                                // Loops over language values 0..4, but only GR, EN and FR have a
                                // suffix; RO and DE are skipped by continue.
                                for (int i = 0; i < (int)MD_LANG.LANG_COUNT; ++i)
                                {
                                    string line;

                                    switch ((MD_LANG)i)
                                    {
                                        case MD_LANG.LANG_EN:
                                            line = "en";
                                            break;
                                        case MD_LANG.LANG_GR:
                                            line = "el";
                                            break;
                                        case MD_LANG.LANG_FR:
                                            line = "fr";
                                            break;
                                        default:
                                            continue;
                                    }
                                    // Strips the extension from the target path, so report.txt
                                    // becomes report and the moved file is report_en.TXT. The
                                    // target path must contain a dot; otherwise Substring throws
                                    // and the catch block reports the item.
                                    string filename = targetfile.Substring(0, targetfile.LastIndexOf('.'));

                                    // File.Move throws if the source file is missing or the
                                    // destination already exists; such an exception lands in the
                                    // catch block after the XML has already been written.
                                    File.Move(string.Format("{0}\\{1}_{2}.TXT", printOutDir, shortId, line), string.Format("{0}_{1}.TXT", filename, line));
                                }
                            }
                            else
                            {
                                // With a single language, the one report shortId.TXT is moved to
                                // the target path unchanged.
                                File.Move(string.Format("{0}\\{1}.TXT", printOutDir, shortId), targetfile);
                            }
                        }
                        // clean unmanaged memory
                        Marshal.FreeHGlobal(ids_a_ptr);
                        Marshal.FreeHGlobal(ex_ids_a_ptr);
                        Marshal.FreeHGlobal(result);
                    }
                    // CloseJob runs for each item that got past CreateNewJob, whether or not the
                    // design was run.
                    CloseJob();
                }
                catch (Exception e)
                {
                    // Reports the item id, results path, exception message, inner message and
                    // source, then closes the job before the loop moves to the next item.
                    MessageBroadcaster.AddMessage("MemberDesignEC3.dll failed! id = " + currentId + " results path = " + results_path, MESSAGE_TYPE.ERROR);
                    MessageBroadcaster.AddMessage(e.Message, MESSAGE_TYPE.ERROR);
                    if (e.InnerException != null)
                    {
                        MessageBroadcaster.AddMessage(e.InnerException.Message, MESSAGE_TYPE.ERROR);
                    }
                    MessageBroadcaster.AddMessage(e.Source, MESSAGE_TYPE.ERROR);
                    CloseJob();
                }
            }
        }

        /// <summary>
        /// Skips nodes without a positive number or with an empty constraint id. Otherwise it
        /// applies the constraint in the xy, xz and LTB directions, translating each direction
        /// separately.
        /// </summary>
        private void SetNodeConstraints(int n, string c)
        {
            if (n <= 0 || c == "")
                return;
            SetNodeConstraint(n, c, "xy_enum");
            SetNodeConstraint(n, c, "xz_enum");
            SetNodeConstraint(n, c, "ltb_enum");
        }

        /// <summary>
        /// Reads the constraint value for one direction key and forwards it to the native setter
        /// only when both the type and the direction map to codes. MDFIXED becomes code 1 and
        /// MDPINNED becomes code 3; NONE or any other value sends nothing. The keys xy_enum,
        /// xz_enum and ltb_enum give directions 1, 2 and 3, so a pinned xz entry calls
        /// SetNodeConstraint(n, 3, 2).
        /// </summary>
        public void SetNodeConstraint(int n, string cid, string senum)
        {
            MD_CONSTRAINT_TYPE cEnum = MD_CONSTRAINT_TYPE.NONE;
            int cType = 0;
            cEnum = (MD_CONSTRAINT_TYPE)m_dsMan.GetConstraintData(cid, senum);
            switch (cEnum)
            {
                case MD_CONSTRAINT_TYPE.MDFIXED:
                    cType = 1;
                    break;
                case MD_CONSTRAINT_TYPE.MDPINNED:
                    cType = 3;
                    break;
                case MD_CONSTRAINT_TYPE.NONE:
                    break;
                default:
                    break;
            }

            int dir = 0;

            switch (senum)
            {
                case "xy_enum":
                    dir = 1;
                    break;
                case "xz_enum":
                    dir = 2;
                    break;
                case "ltb_enum":
                    dir = 3;
                    break;
                default:
                    break;
            }

            if (cType > 0 && dir > 0)
                SetNodeConstraint(n, cType, dir);


        }


    }

    /// <summary>
    /// Dataset constraint values; their numbers differ from the library codes, and
    /// SetNodeConstraint translates between them.
    /// </summary>
    public enum MD_CONSTRAINT_TYPE
    {
        NONE = 0,
        MDPINNED = 1,
        MDFIXED = 2
    }

    /// <summary>
    /// QUAKE items send the earthquake combination list to the design call; FULL items do not.
    /// </summary>
    public enum MD_DESIGN_TYPE
    {
        FULL = 0,
        QUAKE
    }

    /// <summary>
    /// The implicit values 0 and 1 are passed as nRegulation to CreateNewJob.
    /// </summary>
    enum Regulation
    {
        ENV_1993_1_1,
        EN_1993_1_1_2005
    }

    /// <summary>
    /// Section kinds read from the dataset; None yields a section with prototype 0 and no shape
    /// dimensions.
    /// </summary>
    public enum MD_SECTION_TYPE
    {
        None,
        I,
        C,
        R,
        S,
    }

    /// <summary>
    /// Report language codes. LANG_ALL (-1) requests every language and LANG_COUNT (5) bounds the
    /// loop over language values; neither is a single language.
    /// </summary>
    public enum MD_LANG
    {
        LANG_ALL = -1,
        LANG_GR = 0,
        LANG_EN = 1,
        LANG_RO = 2,
        LANG_DE = 3,
        LANG_FR = 4,
        LANG_COUNT = 5
    }
}
