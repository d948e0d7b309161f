/*
 * Builds strip foundation design input from current analysis results and runs the strip designer
 * for the strips of the active building. The constructor reads the loading cases and the SLS and
 * ULS combinations from the results facade once. PrepareData turns one strip into a dataset
 * holding a general information table (materials, soil, design settings), a strip table and one
 * load row per result station per combination. Run keeps self-run strips whose stored input XML
 * still equals freshly prepared data, rebuilds the output folder so only their files survive, then
 * for every other strip either links it to an identical dataset already run or writes its XML
 * input and calls the processor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using BasicOperations;
using BasicOperations.Point2D;
using BuildingKernel;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.Operations;
using BuildingShell.Run;
using AnalysisManagementKernel;
using BasicEnums;
using BuildingApp;
using BuildingApp.ConcreteDesign;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingKernel.Database_Access;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingStruct;
using BuildingStruct.Material;
using BuildingStruct.Section;
using ConcreteDesigner.StripFoundations;
using BuildingApp.BuildingStruct;

namespace BuildingShell.RunAnalysis.ConcreteDesign.Strips
{
	/// <summary>
	/// Implements IStripDesignCalculationHandler, so callers use Run, ResultsAreCurrent,
	/// GetOutputFileName and GetRunName; everything else is private data preparation shared by the
	/// run and the up-to-date check.
	/// </summary>
	public class StripDesign_Model : IStripDesignCalculationHandler
	{
		/// <summary>
		/// Source of every analysis result used here; its Results_are_current flag gates the
		/// constructor, PrepareData and Run.
		/// </summary>
		private InstantResultsFacade m_fac;
		private BuildingApp.Construction m_con;
		/// <summary>
		/// Used only in Run, to select each strip by name as it is processed.
		/// </summary>
		private IRequestManager m_rm;

		/// <summary>
		/// Filled once in the constructor, so a later change of Fac does not refresh this list or
		/// load_list; they stay empty when results were not current at construction.
		/// </summary>
		private List<Instant_Combination> combin_list;
		private List<Instant_LoadingCase> load_list;
		/// <summary>
		/// True when at least one ULS combination exists; with quake enabled and no ULS
		/// combination, no dataset can be prepared and Run refuses to start.
		/// </summary>
		private bool m_has_ula_combins;

		/// <summary>
		/// Replacing the facade changes later result lookups and currency checks, but not the
		/// combination and loading case lists captured by the constructor.
		/// </summary>
		public InstantResultsFacade Fac
		{
			get { return m_fac; }
			set { m_fac = value; }
		}

		/// <summary>
		/// Convenience constructor that builds a new results facade from the construction's last
		/// successful analysis run.
		/// </summary>
		public StripDesign_Model(Construction construction, IRequestManager rm)
			: this(construction, rm, new InstantResultsFacade(construction.InstantSuccessfullyRun))
		{
		}

		public StripDesign_Model(Construction construction, IRequestManager rm, InstantResultsFacade fac)
		{
			m_con = construction;
			m_rm = rm;
			m_fac = fac;

			combin_list = new List<Instant_Combination>();
			load_list = new List<Instant_LoadingCase>();

			// When results are stale the lists stay empty, and every later PrepareData call
			// returns null.
			if (m_fac.Results_are_current == true)
			{
				load_list = (List<Instant_LoadingCase>)m_fac.GetRunLoadingCaseList();
				// The combination list is built as the SLS list with further SLS results and then
				// the ULS results appended, in that order; prepareStripInfo emits load rows in
				// this order.
				combin_list = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS);
				List<Instant_Combination> srs = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS);
				combin_list.AddRange(srs);
				List<Instant_Combination> ulas = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
				combin_list.AddRange(ulas);

				// A null or empty ULS list both count as no ULS combinations.
				m_has_ula_combins = ulas != null && ulas.Count > 0;

				// The error is reported here once, at construction; PrepareData and Run later
				// enforce the same condition silently or with a general message.
				if (m_has_ula_combins == false && construction.QuakeInfo.UseQuake == true)
				{
					MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_ULACOMBINATIONS_STRIP"), MESSAGE_TYPE.ERROR);
				}
			}

		}



		#region Prepare dataset

		/// <summary>
		/// Returns null, never a partial dataset, when results are stale, when quake is used
		/// without ULS combinations, or when the strip's section profile is neither rectangular nor
		/// T-shaped. General information is written before strip information, so the rods and
		/// general tables are filled even when the strip step fails, but the whole dataset is then
		/// discarded.
		/// </summary>
		private dsStripDesignInput PrepareData(StripFoundation _strip)
		{
			if (m_fac.Results_are_current == false || (m_has_ula_combins == false && m_con.QuakeInfo.UseQuake == true))
				return null;

			dsStripDesignInput stripDs = new dsStripDesignInput();
			prepareGenaralInfo(_strip, stripDs);
			bool ok = prepareStripInfo(_strip, stripDs);
			if (ok == false)
				return null;

			return stripDs;
		}

		/// <summary>
		/// Fills the single general information row and the rods table. Material, soil and design
		/// settings come from the construction and the strip, coefficients from the database facade
		/// by the position of the strength class or steel grade in the database's value lists.
		/// </summary>
		private void prepareGenaralInfo(StripFoundation _strip, dsStripDesignInput ds)
		{
			MaterialConcrete concr = m_con.Informer.GetMaterial(_strip.Material_ID) as MaterialConcrete;
			MaterialReinforcement reinf = m_con.Informer.GetMaterial(_strip.ReinfMaterial_ID) as MaterialReinforcement;
			MaterialSoil soil = m_con.Informer.GetMaterial(_strip.SoilMaterial_ID) as MaterialSoil;

			ArrayList listConcreteTypes = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
			ArrayList listConreteTypesFSK = DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();

			string workingDirectory = DirectoriesManager.Instance.StripDesign_Path;
			double gamma_c = m_con.gamma_c;
			double gamma_s = m_con.gamma_s;
			// The concrete coefficients are looked up by the strength class's index in the class
			// list, so fck, fctm, n, ac and fctk005 all come from the same database row.
			double fck = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(listConcreteTypes.IndexOf(concr.StrengthClass), "fck");
			double fsk = DatabaseFacade.Instance.GetConcreteReinforcingSteelGradefsk(listConreteTypesFSK.IndexOf(reinf.Grade));
			double ecu = concr.Ecu;
			double ecy = concr.Ecy;
			double esu = reinf.Esu;
			UInt16 linear_to_nodal_transformation_enum = (UInt16)m_con.ConcreteDesignData.CDD_SW_LinearToNodal_Transformation_Type;
			double Es = reinf.E;
			double maxStress = soil.MaxStress;
			double Esoil = soil.E_soil;
			// This and the other enum fields below add one to the stored zero-based setting, so a
			// setting of 0 is written as 1 in the dataset.
			UInt16 soil_type_enum = (UInt16)(soil.Soil_type + 1);
			double density_soil = soil.Density_soil;
			double c = soil.C;
			double phi = soil.Phi;
			UInt16 environment_type_enum = (UInt16)(m_con.ConcreteDesignData.CDD_SF_Environment_Type + 1);
			UInt16 mode_stressDistribution_enum = (UInt16)(m_con.ConcreteDesignData.ModeStressDistribution + 1);
			UInt16 mode_soilFootingCheck_enum = (UInt16)(m_con.ConcreteDesignData.ModeSoilFootingCheck + 1);
			UInt16 mode_calculateRNd_enum = (UInt16)(m_con.ConcreteDesignData.ModeCalculateRNd + 1);
			UInt16 mode_EAKcheck_enum = (UInt16)(m_con.ConcreteDesignData.ModeEAKCheckl + 1);
			bool calculateSoilWaterPressure = m_con.ConcreteDesignData.CalculateSoilWaterPressure;
			UInt16 seismicZone_enum = (UInt16)(m_con.ConcreteDesignData.SeismicZone + 1);
			UInt16 buildingImportance_enum = (UInt16)(m_con.ConcreteDesignData.BuildingImportance + 1);
			string Identifier = _strip.Name;
			double density_concrete = concr.ro;
			double fctm = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(listConcreteTypes.IndexOf(concr.StrengthClass), "fctm");
			double n = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(listConcreteTypes.IndexOf(concr.StrengthClass), "N");
			double ac = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(listConcreteTypes.IndexOf(concr.StrengthClass), "Ac");
			double fctk005 = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(listConcreteTypes.IndexOf(concr.StrengthClass), "fctk005");
			// Derived value written as trd: for example fctk005 = 2.0 and gamma_c = 1.5 give 0.25
			// * 2.0 / 1.5 = 0.333.
			double trd = 0.25 * fctk005 / gamma_c;
			// Design code is written as 0 for the EC norm and 1 for any other norm.
			int code = m_con.ConcreteDesignData.CDD_Norm == CDD_Norm.EC ? 0 : 1;
			// The diagram rule is 0 for the diagram without hardening and 1 for any other.
			int ecDiagram = m_con.ConcreteDesignData.CDD_EC_Diagram == CDD_EC_Diagram.WithoutKrat ? 0 : 1;
			double ec_k = m_con.ConcreteDesignData.CDD_ec_k;
			double ec_euk = m_con.ConcreteDesignData.CDD_ec_euk;
			bool mode_calcFullOperation = m_con.ConcreteDesignData.CDD_CalculateFullOperationLoads;
			double ks = _strip.Ky;
			bool has_quake = m_con.QuakeInfo.UseQuake;

			// Psi2 depends on the construction type resolved by _get_construction_type.
			double psi2 = DatabaseFacade.Instance.Get_Psi_Value(_get_construction_type(), PSI_SELECTOR.Psi2);

			// Exactly one general information row is added per dataset; the rows table is filled
			// after it.
			dsStripDesignInput.tblGeneralInformationRow row = ds.tblGeneralInformation.NewtblGeneralInformationRow();
			row.workingDirectory = workingDirectory;
			row.gamma_c = gamma_c;
			row.gamma_s = gamma_s;
			row.fck = fck;
			row.fsk = fsk;
			row.ecu = ecu;
			row.ecy = ecy;
			row.esu = esu;
			row.linear_to_nodal_transformation_enum = linear_to_nodal_transformation_enum;
			row.Es = Es;
			row.maxStress = maxStress;
			row.Esoil = Esoil;
			row.soil_type_enum = soil_type_enum;
			row.density_soil = density_soil;
			row.c = c;
			row.phi = phi;
			row.environment_type_enum = environment_type_enum;
			row.mode_stressDistribution_enum = mode_stressDistribution_enum;
			row.mode_soilFootingCheck_enum = mode_soilFootingCheck_enum;
			row.mode_calculateRNd_enum = mode_calculateRNd_enum;
			row.mode_EAKcheck_enum = mode_EAKcheck_enum;
			row.calculateSoilWaterPressure = calculateSoilWaterPressure;
			row.seismicZone_enum = seismicZone_enum;
			row.buildingImportance_enum = buildingImportance_enum;
			row.Identifier = Identifier;
			row.fctm = fctm;
			row.n = n;
			row.ac = ac;
			row.Design_Code = (UInt16)code;
			row.ec_Diagram_Rule = (UInt16)ecDiagram;
			row.bLoadsOperationMode = mode_calcFullOperation;
			row.ec_euk = ec_euk;
			row.ec_k = ec_k;
			row.trd = trd;
			row.density_concrete = density_concrete;
			row._check_design = m_con.ConcreteDesignData.Be_design_check;
			row._check_balance = m_con.ConcreteDesignData.Be_overbalance_check;
			row._check_soil = m_con.ConcreteDesignData.Be_soil_check;
			row.ks = ks;
			row.psi2 = psi2;
			row.has_quake = has_quake;

			ds.tblGeneralInformation.AddtblGeneralInformationRow(row);

			// One rods row per entry of the database's strip reinforcement diameters, keyed by the
			// dictionary key.
			Dictionary<string, double> dictDiameterRodsStrip = DatabaseFacade.Instance.GetStripFoundationsReinforcementsDiameters();
			foreach (string i in dictDiameterRodsStrip.Keys)
			{
				dsStripDesignInput.tblRodsRow row1 = ds.tblRods.NewtblRodsRow();
				row1.id = i;
				row1.diameter = dictDiameterRodsStrip[i];
				ds.tblRods.AddtblRodsRow(row1);
			}
		}

		/// <summary>
		/// Returns false only when the section profile is neither ConcreteProfileORTH nor
		/// ConcreteProfileTAU; otherwise adds one strip row, one load row per combination and one
		/// load data row per result station.
		/// </summary>
		private bool prepareStripInfo(StripFoundation _strip, dsStripDesignInput ds)
		{
			ConcreteStripFoundationSection section = m_con.Informer.GetSection(_strip.Section_ID) as ConcreteStripFoundationSection;

			double b1 = 0;
			double b2 = 0;
			double bw = 0;
			double hf = 0;
			double h = 0;
			double cover = 0;
			// A rectangular profile is written as a T-shape with zero flange widths b1 and b2 and
			// flange height equal to the full height, so both profile kinds fill the same columns.
			if (section.Profile is ConcreteProfileORTH)
			{
				ConcreteProfileORTH profile = section.Profile as ConcreteProfileORTH;
				b1 = 0;
				b2 = 0;
				bw = profile.Width;
				hf = profile.Height;
				h = profile.Height;
				cover = profile.Cover;
			}
			else if (section.Profile is ConcreteProfileTAU)
			{
				ConcreteProfileTAU profile = section.Profile as ConcreteProfileTAU;
				b1 = profile.B1;
				b2 = profile.B2;
				bw = profile.Bw;
				hf = profile.Hf;
				h = profile.H;
				cover = profile.Cover;
			}
			else return false;

			Operation_StripDesign op = new Operation_StripDesign(m_con.Informer);
			int number_of_floors = op.GetNumberOfFloors(_strip);

			MeshedModel meshes = _strip.MeshedData;

			// M_G and M_Q are the largest absolute My over the strip for the first G and the first
			// Q loading case; for My values -3, 5 and -7 the result is 7. They stay 0 when no such
			// case exists or it returns no results.
			double M_G = 0;
			double M_Q = 0;
			bool G_found = false;
			bool Q_found = false;

			foreach (Instant_LoadingCase lc in load_list)
			{
				if (lc.LcType == INSTANT_LOAD_TYPE.G && !G_found)
				{
					List<Point2D> moment_y = m_fac.GetMeshedModelResults(meshes, lc.Name, RESULT_TYPE.My) as List<Point2D>;
					if (moment_y != null && moment_y.Count > 0)
					{
						foreach (Point2D pos_mom in moment_y)
							M_G = Math.Max(M_G, Math.Abs(pos_mom.Y));
					}
					// The case counts as found even when it returned no results, so a later case
					// of the same type is never tried.
					G_found = true;
				}
				if (lc.LcType == INSTANT_LOAD_TYPE.Q && !Q_found)
				{
					List<Point2D> moment_y = m_fac.GetMeshedModelResults(meshes, lc.Name, RESULT_TYPE.My) as List<Point2D>;
					if (moment_y != null && moment_y.Count > 0)
					{
						foreach (Point2D pos_mom in moment_y)
							M_Q = Math.Max(M_Q, Math.Abs(pos_mom.Y));
					}
					Q_found = true;
				}
				// The scan stops as soon as one G and one Q case have been handled.
				if (G_found && Q_found) break;
			}

			dsStripDesignInput.tblStripRow row0 = ds.tblStrip.NewtblStripRow();
			row0.id = _strip.Name;
			row0.b1 = b1;
			row0.b2 = b2;
			row0.bw = bw;
			row0.hf = hf;
			row0.h = h;
			row0.number_of_floors = number_of_floors;
			row0.cover = cover;
			row0.length = _strip.Length();
			row0.M_G = M_G;
			row0.M_Q = M_Q;
			ds.tblStrip.AddtblStripRow(row0);

			// Counts load data rows across all combinations, so their ids are unique within the
			// whole dataset, not per combination.
			int counter = 0;

			foreach (Instant_Combination combin in combin_list)
			{
				if (_addCombin(combin) == false)
					continue;

				dsStripDesignInput.tblLoadRow row1 = ds.tblLoad.NewtblLoadRow();
				row1.id = combin.DisplayName;
				// The load category is the combination's limit state as its integer value.
				row1.load_category_enum = (UInt16)(int)combin.LimitState;
				row1.stripId = _strip.Name;
				ds.tblLoad.AddtblLoadRow(row1);


				// Displacements are matched to stations by position through _find_res_at, while
				// the force and moment lists are read by index alongside the Fx list.
				List<Point2D> list_y_displ = m_fac.GetMeshedModelResults(meshes, combin.Name, RESULT_TYPE.Dy) as List<Point2D>;

				List<Point2D> list_n = m_fac.GetMeshedModelResults(meshes, combin.Name, RESULT_TYPE.Fx) as List<Point2D>;
				List<Point2D> list_ty = m_fac.GetMeshedModelResults(meshes, combin.Name, RESULT_TYPE.Fy) as List<Point2D>;
				List<Point2D> list_tz = m_fac.GetMeshedModelResults(meshes, combin.Name, RESULT_TYPE.Fz) as List<Point2D>;
				List<Point2D> list_my = m_fac.GetMeshedModelResults(meshes, combin.Name, RESULT_TYPE.My) as List<Point2D>;
				List<Point2D> list_mz = m_fac.GetMeshedModelResults(meshes, combin.Name, RESULT_TYPE.Mz) as List<Point2D>;

				// The station count comes from the Fx list; the Fy, Fz, My and Mz lists are
				// indexed with the same position, so they must have the same length and station
				// order.
				for (int inner_counter = 0; inner_counter < list_n.Count; inner_counter++)
				{
					dsStripDesignInput.tblLoadDataRow row2 = ds.tblLoadData.NewtblLoadDataRow();
					row2.id = (counter++).ToString();
					row2.Fx = list_n[inner_counter].Y;
					row2.Fy = list_ty[inner_counter].Y;
					row2.Fz = list_tz[inner_counter].Y;
					// Mx is always written as 0; only the other force and moment components come
					// from results.
					row2.Mx = 0;
					row2.My = list_my[inner_counter].Y;
					row2.Mz = list_mz[inner_counter].Y;
					row2.xpos = list_n[inner_counter].X;

					int local_ord = 0;
					// A station at the same X as the previous one is the second value at that
					// position; for X values 0, 2, 2, 4 the local_ord values are 0, 0, 1, 0. Exact
					// double equality is used.
					if (inner_counter > 0 && list_n[inner_counter].X == list_n[inner_counter - 1].X)
					{
						local_ord = 1;
					}

					row2.local_ord = local_ord;
					row2.loadId = combin.DisplayName;
					// Dy is found by X and local_ord, so a repeated position picks the matching
					// second displacement value.
					row2.Dy = _find_res_at(list_n[inner_counter].X, list_y_displ, local_ord);
					ds.tblLoadData.AddtblLoadDataRow(row2);
				}
			}

			return true;
		}

		/// <summary>
		/// Delegates to the shared Operations helper; used only for the psi2 lookup.
		/// </summary>
		private PSI_SOURCE_SELECTOR _get_construction_type()
		{
			return Operations.Operations._get_construction_type(m_con);
		}

		/// <summary>
		/// Returns the Y of the first point whose X equals x exactly. With local_ord 1 it returns
		/// the next point's Y if that point has the same X, else the first match's Y; for points
		/// (2, 1.1) and (2, 1.3) and local_ord 1 the result is 1.3. When no X matches, or local_ord
		/// is neither 0 nor 1, the result is 0.
		/// </summary>
		private double _find_res_at(double x, List<Point2D> list, int local_ord)
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].X == x)
				{
					if (local_ord == 0)
						return list[i].Y;
					else if (local_ord == 1)
					{
						if (i + 1 < list.Count)
						{
							if (list[i + 1].X == x)
								return list[i + 1].Y;
							else
								return list[i].Y;
						}
						else return list[i].Y;
					}
				}
			}
			return 0;
		}

		private bool _addCombin(Instant_Combination combination)
		{
			return true;
		}

		#endregion


		#region Check results state, Get output file name, Get run name

		/// <summary>
		/// Reports whether a strip's stored design still matches the model: results must be
		/// current, the output file must exist and the stored input XML must equal freshly prepared
		/// data. With silent false, each failing step adds the same not-run error naming the
		/// component.
		/// </summary>
		public bool ResultsAreCurrent(ModelComponent comp, bool silent)
		{
			if (m_fac.Results_are_current == false)
			{
				if (silent == false)
				{
					MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STRIPNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
				}
				return false;
			}

			StripFoundation _strip = comp as StripFoundation;

			string outName = GetOutputFileName(_strip);

			if (File.Exists(outName) == false)
			{
				if (silent == false)
				{
					MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STRIPNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
				}
				return false;
			}

			dsStripDesignInput stripDs = null;

			// The prepared dataset returned through the ref argument is not used here.
			bool ret = checkResultsAreCurrent(_strip, ref stripDs);
			if (ret == false && silent == false)
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STRIPNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
			}

			return ret;
		}

		/// <summary>
		/// The output file name is derived from the run name, so a related strip points at the
		/// output of the strip it is linked to.
		/// </summary>
		public string GetOutputFileName(ModelComponent comp)
		{
			StripFoundation _strip = comp as StripFoundation;
			string runName = GetRunName(_strip);
			return DirectoriesManager.Instance.GetStripDesign_OutputFileName(runName);
		}

		/// <summary>
		/// A related strip uses its relative name; a self strip uses its own name only when its
		/// self info says it was run, otherwise an empty run name is returned. The self case casts
		/// MemberDesign_Info to MD_InfoSelf.
		/// </summary>
		public string GetRunName(ModelComponent comp)
		{
			StripFoundation _strip = comp as StripFoundation;

			if (_strip.StripRunData.MD_Type == MD_TYPE.RELATED)
			{
				return _strip.StripRunData.GetRelativeName();
			}
			else
			{
				if ((_strip.StripRunData.MemberDesign_Info as MD_InfoSelf).IsRun)
				{
					return _strip.Name;
				}
				else return "";
			}
		}

		/// <summary>
		/// Rebuilds the dataset from the current model and compares it with the input XML saved by
		/// the last run of this strip; any missing file or a null dataset gives false. The newly
		/// prepared dataset is handed back through stripDs so Run can reuse it without preparing it
		/// again.
		/// </summary>
		private bool checkResultsAreCurrent(StripFoundation _strip, ref dsStripDesignInput stripDs)
		{
			string outName = GetOutputFileName(_strip);
			if (File.Exists(outName) == false)
			{
				return false;
			}

			stripDs = PrepareData(_strip);

			if (stripDs == null)
			{
				return false;
			}

			dsStripDesignInput dsFromFile = new dsStripDesignInput();
			string inName = DirectoriesManager.Instance.GetStripDesign_InputFileName(GetRunName(_strip));
			if (File.Exists(inName))
			{
				dsFromFile.ReadXml(inName);

				dsStripDesignInput_InfoProvider info1 = new dsStripDesignInput_InfoProvider(dsFromFile);

				// The comparison is done by the info provider built on the file dataset, against
				// the freshly prepared one.
				return info1.EqualsTo(stripDs);
			}
			else
				return false;
		}

		#endregion


		#region Check validity

		/// <summary>
		/// Only the Errors state blocks a run; any other check result lets Run continue.
		/// </summary>
		private bool CheckValidity()
		{
			RunValidityChecker checker = new RunValidityChecker(m_con);
			RUN_CHECK_STATE check_result = checker.PerformErrorChecks();
			if (check_result == RUN_CHECK_STATE.Errors)
			{
				return false;
			}

			return true;
		}

		#endregion


		#region Run

		/// <summary>
		/// Returns false before any strip is processed when the validity checks fail, results are
		/// not usable, or the job has no working file name. Otherwise returns true even when single
		/// strips could not be prepared or the processor reported errors; those are reported as
		/// messages.
		/// </summary>
		public bool Run()
		{
			if (CheckValidity() == false)
				return false;

			if (m_fac.Results_are_current == false || (m_has_ula_combins == false && m_con.QuakeInfo.UseQuake == true))
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_CUR_INSTANT_RES"), MESSAGE_TYPE.ERROR);
				return false;
			}

			MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STARTINGRUN"), MESSAGE_TYPE.INFORMATION);


			// Holds every dataset that has results in the output folder during this run, first the
			// unchanged ones from the pre-check, then each newly run one, so later strips with
			// identical data can be linked instead of run again.
			ArrayList lst_dsInput = new ArrayList();

			// The current directory is set before the working file check, so it changes even when
			// the run then stops with the not-saved warning.
			Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);

			if (DirectoriesManager.Instance.WorkingFileName == "")
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED"), MESSAGE_TYPE.WARNING);
				return false;
			}


			int stripsCount = m_con.ActiveBuilding.StripFoundations.NumberOfChildren;
			// Names of self strips whose stored results are still current; their files are kept
			// and they are skipped in the main loop.
			ArrayList arUnchangedWallsNames = new ArrayList();

			#region PRE - CHECK

			MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_PERFORMING_PRECHECK"), MESSAGE_TYPE.INFORMATION);

			for (int i = 0; i < stripsCount; i++)
			{
				StripFoundation strip = (StripFoundation)m_con.ActiveBuilding.StripFoundations[i];

				// Only self strips are pre-checked; related strips are always prepared again in
				// the main loop.
				if (strip.StripRunData.MD_Type != MD_TYPE.SELF)
					continue;

				dsStripDesignInput stripDs = null;
				bool resultsAreCurrent = checkResultsAreCurrent(strip, ref stripDs);

				if (resultsAreCurrent)
				{
					MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + strip.Name, MESSAGE_TYPE.INFORMATION);
					arUnchangedWallsNames.Add(strip.Name);
					lst_dsInput.Add(stripDs);
				}
			}

			// On failure both lists are cleared, so every strip, including those found unchanged,
			// is run again in the main loop.
			bool rcode1 = DeleteAllExceptFor(arUnchangedWallsNames);
			if (rcode1 == false)
			{
				lst_dsInput.Clear();
				arUnchangedWallsNames.Clear();
			}

			#endregion


			for (int i = 0; i < stripsCount; i++)
			{
				StripFoundation _strip = (StripFoundation)m_con.ActiveBuilding.StripFoundations[i];

				// Strips kept by the pre-check keep their existing files and run state.
				if (arUnchangedWallsNames.Contains(_strip.Name) == false)
				{
					MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + _strip.Name, MESSAGE_TYPE.INFORMATION);

					m_rm.RequestSelection(_strip.Name);

					dsStripDesignInput stripDs = PrepareData(_strip);
					if (stripDs == null)
					{
						MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + _strip.Name, MESSAGE_TYPE.ERROR);
						// A strip that cannot be prepared is marked as a self strip with the run
						// flag false, so GetRunName later gives it an empty run name.
						_strip.StripRunData.MakeSelf(false, false);
					}
					else
					{

						dsStripDesignInput_InfoProvider info1 = new dsStripDesignInput_InfoProvider(stripDs);

						bool found = false;
						foreach (dsStripDesignInput currentDs in lst_dsInput)
						{
							// The first earlier dataset with equal data wins; the strip is then
							// linked to that dataset's identifier instead of being run again.
							if (info1.EqualsTo(currentDs))
							{
								_strip.StripRunData.MakeRelated(currentDs.GetDataSetIdentifier(), false);
								found = true;
								break;
							}
						}

						if (found == false)
						{
							// Input and output files are named after the strip itself for a self
							// run.
							string inName = DirectoriesManager.Instance.GetStripDesign_InputFileName(_strip.Name);

							// The input XML must be written before the processor is called,
							// because the processor reads its input from this file.
							stripDs.WriteXml(inName);

							RES_SHELL_STRIP_PROCESS runRes = ConcreteDesigner.ConcreteDesignProcesor.ProcessStripCollection(inName);
							_publishPossibleErrors(runRes, _strip.Name);


							// The strip is marked as run after the processor returns, whatever
							// code it returned; errors are only reported by the previous call.
							_strip.StripRunData.MakeSelf(true, false);

							// Added so later strips with equal data are linked to this one.
							lst_dsInput.Add(stripDs);
						}
					}

				}
			}

			MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CALCULATIONFINISHED"), MESSAGE_TYPE.INFORMATION);

			return true;
		}

		/// <summary>
		/// Writes nothing for the OK code; otherwise adds an error naming the strip, a details
		/// header and the tab-indented error text.
		/// </summary>
		private void _publishPossibleErrors(RES_SHELL_STRIP_PROCESS runRes, string name)
		{
			if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_OK)
				return;

			MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + name, MESSAGE_TYPE.ERROR);
			string error_string = "\t" + _get_error_str(runRes);
			MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_Details"), MESSAGE_TYPE.INFORMATION);
			MessageBroadcaster.AddMessage(error_string, MESSAGE_TYPE.INFORMATION);
		}

		/// <summary>
		/// Maps a process result code to its enum member name, then uses that name as a resource
		/// key for the message text.
		/// </summary>
		private string _get_error_str(RES_SHELL_STRIP_PROCESS runRes)
		{
			string ret_line = "";
			if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY)
				ret_line = "RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER)
				ret_line = "RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_CODE_TYPE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_CODE_TYPE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_FAILED_GEOMETRIC_CONSTRAINS)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_FAILED_GEOMETRIC_CONSTRAINS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_GEOMETRY_INPUT_DATA)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_GEOMETRY_INPUT_DATA";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_INTERNAL)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_INTERNAL";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_LOADS_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_LOADS_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_DATA)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_DATA";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_DATA)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_DATA";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_OUTPUT_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_OUTPUT_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_REINFORCEMENT_TYPE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_REINFORCEMENT_TYPE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_SECTION_INPUT_TABLE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_SECTION_INPUT_TABLE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_SET_REINFORCEMENT)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_SET_REINFORCEMENT";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_STEEL_DIAGRAM_TYPE)
				ret_line = "RES_SHELL_STRIP_PROCESS_ERROR_STEEL_DIAGRAM_TYPE";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_BIAXIAL_BENDING)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_BIAXIAL_BENDING";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_GEOMETRY_PROPERTIES)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_GEOMETRY_PROPERTIES";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRIP_FOUNDATION_ECCENTRICITIES)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRIP_FOUNDATION_ECCENTRICITIES";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CREATE_REINFORCEMENT)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CREATE_REINFORCEMENT";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECOND_LAYER_OF_REINFORCEMENT)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECOND_LAYER_OF_REINFORCEMENT";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECTION)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECTION";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SOIL_FOOTING_VERTICES_POSITIONS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SOIL_FOOTING_VERTICES_POSITIONS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_APPEND_BARS_RESULTS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_APPEND_BARS_RESULTS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CREATE_VERTICES_POSITIONS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CREATE_VERTICES_POSITIONS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_CREATION_BARS_FROM_LINES)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_CREATION_BARS_FROM_LINES";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_STRIP_FOUNDATION_DATA)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_STRIP_FOUNDATION_DATA";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_LINES_TO_BARS_CONVERSION)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_LINES_TO_BARS_CONVERSION";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_OVERBALANCE_CHECK)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_OVERBALANCE_CHECK";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_PLACING_FLANGE_REINFORCEMENT)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_PLACING_FLANGE_REINFORCEMENT";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_SET_REINFORCEMENT)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_SET_REINFORCEMENT";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_FAILED_SHEARING)
				ret_line = "RES_SHELL_STRIP_PROCESS_FAILED_SHEARING";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION)
				ret_line = "RES_SHELL_STRIP_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION)
				ret_line = "RES_SHELL_STRIP_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_UNDEFINED_INPUT_XML)
				ret_line = "RES_SHELL_STRIP_PROCESS_UNDEFINED_INPUT_XML";
			else if (runRes == RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_UNDEFINED_LOAD_CASE_CHECK)
				ret_line = "RES_SHELL_STRIP_PROCESS_UNDEFINED_LOAD_CASE_CHECK";

			// If the resource lookup throws, the enum value's own name is returned instead.
			try
			{
				return m_con.Mediator.ResourcesAccess.GetResourceString(ret_line);
			}
			catch (Exception)
			{
				return runRes.ToString();
			}
		}

		/// <summary>
		/// Clears the strip design output folder except for the four files of each name in arNames:
		/// any old temporary folder is removed, the whole output folder is moved to the temporary
		/// path, the kept files are moved back, and the temporary folder is deleted. Any exception
		/// in these steps gives a warning and false.
		/// </summary>
		private bool DeleteAllExceptFor(ArrayList arNames)
		{
			string orgPath = DirectoriesManager.Instance.StripDesign_Path;
			string tmpPath = DirectoriesManager.Instance.StripDesign_Path_Tmp;

			try
			{
				Directory.Delete(tmpPath, true);
				// Directory.Move renames the folder, so after this step the output folder path no
				// longer exists until files are moved back.
				Directory.Move(orgPath, tmpPath);

				// For each kept name, the output and input files and the internal output and input
				// files are moved back to their normal locations.
				foreach (string name in arNames)
				{
					string inNameTmp = DirectoriesManager.Instance.GetStripDesign_OutputFileName_Tmp(name);
					string inName = DirectoriesManager.Instance.GetStripDesign_OutputFileName(name);
					File.Move(inNameTmp, inName);

					inNameTmp = DirectoriesManager.Instance.GetStripDesign_InputFileName_Tmp(name);
					inName = DirectoriesManager.Instance.GetStripDesign_InputFileName(name);
					File.Move(inNameTmp, inName);

					inNameTmp = DirectoriesManager.Instance.GetInternalStripDesign_OutputFileName_Tmp(name);
					inName = DirectoriesManager.Instance.GetInternalStripDesign_OutputFileName(name);
					File.Move(inNameTmp, inName);

					inNameTmp = DirectoriesManager.Instance.GetInternalStripDesign_InputFileName_Tmp(name);
					inName = DirectoriesManager.Instance.GetInternalStripDesign_InputFileName(name);
					File.Move(inNameTmp, inName);
				}

				Directory.Delete(tmpPath, true);
			}
			catch
			{
				// Run treats false as a failed stocking and then runs every strip again.
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_ERROR_STOCKING_CURRENT_JOBS"), MESSAGE_TYPE.WARNING);
				return false;
			}

			return true;
		}

		#endregion

	}
}
