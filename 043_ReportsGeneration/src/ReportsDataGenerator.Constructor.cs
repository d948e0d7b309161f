/*
 * Builds a ReportsDataSet from the active building of the document's construction and writes it,
 * schema included, to the given XML path. The sections run in a fixed order. Levels come first,
 * because every later element row gets its levelId through GetLevelId. Quake data, supports,
 * walls, bracings, fixed enumerations, the single building row, slabs, columns and beams follow.
 * Combination tables, composite slab checks and composite beam checks come next; these read slab
 * and beam rows made earlier. CreateInstantResults runs last, then WriteXml. Load-case ids run on
 * across columns and beams, steel section rows are shared by section id, and progress goes out
 * through MessageBroadcaster.
 */
using System;
using ReportsData;
using BuildingStruct;
using BuildingStruct.Section;
using BuildingApp.BuildingStruct.Creature.Loadings;
using AnalysisManagement;
using BuildingApp.BuildingStruct.Section;
using BuildingApp.BuildingStruct.Section.SteelProfiles;

using BuildingGeometry;
using EnumsSC = BasicEnums;
using BasicEnums;
using BuildingBasicStructuralElements;
using AnalysisManagementKernel;
using BasicOperations;
using BuildingApp;


namespace ReportsGeneration
{
    public partial class ReportsDataGenerator
    {
   /// <summary>
   /// All work happens here: building the generator fills every table and writes the file. xmlfile
   /// is the output path used by WriteXml at the end; rep_culture sets the culture of the client
   /// Resourcer used for report texts; Appendices is only stored in m_Appendices here.
   /// </summary>
   public ReportsDataGenerator(string xmlfile, BuildingDocument doc, IRequestManager rman, bool Appendices, string rep_culture)
   {
       // These fields are set before any step below reads them; m_requestManager is passed to both
       // calculation handlers.
       this.m_requestManager = rman;
       this.dataSet =  new ReportsDataSet();
       this.xmlOutput = xmlfile;
       this.m_doc = doc;
       this.m_Appendices = Appendices;
       
       // The construction is cast to Construction, and its ActiveBuilding supplies every element
       // collection read below.
       this.m_con = (Construction)this.m_doc.Construction;
       this.m_bld = this.m_con.ActiveBuilding;
       BuildingShell.Selection.FilterManager filterManager = new BuildingShell.Selection.FilterManager(this.m_bld);
       // Two resource readers: m_rm uses the report culture and gives report texts such as section
       // names, while m_rm_software gives the progress messages. InitStrings runs after both
       // exist.
       this.m_rm = new Resourcer(RESOURCE_TYPE.CLIENT, rep_culture);
       this.m_rm_software = new Resourcer(RESOURCE_TYPE.SYSTEM);
       InitStrings();

       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXPOTING"), MESSAGE_TYPE.INFORMATION);

       // These handlers are handed to the composite slab and composite beam result facades, both
       // here in the slab loop and in the check sections near the end.
       this.BmCalcHandler = new BuildingShell.Run.EC4CompositeBeamCalculationHandler(m_con, m_requestManager);
       this.SlCalcHandler = new BuildingShell.Run.EC4CompositeSlabCalculationHandler(m_con,m_requestManager);

       // A single adapter serves every steel profile lookup for bracings, columns and beams.
       BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter steelAdapter = new BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter();
       
#region FILL LEVELS

       // The levels are copied into a list and sorted ascending, so ids follow elevation. For
       // example, levels 6.0, 0.0 and 3.0 give id "1" to 0.0, "2" to 3.0 and "3" to 6.0. A
       // repeated elevation gets a row of its own.
       Levels = new System.Collections.Generic.List<double>(m_con.Informer.GetBuildingLevels());
       Levels.Sort();
       for (int i = 0; i < Levels.Count; i++)
       {
        ReportsDataSet.tblLevelRow rowLevel = (ReportsDataSet.tblLevelRow)dataSet.tblLevel.NewRow();
           
        // Level ids are 1-based strings taken from the sorted position.
        rowLevel.id = Convert.ToString(i + 1);
        rowLevel.level = Levels[i];
        // Every level points to building "1", the only building row, which is added further down.
        rowLevel.buildingId = "1";
        // Each level has two images: the argument true asks for the beams image name and false for
        // the elements image name.
        rowLevel.imageBeamsPath = BuildingKernel.DirectoriesManager.Instance.GetReportsImageName(Levels[i], true);
        rowLevel.imageElementsPath = BuildingKernel.DirectoriesManager.Instance.GetReportsImageName(Levels[i], false);
        
        dataSet.tblLevel.Rows.Add(rowLevel);
       }

#endregion

#region FILL QUAKE

       // The ground category's integer value indexes this array. A value outside 0 to 3 would
       // throw IndexOutOfRangeException.
       string[] groundNames = new string[] { "A", "B", "C", "D" };
       // Quake data that is not QuakeDataEAK2003 is cast to QuakeDataEC8, so any other quake type
       // would throw InvalidCastException there.
       if (m_con.QuakeInfo is BuildingApp.Quake.QuakeDataEAK2003)
       {
           BuildingApp.Quake.QuakeDataEAK2003 quakeEAK = (BuildingApp.Quake.QuakeDataEAK2003)m_con.QuakeInfo;

           ReportsDataSet.tblQuakeDataEAK2003Row rowEak = (ReportsDataSet.tblQuakeDataEAK2003Row)this.dataSet.tblQuakeDataEAK2003.NewRow();

           // regulationId "1" marks EAK2003; the building row uses the same "1" in
           // quakeRegulationId.
           rowEak.id = "1";
           rowEak.regulationId = "1";
           rowEak.a = quakeEAK.Alpha;
           rowEak.importance = quakeEAK.Importance;
           rowEak.q = quakeEAK.Q;
           rowEak.gamma1 = quakeEAK.Gamma1;
           rowEak.theta = quakeEAK.Theta;
           rowEak.groundType = groundNames[(int)quakeEAK.GroundCategory];
           rowEak.zone = quakeEAK.Zone;
             
           this.dataSet.tblQuakeDataEAK2003.Rows.Add(rowEak);
       }
       else
       {
           BuildingApp.Quake.QuakeDataEC8 quakeEC8 = (BuildingApp.Quake.QuakeDataEC8)m_con.QuakeInfo;
           ReportsDataSet.tblQuakeDataEC8Row rowEc8 = (ReportsDataSet.tblQuakeDataEC8Row)this.dataSet.tblQuakeDataEC8.NewRow();

           // regulationId "2" marks EC8, matching the "2" the building row takes for non-EAK2003
           // quake data.
           rowEc8.id = "1";
           rowEc8.regulationId = "2";
           rowEc8.a = quakeEC8.Alpha;
           rowEc8.importance = quakeEC8.Importance;
           rowEc8.qx = quakeEC8.Qx;
           rowEc8.qy = quakeEC8.Qy;
           rowEc8.qz = quakeEC8.Qz;
           // The frame type is stored as the text _gen_frame returns for it.
           rowEc8.frameType = _gen_frame(quakeEC8.FrameType);
           rowEc8.groundType = groundNames[(int)quakeEC8.GroundCategory];

           this.dataSet.tblQuakeDataEC8.Rows.Add(rowEc8);
       }

#endregion

#region FILL SUPPORTS

       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_SUPP"), MESSAGE_TYPE.INFORMATION);
       // Supports are numbered 1 to supNo. Base elements, in the next loop, go into the same table
       // and continue the numbering.
       int supNo = this.m_bld.Supports.NumberOfChildren;
       for (int i = 0; i < supNo; i++)
       {
           Support support = (Support)this.m_bld.Supports[i];
           
           ReportsDataSet.tblSupportRow rowSupp = (ReportsDataSet.tblSupportRow)this.dataSet.tblSupport.NewRow();

           rowSupp.id = Convert.ToString(i + 1);
           rowSupp.name = support.Name;
           // A support's level comes from the Z of its supported node.
           rowSupp.levelId = GetLevelId(support.SupportedNode.Z);
           rowSupp.X = support.SupportedNode.X;
           rowSupp.Y = support.SupportedNode.Y;
           rowSupp.Z = support.SupportedNode.Z;

           // Each restraint flag is stored as byte 1 when set and 0 when free.
           rowSupp.Dx = support.Dx ? (byte)1 : (byte)0;
           rowSupp.Dy = support.Dy ? (byte)1 : (byte)0;
           rowSupp.Dz = support.Dz ? (byte)1 : (byte)0;
           rowSupp.Rx = support.Rx ? (byte)1 : (byte)0;
           rowSupp.Ry = support.Ry ? (byte)1 : (byte)0;
           rowSupp.Rz = support.Rz ? (byte)1 : (byte)0;

           // Spring stiffnesses are copied as they are, whatever the restraint flags say.
           rowSupp.KDx = support.KDx;
           rowSupp.KDy = support.KDy;
           rowSupp.KDz = support.KDz;
           rowSupp.KRx = support.KRx;
           rowSupp.KRy = support.KRy;
           rowSupp.KRz = support.KRz;

           this.dataSet.tblSupport.Rows.Add(rowSupp);
       }

       // Base elements are reported as supports too. Their ids start after the real supports: with
       // 3 supports and 2 base elements the ids are "4" and "5".
       int node_supNo = this.m_bld.BaseElements.NumberOfChildren;
       for (int i = 0; i < node_supNo; i++)
       {
           BaseElement support = (BaseElement)this.m_bld.BaseElements[i];

           ReportsDataSet.tblSupportRow rowSupp = (ReportsDataSet.tblSupportRow)this.dataSet.tblSupport.NewRow();

           rowSupp.id = Convert.ToString(supNo + i + 1);
           rowSupp.name = support.Name;
           // The level and coordinates come from the base element's Node rather than a
           // SupportedNode.
           rowSupp.levelId = GetLevelId(support.Node.Z);
           rowSupp.X = support.Node.X;
           rowSupp.Y = support.Node.Y;
           rowSupp.Z = support.Node.Z;

           rowSupp.Dx = support.Dx ? (byte)1 : (byte)0;
           rowSupp.Dy = support.Dy ? (byte)1 : (byte)0;
           rowSupp.Dz = support.Dz ? (byte)1 : (byte)0;
           rowSupp.Rx = support.Rx ? (byte)1 : (byte)0;
           rowSupp.Ry = support.Ry ? (byte)1 : (byte)0;
           rowSupp.Rz = support.Rz ? (byte)1 : (byte)0;

           rowSupp.KDx = support.KDx;
           rowSupp.KDy = support.KDy;
           rowSupp.KDz = support.KDz;
           rowSupp.KRx = support.KRx;
           rowSupp.KRy = support.KRy;
           rowSupp.KRz = support.KRz;

           this.dataSet.tblSupport.Rows.Add(rowSupp);
       }

#endregion

#region FILL WALLS

       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_WALLS"), MESSAGE_TYPE.INFORMATION);
       // Each shear wall gets one tblWall row, one tblWallArea row per outline point, and at most
       // one tblWallSections row for its section.
       int wallNo = this.m_bld.ShearWalls.NumberOfChildren;
       for (int i = 0; i < wallNo; i++)
       {
           ShearWall wall = (ShearWall)this.m_bld.ShearWalls[i];

           ReportsDataSet.tblWallRow rowWall = (ReportsDataSet.tblWallRow)this.dataSet.tblWall.NewRow();

           rowWall.id = Convert.ToString(i + 1);
           rowWall.name = wall.Name;
           // A wall's level comes from the informer's GetLevelOf, not from a node's Z.
           rowWall.levelId = GetLevelId(m_con.Informer.GetLevelOf(wall));

           // The section is read from the construction's Sections by Section_ID and must be a
           // ShearWallSectionType for the cast to succeed.
           BuildingStruct.Section.ShearWallSectionType section = (BuildingStruct.Section.ShearWallSectionType)this.m_con.Sections[wall.Section_ID];
           rowWall.thickness = section.Thickness;
           rowWall.sectionId = wall.Section_ID;

           // The material is looked up, but only its ID goes into the row.
           BuildingStruct.Material.Material mat = (BuildingStruct.Material.Material)this.m_con.Informer.GetMaterial(wall.Material_ID);
           rowWall.Material = mat.ID;
         

           // The wall row is added before its outline rows, which point back to it through WallId.
           this.dataSet.tblWall.Rows.Add(rowWall);

           // Every point of the wall's _area outline becomes one tblWallArea row, in the order the
           // outline returns them.
           foreach (IPoint p in wall._area)
           {
               ReportsDataSet.tblWallAreaRow rowWallArea = (ReportsDataSet.tblWallAreaRow)this.dataSet.tblWallArea.NewRow();

               rowWallArea.WallId = rowWall.id;
               rowWallArea.X = p.X;
               rowWallArea.Y = p.Y;
               rowWallArea.Z = p.Z;

               this.dataSet.tblWallArea.Rows.Add(rowWallArea);
           }

           // FindById stops duplicates: walls sharing a section produce a single tblWallSections
           // row.
           if (this.dataSet.tblWallSections.FindById(wall.Section_ID) == null)
           {
               ReportsDataSet.tblWallSectionsRow rowWallSect = (ReportsDataSet.tblWallSectionsRow)this.dataSet.tblWallSections.NewRow();
               rowWallSect.Id = wall.Section_ID;
               rowWallSect.Name = m_con.Informer.GetSectionDescription(wall.Section_ID);
               this.dataSet.tblWallSections.Rows.Add(rowWallSect);
           }
       }

#endregion

#region FILL BRACINGS

       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_BRC"), MESSAGE_TYPE.INFORMATION);
       // Each bracing gets one tblBracing row and, if its section is not yet listed, one
       // tblSteelSections row.
       int bracingNo = this.m_bld.Bracings.NumberOfChildren;
       for (int i = 0; i < bracingNo; i++)
       {
           Bracing bracing = (Bracing)this.m_bld.Bracings[i];
           
           ReportsDataSet.tblBracingRow bracingRow = (ReportsDataSet.tblBracingRow)this.dataSet.tblBracing.NewRow();

           bracingRow.id = Convert.ToString(i + 1);
           bracingRow.name = bracing.Name;
           bracingRow.levelId = GetLevelId(m_con.Informer.GetLevelOf(bracing));

           bracingRow.sectionId = bracing.Section_ID;
           // Length is the bracing's ElementsLength, and type holds the enum's name text.
           bracingRow.Length = bracing.ElementsLength;
           bracingRow.type = bracing.Type.ToString();

           this.dataSet.tblBracing.Rows.Add(bracingRow);

           // This progress message is sent once per bracing, even when the section row already
           // exists.
           MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_SSECT"), MESSAGE_TYPE.INFORMATION);
           // tblSteelSections is shared by bracings, columns and beams and keyed by section id.
           // Whoever reaches a section first sets its MemberType: 3 for bracing, 1 for column, 2
           // for beam and 4 for secondary beam. A section first met on a bracing therefore stays 3
           // even if a column uses it later.
           if (dataSet.tblSteelSections.FindById(bracing.Section_ID) == null)
           {
               ReportsDataSet.tblSteelSectionsRow steelRow = (ReportsDataSet.tblSteelSectionsRow)this.dataSet.tblSteelSections.NewRow();
               steelRow.Id = bracing.Section_ID;
               steelRow.Name = m_con.Informer.GetSectionDescription(bracing.Section_ID);
               steelRow.MemberType = 3;

               BuildingKernel.SectionTypeBase sect = (BuildingKernel.SectionTypeBase)this.m_con.Sections[bracing.Section_ID];
               // Profile values are filled only when the section carries a steel profile.
               // Otherwise the row is added with just Id, Name and MemberType.
               if (sect is ISteelProfileContainer)
               {
                   // The profile's catalog and name are the keys for every adapter lookup that
                   // follows.
                   SteelProfileRolled profile = (BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled)(sect as ISteelProfileContainer).ProfileStart;
                   string sProfileName = profile.Name;
                   string sCatalog = profile.Catalog;

                   steelRow.Ax = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ax);
                   steelRow.Ay = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ay);
                   steelRow.Az = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Az);
                   steelRow.h = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.h);

                   // The row's Ix, Iy and Iz receive the adapter's Iy, Iz and Ix attributes, in
                   // that order. Columns and beams use the same mapping below.
                   steelRow.Ix = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iy);
                   steelRow.Iy = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iz);
                   steelRow.Iz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ix);
                   steelRow.Iw = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iw);

                   steelRow.Wely = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wely);
                   steelRow.Welz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Welz);
                   steelRow.Wply = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wply);
                   steelRow.Wplz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wplz);

                   steelRow.IsSteel = 1;
               }
               this.dataSet.tblSteelSections.Rows.Add(steelRow);
           }
       }

#endregion

#region FILL ENUMERATIONS
       
       // Fixed lookup rows. Ids "1", "2" and "3" are the typeId values given below to steel
       // members, concrete beams and composite beams.
       this.dataSet.tblLinearElementType.Rows.Add(new object[]{"1", "Steel"});
       this.dataSet.tblLinearElementType.Rows.Add(new object[]{"2", "Concrete"});
       this.dataSet.tblLinearElementType.Rows.Add(new object[]{"3", "Composite"});

       // Concrete regulation rows. Ids "1" and "2" are the values concreteRegulationId takes
       // further down.
       this.DataSet.tblConcreteRegulation.Rows.Add(new object[] { "1", "Greek", "GR-FEK" });
       this.DataSet.tblConcreteRegulation.Rows.Add(new object[] { "2", "Euro 2", "Eur-FEK" });

#endregion

#region FILL BUILDING
       // The single building row, id "1", is built here but added to its table only after the slab
       // loop, because that loop decides hasCommonUsage and commonBuildingUsage.
       ReportsDataSet.tblBuildingRow buildingRow = (ReportsDataSet.tblBuildingRow)this.dataSet.tblBuilding.NewRow();
       
       buildingRow.id = "1";
       buildingRow.perform_beam_fire = this.m_con.FireData.Check_fire_beams;
       buildingRow.perform_slab_fire = this.m_con.FireData.Check_fire_slabs;
       buildingRow.has_quake = this.m_con.QuakeInfo.UseQuake;
       buildingRow.zone = _gen_zone(this.m_bld.Zone);
       // The same test as the quake branch above, so the id always matches the quake row that was
       // written.
       buildingRow.quakeRegulationId = this.m_con.QuakeInfo is BuildingApp.Quake.QuakeDataEAK2003 ? "1" : "2";

       // Enumerable.First picks the first material of each kind and throws
       // InvalidOperationException when the list is empty, so the construction needs at least one
       // steel, stud, sheet, reinforcement and concrete material.
       string sSteelMatId = System.Linq.Enumerable.First(m_con.Informer.GetMaterialsSteel());
       BuildingStruct.Material.MaterialSteel matSteel = (BuildingStruct.Material.MaterialSteel)m_con.Informer.GetMaterial(sSteelMatId);
       // Each material is cast to its own class so the matching field can be read: Designation for
       // steel, Grade for studs, sheets and reinforcement, StrengthClass for concrete.
       buildingRow.materialSteel = matSteel.Designation;

       string sSteelStudMatId = System.Linq.Enumerable.First(m_con.Informer.GetMaterialsSteelStud());
       BuildingStruct.Material.MaterialStud matStud = (BuildingStruct.Material.MaterialStud)m_con.Informer.GetMaterial(sSteelStudMatId);
       buildingRow.materialConnectors = matStud.Grade;

       string sSteelSheetMatId = System.Linq.Enumerable.First(m_con.Informer.GetMaterialsSteelSheet());
       BuildingStruct.Material.MaterialSteelSheet matSheet = (BuildingStruct.Material.MaterialSteelSheet)m_con.Informer.GetMaterial(sSteelSheetMatId);
       buildingRow.materialSteelSheet = matSheet.Grade;

       string sReinfMatId = System.Linq.Enumerable.First(m_con.Informer.GetMaterialsSteelReinf());
       BuildingStruct.Material.MaterialReinforcement matReinf = (BuildingStruct.Material.MaterialReinforcement)m_con.Informer.GetMaterial(sReinfMatId);
       buildingRow.materialReinforcements = matReinf.Grade;

       string sConcreteMatId = System.Linq.Enumerable.First(m_con.Informer.GetMaterialsConcrete());
       BuildingStruct.Material.MaterialConcrete matConcr = (BuildingStruct.Material.MaterialConcrete)m_con.Informer.GetMaterial(sConcreteMatId);
       buildingRow.materialConcrete = matConcr.StrengthClass;

       buildingRow.imagePath = BuildingKernel.DirectoriesManager.Instance.GetReportsImageName();
       buildingRow.imageSupportsPath = BuildingKernel.DirectoriesManager.Instance.GetReportsImageNameSupports();
       // The supports legend is text built by _generate_supports_legend from the construction's
       // informer.
       buildingRow.supports_legend = this._generate_supports_legend(m_con.Informer);


       buildingRow.desiredFireResistanceTime = m_con.FireData.Time;

       // This flag comes from the analysis configuration, not from the construction.
       buildingRow.take_y_in_spectral = BasicOperations.ConfigurationAdapter.AnalysisAdapter.Enable_Y_Modes;

       // An unprotected building gets an empty fireProtectionId and no fire row. Any other
       // protection type adds one tblFireData row with id "1".
       if (m_con.FireData.FireProtectionType == BuildingApp.Fire.FIRE_PROTECTION.UNPROTECTED)
       {
           buildingRow.fireProtectionId = "";
       }
       else
       {
           ReportsDataSet.tblFireDataRow firerow = (ReportsDataSet.tblFireDataRow)dataSet.tblFireData.NewRow();
           // The chained assignment gives "1" to both the fire row's id and the building's
           // fireProtectionId.
           firerow.id = buildingRow.fireProtectionId = "1";
           firerow.buildingId = "1";
           // isPaintProtection is true only for CONTOUR protection.
           firerow.isPaintProtection = (m_con.FireData.FireProtectionType == BuildingApp.Fire.FIRE_PROTECTION.CONTOUR);
           firerow.description = m_con.FireData.Description;
           dataSet.tblFireData.Rows.Add(firerow);
       }

       // The building row points to the enumeration row of its norm above: "1" for the Greek
       // norm and "2" for Eurocode 2. Any other norm leaves concreteRegulationId unset.
       if (m_con.ConcreteDesignData.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EKOS)
       {
           buildingRow.concreteRegulationId = "1";
       }
       else if (m_con.ConcreteDesignData.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EC)
       {
           buildingRow.concreteRegulationId = "2";
       }

#endregion

#region FILL SLABS
       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_SLAB"), MESSAGE_TYPE.INFORMATION);
       // hasCommonSlabType starts true and is cleared as soon as two neighbouring slabs differ in
       // SlabType. Checking neighbours is enough, since equal pairs chain together. For example,
       // types A, A, B turn it false at i = 2.
       bool hasCommonSlabType = true;
       // Sheet and support counters start at 0 and are pre-incremented, so the first ids handed
       // out are "1".
       const int startCountersFrom = 0;
       int sheetId = startCountersFrom, slabModelId = startCountersFrom;
       
       int slabNo = this.m_bld.Slabs.NumberOfChildren;
       for (int i = 0; i < slabNo; i++)
       {
           Slab slab = (Slab)this.m_bld.Slabs[i];

           ReportsDataSet.tblSlabRow slabRow = (ReportsDataSet.tblSlabRow)this.dataSet.tblSlab.NewRow();

           // Once a difference is found, the neighbour comparison is no longer made.
           if ((hasCommonSlabType) && i > 0)
           {
               Slab prevSlab = (Slab)this.m_bld.Slabs[i - 1];
               if (prevSlab.SlabType != slab.SlabType)
               {
                   hasCommonSlabType = false;
               }
           }

           slabRow.id = Convert.ToString(i + 1);
           slabRow.name = slab.Name;
           slabRow.isRoof = slab.Roof_Or_Floor == EnumsSC.ROOF_OR_FLOOR.ROOF;
           if (slab.RoofType == EnumsSC.ROOF_TYPE.H)
           {
               slabRow.roof_type = NAME_ROOF_TYPE_H;
           }
           else if (slab.RoofType == EnumsSC.ROOF_TYPE.I)
           {
               slabRow.roof_type = NAME_ROOF_TYPE_I;
           }

           // Usage is the text StringFromType gives for the slab type.
           slabRow.usage = StringFromType(slab.SlabType);
            
           BuildingStruct.Material.Material mat = (BuildingStruct.Material.Material)this.m_con.Informer.GetMaterial(slab.Material_ID);
           slabRow.Material = mat.ID;
           // Concrete self-weight is flagged only for composite slabs.
           slabRow.hasConcreteSelfWeight = (slab is BuildingStruct.CompositeSlab);

           // User extra loads are stored apart from the regulation loads computed just below.
           slabRow.UserG = slab.XtraG;
           slabRow.UserSn = slab.XtraSn;
           slabRow.UserQ = slab.XtraQ;

           slabRow.ConcreteSelfWeight = BuildingShell.Classes.Elements.Operation_InternalRegulationLoads.GetSlabConcreteSelfWeight(m_con,slab);
           slabRow.Q = BuildingShell.Classes.Elements.Operation_InternalRegulationLoads.GetSlabQ(slab);
           slabRow.G = BuildingShell.Classes.Elements.Operation_InternalRegulationLoads.GetSlabG();
           slabRow.Sn = BuildingShell.Classes.Elements.Operation_InternalRegulationLoads.GetSlabSnow(m_con, slab);
           // hasSnow is true when the absolute total snow load is strictly greater than the
           // absolute total Q. For example, Q 2.0 and snow 2.5 give true, while equal values give
           // false.
           slabRow.hasSnow = Math.Abs(BuildingShell.Classes.Elements.Operation_InternalRegulationLoads.GetSlabTotalQ(slab)) < 
               Math.Abs(BuildingShell.Classes.Elements.Operation_InternalRegulationLoads.GetSlabTotalSnow(m_con, slab));

           double levelParent = m_con.Informer.GetLevelOf(slab);
           // A slab's level comes from GetLevelOf and then GetLevelId, like walls, bracings,
           // columns and beams.
           slabRow.levelId = GetLevelId(levelParent); 
            
           slabRow.sectionId = slab.Section_ID;
           slabRow.sectionName = m_con.Informer.GetSectionDescription(slab.Section_ID);

           if (slab is BuildingStruct.CompositeSlab)
           {
               BuildingStruct.CompositeSlab cslab = (BuildingStruct.CompositeSlab)slab;
               BuildingStruct.Section.CompositeSlabSectionType section = (BuildingStruct.Section.CompositeSlabSectionType)this.m_con.Sections[cslab.Section_ID];
               // Only composite slabs built on iron sheet get a tblSheetInfo row. Other composite
               // slabs get an empty sheetId.
               if (section.ConcreteConstructionMethod == EnumsSC.CONSTRUCTION_METHOD.IRON_SHEET)
               {
                   ReportsDataSet.tblSheetInfoRow sheetRow = (ReportsDataSet.tblSheetInfoRow)this.dataSet.tblSheetInfo.NewRow();
                   // Sheet ids count across all slabs, so each sheet row is unique.
                   sheetRow.id = Convert.ToString(++sheetId);
                   sheetRow.H = section.ISheet_H;
                   sheetRow.tw = section.ISheet_tw;
                   sheetRow.bwc = section.ISheet_bwc;
                   sheetRow.bwe = section.ISheet_bwe;
                   sheetRow.t = section.ISheet_t;
                   sheetRow.Ap = section.ISheet_Aeff;
                   sheetRow.Iy = section.ISheet_Iy_eff;
                   sheetRow.y0 = section.ISheet_zG_eff;
                   sheetRow.m = section.ISheet_m;
                   sheetRow.k = section.ISheet_k;
                   sheetRow.Mrd_plus = section.ISheet_Mpos;
                   sheetRow.Mrd_minus = section.ISheet_Mneg;
                   
                   this.dataSet.tblSheetInfo.Rows.Add(sheetRow);
                   slabRow.sheetId = Convert.ToString(sheetId);
                   // A slab model row is made only when the composite slab results are current.
                   // Otherwise modelId stays empty, and the checks section later finds no model
                   // for that slab.
                   BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade slabRes = new BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade(cslab, this.SlCalcHandler);
                   if (slabRes.ResultsAreCurrent)
                   {
                       ReportsDataSet.tblSlabModelRow modelRow = (ReportsDataSet.tblSlabModelRow)this.dataSet.tblSlabModel.NewRow();

                       // The model row reuses the sheet row's id. checks_id starts empty and is
                       // set in the composite slab checks section.
                       modelRow.id = sheetRow.id;
                       modelRow.Length = slabRes.GetModelLen();
                       modelRow.checks_id = "";
                       this.dataSet.tblSlabModel.Rows.Add(modelRow);

                       // modelId links the slab to its model. The checks section follows the
                       // "tblSlabModel_tblSlab" relation back to this row.
                       slabRow.modelId = modelRow.id;

                       // Each support position of the model becomes a tblSlabSupport row. The id
                       // counter runs across all slabs: slabs with 3 and 2 supports get ids 1 to 3
                       // and 4 to 5.
                       double[] supr = slabRes.GetModelSupports();
                       for (int k = 0; k < supr.Length; k++)
                       {
                           ReportsDataSet.tblSlabSupportRow slabSupportRow = (ReportsDataSet.tblSlabSupportRow)this.dataSet.tblSlabSupport.NewRow();

                           slabSupportRow.id = Convert.ToString(++slabModelId);
                           slabSupportRow.x = supr[k];
                           slabSupportRow.slabModelId = modelRow.id;
                           this.dataSet.tblSlabSupport.Rows.Add(slabSupportRow);
                       }
                   }
                   else
                   {
                       slabRow.modelId = "";
                   }
               }
               else
               {
                   slabRow.sheetId = "";
               }

               // Reinforcement data comes from the composite slab section. Layer 3 stores only its
               // designation and position.
               slabRow.As1 = section.ArmatureAs1;
               slabRow.As1Designation = section.ArmatureL1Designation;
               slabRow.As1Pos = section.Armature1Pos;
               slabRow.As2 = section.ArmatureAs2;
               slabRow.As2Designation = section.ArmatureL2Designation;
               slabRow.As2Pos = section.Armature2Pos;
               slabRow.As3Designation = section.ArmatureL3Designation;
               slabRow.As3Pos = section.Armature3Pos;
               slabRow.thickness = section.Thickness;
               slabRow.isComposite = true;
           }
           else
           {
               // A non-composite slab needs a PlateSectionTypeBase section. Its reinforcement
               // columns get 0 or empty strings and it has no sheet or model link.
               BuildingStruct.Slab slb = (BuildingStruct.Slab)slab;
               BuildingStruct.Section.PlateSectionTypeBase section = (BuildingStruct.Section.PlateSectionTypeBase)this.m_con.Sections[slb.Section_ID];
               slabRow.thickness = section.Thickness;
               slabRow.isComposite = false;
               slabRow.As1 = 0;
               slabRow.As1Designation = "";
               slabRow.As1Pos = 0;
               slabRow.As2 = 0;
               slabRow.As2Designation = "";
               slabRow.As2Pos = 0;
               slabRow.As3Designation = "";
               slabRow.As3Pos = 0;
               slabRow.sheetId = "";
               slabRow.modelId = "";
           }
           slabRow.Lx = slab.Lx;
           slabRow.Ly = slab.Ly;
           slabRow.DirX = -2.34;

           // The slab row is added before its outline rows, which point back to it through SlabId.
           this.dataSet.tblSlab.Rows.Add(slabRow);

           foreach (IPoint p in slab._area)
           {
               ReportsDataSet.tblSlabAreaRow slabArea = (ReportsDataSet.tblSlabAreaRow)this.dataSet.tblSlabArea.NewRow();

               slabArea.SlabId = slabRow.id;
               slabArea.X = p.X;
               slabArea.Y = p.Y;
               slabArea.Z = p.Z;
               this.dataSet.tblSlabArea.Rows.Add(slabArea);
           }
       }

       // With no slabs, hasCommonUsage stays true while commonBuildingUsage is set to an empty
       // string.
       buildingRow.hasCommonUsage = hasCommonSlabType;

       if (hasCommonSlabType && slabNo > 0)
       {
           // When every slab has the same type, the last slab's type stands for them all.
           Slab prevSlab = (Slab)this.m_bld.Slabs[slabNo - 1];
           buildingRow.commonBuildingUsage = StringFromType(prevSlab.SlabType);
       }
       else
       {
           buildingRow.commonBuildingUsage = "";
       }

       // Only now is the building row complete and added.
       this.dataSet.tblBuilding.Rows.Add(buildingRow);

#endregion

#region FILL COLUMNS & LOAD CASES #1-PART

       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_COL"), MESSAGE_TYPE.INFORMATION); 
       // loadNo numbers tblLC rows across both columns and beams, so load case ids never repeat.
       // lcColumnNo numbers only the column link rows.
       int loadNo = 0;
       int lcColumnNo = 0;
       int columnNo = this.m_bld.Columns.NumberOfChildren;

       for (int i = 0; i < columnNo; i++)
       {
           Column column = (Column)this.m_bld.Columns[i];
           int lcNo = column.LoadingCases.NumberOfChildren;
           // Per column, wx adds what SumLdcLoads returns for G loads, wy for Q loads and wz for T
           // loads over all its loading cases. wz is stored as DT. For example, G sums of 1.5 and
           // 2.0 give wx = 3.5.
           double wx = 0.0, wy = 0.0, wz = 0.0;
           ReportsDataSet.tblColumnRow columnRow = (ReportsDataSet.tblColumnRow)this.dataSet.tblColumn.NewRow();
           for (int j = 0; j < lcNo; j++)
           {
               LinearLoadingCase alc = (LinearLoadingCase)column.LoadingCases[j];
               wx += SumLdcLoads(alc, EnumsSC.LOAD_TYPE.G);
               wy += SumLdcLoads(alc, EnumsSC.LOAD_TYPE.Q);
               wz += SumLdcLoads(alc, EnumsSC.LOAD_TYPE.T);
               // Every loading case of a column becomes one tblLC row plus one tblLC_Column link
               // row. The link's cId is the column's 1-based index, which equals columnRow.id set
               // after this loop.
               ReportsDataSet.tblLCRow loadCaseRow = (ReportsDataSet.tblLCRow)this.dataSet.tblLC.NewRow();
               loadCaseRow.id = Convert.ToString(++loadNo);
               loadCaseRow.type = LoadType(alc.LoadType);
               loadCaseRow.name = alc.Name;
               this.dataSet.tblLC.Rows.Add(loadCaseRow);
               
               ReportsDataSet.tblLC_ColumnRow loadCaseApplicationRow = (ReportsDataSet.tblLC_ColumnRow)this.dataSet.tblLC_Column.NewRow();
               loadCaseApplicationRow.id = Convert.ToString(++lcColumnNo);
               loadCaseApplicationRow.cId = Convert.ToString(i + 1);
               loadCaseApplicationRow.lcId = loadCaseRow.id;
               this.dataSet.tblLC_Column.Rows.Add(loadCaseApplicationRow);

               // Automatic loading cases get no point or distributed load rows. For the others,
               // loadNo is the id just given to this case's tblLC row.
               if (!(alc is AutomaticLinearLoadingCase))
               {
                   AppendConcentratedLoads(alc, loadNo);
                   AppendDistributedLoads(alc, loadNo);
               }
           }
           // The column row is filled after its loading cases because the load totals are only
           // known then.
           columnRow.id = Convert.ToString(i + 1);
           double levelParent = m_con.Informer.GetLevelOf(column);
           columnRow.levelId = GetLevelId(levelParent);
           columnRow.name = column.Name;
           columnRow.wx = wx;
           columnRow.wy = wy;
           columnRow.DT = wz;
           columnRow.Length = column.Length();
           // All columns take typeId "1", the Steel row of tblLinearElementType.
           columnRow.typeId = "1";
           columnRow.sectionId = column.Section_ID;
           columnRow.sectionName = m_con.Informer.GetSectionDescription(column.Section_ID);
           // materialName holds the material id, not a looked-up name.
           columnRow.materialName = column.Material_ID;
           columnRow.axialRotation = column.RotationAngle;
           columnRow.X1 = column.Line.SNode.X;
           columnRow.Y1 = column.Line.SNode.Y;
           columnRow.Z1 = column.Line.SNode.Z;
           columnRow.X2 = column.Line.ENode.X;
           columnRow.Y2 = column.Line.ENode.Y;
           columnRow.Z2 = column.Line.ENode.Z;
           // The start and end node constraints give six 0/1 flags each, on the same pattern as
           // the supports.
           BuildingBasicStructuralElements.Constraint constrStart = column.GetConstraintOnStartNode();
           columnRow.Dx1 = constrStart.Dx ? (byte)1 : (byte)0;
           columnRow.Dy1 = constrStart.Dy ? (byte)1 : (byte)0;
           columnRow.Dz1 = constrStart.Dz ? (byte)1 : (byte)0;
           columnRow.Rx1 = constrStart.Rx ? (byte)1 : (byte)0;
           columnRow.Ry1 = constrStart.Ry ? (byte)1 : (byte)0;
           columnRow.Rz1 = constrStart.Rz ? (byte)1 : (byte)0;
           BuildingBasicStructuralElements.Constraint constrEnd = column.GetConstraintOnEndNode();
           columnRow.Dx2 = constrEnd.Dx ? (byte)1 : (byte)0;
           columnRow.Dy2 = constrEnd.Dy ? (byte)1 : (byte)0;
           columnRow.Dz2 = constrEnd.Dz ? (byte)1 : (byte)0;
           columnRow.Rx2 = constrEnd.Rx ? (byte)1 : (byte)0;
           columnRow.Ry2 = constrEnd.Ry ? (byte)1 : (byte)0;
           columnRow.Rz2 = constrEnd.Rz ? (byte)1 : (byte)0;
           this.dataSet.tblColumn.Rows.Add(columnRow);

           // Only steel columns add a steel section row, with MemberType 1, and only if no earlier
           // bracing or column has added that section.
           if (column is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn && dataSet.tblSteelSections.FindById(column.Section_ID) == null)
           {
               ReportsDataSet.tblSteelSectionsRow steelRow = (ReportsDataSet.tblSteelSectionsRow)this.dataSet.tblSteelSections.NewRow();
               steelRow.Id = column.Section_ID;
               // The section row reuses the description already stored on the column row.
               steelRow.Name = columnRow.sectionName;
               steelRow.MemberType = 1;

               SteelProfileRolled profile = (BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled)(m_con.Informer.GetSection(column.Section_ID) as ISteelProfileContainer).ProfileStart;
               string sProfileName = profile.Name;
               string sCatalog = profile.Catalog;

               steelRow.Ax = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ax);
               steelRow.Ay = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ay);
               steelRow.Az = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Az);
               steelRow.h = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.h);

               steelRow.Ix = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iy);
               steelRow.Iy = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iz);
               steelRow.Iz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ix);
               steelRow.Iw = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iw);

               steelRow.Wely = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wely);
               steelRow.Welz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Welz);
               steelRow.Wply = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wply);
               steelRow.Wplz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wplz);

               steelRow.IsSteel = 1;
               this.dataSet.tblSteelSections.Rows.Add(steelRow);
           }
       }
#endregion 
      
#region FILL BEAMS & LOAD CASES #2-PART

       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_BM"), MESSAGE_TYPE.INFORMATION);
       int beamNo = this.m_bld.Beams.NumberOfChildren;
       // loadBeamNo numbers only the beam link rows. Load case ids keep counting from where the
       // columns stopped.
       int loadBeamNo = 0;
       // The model keeps its concrete beams apart (Building.ConcreteBeams); they follow the others.
       for (int i = 0; i < beamNo + this.m_bld.ConcreteBeams.NumberOfChildren; i++)
       {
           // Indexes below beamNo read Beams, the rest read ConcreteBeams. With 4 beams and 2
           // concrete beams, i = 4 and 5 read ConcreteBeams[0] and [1] and get ids "5" and "6".
           Beam beam = (Beam)(i < beamNo ? this.m_bld.Beams[i] : this.m_bld.ConcreteBeams[i - beamNo]);
           int lcNo = beam.LoadingCases.NumberOfChildren;
           double wz = 0.0;
           ReportsDataSet.tblBeamRow beamRow = (ReportsDataSet.tblBeamRow)this.dataSet.tblBeam.NewRow();
           for (int j = 0; j < lcNo; j++)
           {
               LinearLoadingCase alc = (LinearLoadingCase)beam.LoadingCases[j];

               // Beams total only their T loads, stored as DT.
               wz += SumLdcLoads(alc, EnumsSC.LOAD_TYPE.T);
               ReportsDataSet.tblLCRow loadCaseRow = (ReportsDataSet.tblLCRow)this.dataSet.tblLC.NewRow();
                
               loadCaseRow.id = Convert.ToString(++loadNo);
               loadCaseRow.name = alc.Name;
               loadCaseRow.type = LoadType(alc.LoadType);
               this.dataSet.tblLC.Rows.Add(loadCaseRow);

               ReportsDataSet.tblLC_BeamRow loadCaseApplicationRow = (ReportsDataSet.tblLC_BeamRow)this.dataSet.tblLC_Beam.NewRow();
               loadCaseApplicationRow.id = Convert.ToString(++loadBeamNo);
               // bId is i + 1, the same value beamRow.id gets below.
               loadCaseApplicationRow.bId = Convert.ToString(i + 1);
               loadCaseApplicationRow.lcId = loadCaseRow.id;
               this.dataSet.tblLC_Beam.Rows.Add(loadCaseApplicationRow);

               if (!(alc is AutomaticLinearLoadingCase))
               {
                   AppendConcentratedLoads(alc, loadNo);
                   AppendDistributedLoads(alc, loadNo);

               }
           }

           beamRow.id = Convert.ToString(i + 1);
           double levelParent = this.m_con.Informer.GetLevelOf(beam);
           beamRow.levelId = GetLevelId(levelParent);
           beamRow.name = beam.Name;
           beamRow.sectionId = beam.Section_ID;
           beamRow.DT = wz;
           beamRow.Length = beam.Length();
           // Concrete beams take typeId "2" and a section name from the report resources chosen by
           // profile class. They add no steel section row.
           if (beam is ConcreteBeam)
           {
               BuildingStruct.Section.ConcreteBeamSection section = (BuildingStruct.Section.ConcreteBeamSection)this.m_con.Informer.GetSection(beam.Section_ID);
               if (section.Profile is BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH)
               {
                   beamRow.sectionName = this.m_rm.GetResourceString("NAME_SECT_ORTHOG");
               }
               if (section.Profile is BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU)
               {
                   beamRow.sectionName = this.m_rm.GetResourceString("NAME_SECT_T");
               }
               else
               {
                   beamRow.sectionName = "";
               }
               beamRow.typeId = "2";
           }
           else
           {
               beamRow.sectionName = this.m_con.Informer.GetSectionDescription(beam.Section_ID);
               // Other beams use typeId "1" if they are SteelBeam and "3" otherwise, and share the
               // steel section table with bracings and columns.
               if (beam is SteelBeam)
               {
                   beamRow.typeId = "1";
               }
               else
               {
                   beamRow.typeId = "3";
               }

               if (dataSet.tblSteelSections.FindById(beam.Section_ID) == null)
               {
                   ReportsDataSet.tblSteelSectionsRow steelRow = (ReportsDataSet.tblSteelSectionsRow)this.dataSet.tblSteelSections.NewRow();
                   steelRow.Id = beam.Section_ID;
                   steelRow.Name = beamRow.sectionName;
                   // MemberType is 2 for a beam and 4 when the beam is SECONDARY, but only for the
                   // first user of the section.
                   steelRow.MemberType = 2;

                   if (beam.BeamType == BEAM_TYPE.SECONDARY)
                   {
                       steelRow.MemberType = 4;
                   }

                   SteelProfileRolled profile = (BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled)(m_con.Informer.GetSection(beam.Section_ID) as ISteelProfileContainer).ProfileStart;
                   string sProfileName = profile.Name;
                   string sCatalog = profile.Catalog;

                   steelRow.Ax = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ax);
                   steelRow.Ay = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ay);
                   steelRow.Az = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Az);
                   steelRow.h = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.h);

                   steelRow.Ix = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iy);
                   steelRow.Iy = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iz);
                   steelRow.Iz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Ix);
                   steelRow.Iw = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Iw);

                   steelRow.Wely = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wely);
                   steelRow.Welz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Welz);
                   steelRow.Wply = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wply);
                   steelRow.Wplz = steelAdapter.GetProfileAttribute(sCatalog, sProfileName, ProfileAttribute.Wplz);


                   // IsSteel separates steel beams (1) from the other non-concrete beams (0) that
                   // share the same table.
                   if (beam is SteelBeam)
                   {
                       steelRow.IsSteel = 1;
                   }
                   else
                   {
                       steelRow.IsSteel = 0;
                   }
                   this.dataSet.tblSteelSections.Rows.Add(steelRow);
               }
           }
           // BeamTypeId stores the enum's name text.
           beamRow.BeamTypeId = beam.BeamType.ToString();
           BuildingStruct.Material.Material mat = (BuildingStruct.Material.Material)m_con.Informer.GetMaterial(beam.Material_ID);
           beamRow.sectionName = this.m_con.Informer.GetSectionDescription(beam.Section_ID);
           beamRow.materialName = beam.Material_ID;
           beamRow.axialRotation = beam.RotationAngle;
           beamRow.X1 = beam.Line.SNode.X;
           beamRow.Y1 = beam.Line.SNode.Y;
           beamRow.Z1 = beam.Line.SNode.Z;
           beamRow.X2 = beam.Line.ENode.X;
           beamRow.Y2 = beam.Line.ENode.Y;
           beamRow.Z2 = beam.Line.ENode.Z;
           // Each end is a single 0/1 flag saying whether its constraint isFixed, instead of six
           // separate flags.
           beamRow.Fixed1 = beam.GetConstraintOnStartNode().isFixed() ? (byte)1 : (byte)0;
           beamRow.Fixed2 = beam.GetConstraintOnEndNode().isFixed() ? (byte)1 : (byte)0;
           this.dataSet.tblBeam.Rows.Add(beamRow);
       }

#endregion

#region CREATE COMBINATIONS
       // Combination tables are built only after all element and load-case rows exist. Each
       // builder is called once with true and once with false.
       CreateCombinTables(true);
       CreateCombinTables(false);

       CreateBeamCombinTables(true);
       CreateBeamCombinTables(false);

       CreateCombinTablesMixte(true);
       CreateCombinTablesMixte(false);
#endregion

#region FILL COMP SLABS
       
       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_SLAB"), MESSAGE_TYPE.INFORMATION);
       // Composite slab check ids count from 1 over only the slabs that reach a checks row.
       int compslcId = 0;
       for (int i = 0; i < slabNo; i++)
       {
           Slab sl = (Slab)this.m_bld.Slabs[i];
           // A slab is skipped unless it is a CompositeSlab with current results.
           CompositeSlab compSlab = sl as CompositeSlab;
           if (compSlab == null) continue;

           BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade res = new BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade(compSlab, this.SlCalcHandler);
           if (!(res.ResultsAreCurrent)) continue;

           // Slab ids were given as i + 1 in the same order in the first slab loop, so index i
           // finds its own row here.
           ReportsDataSet.tblSlabRow[] slabRows = (ReportsDataSet.tblSlabRow[])this.dataSet.tblSlab.Select(
                                                                            "id='" + (i + 1) + "'");
           if (slabRows == null)
           {
               MessageBroadcaster.AddMessage("No slab found with id=" + (i + 1), MESSAGE_TYPE.ERROR);
               continue;
           }

           // The model row is found through the relation from the slab's modelId. A slab without a
           // model is reported as an error and gets no checks row.
           ReportsDataSet.tblSlabModelRow smr = (ReportsDataSet.tblSlabModelRow)slabRows[0].GetParentRow("tblSlabModel_tblSlab");
           if (smr == null)
           {
               MessageBroadcaster.AddMessage("No slab model found with id=" + slabRows[0].modelId, MESSAGE_TYPE.ERROR); 
               continue;
           }

           ReportsDataSet.tblCompositeSlabChecksRow row = (ReportsDataSet.tblCompositeSlabChecksRow)this.dataSet.tblCompositeSlabChecks.NewRow();

           MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_CMB"), MESSAGE_TYPE.INFORMATION);

           row.id = Convert.ToString(++compslcId);
           // The model row is linked to its checks row, and AcceptChanges commits that edit on the
           // row.
           smr.checks_id = row.id;
           smr.AcceptChanges();

           var bendInfo = res.GetMaxBendingResConstruction();
           row.bendingConstr = bendInfo.Result;
           // Construction-stage results take their combination id from Get_Constr_Slab_CombinID
           // and composite-stage results from Get_Mixte_CombinID.
           row.bendingConstr_combinationId = Get_Constr_Slab_CombinID(bendInfo);

           var defInfo = res.GetMaxDeformationResConstruction();
           row.deformationConstr = defInfo.Result;
           row.deformationConstr_combinationId = Get_Constr_Slab_CombinID(defInfo);

           defInfo = res.GetMaxDeformationResMixte();
           row.deformationMixte = defInfo.Result;
           row.deformationMixte_combinationId = Get_Mixte_CombinID(defInfo);

           var longShearInfo = res.GetMaxLongShearResMixte();
           var bendingShear = res.GetMaxBendingAndShearResMixte();
           // The ULS value is the largest of long shear, Delta and Kappa, along with the
           // combination of whichever result gave it. For example, long shear 0.8, Delta 0.6 and
           // Kappa 0.9 give 0.9 from the bending-and-shear result; on a tie the bending-and-shear
           // result wins.
           double longBendShear = Math.Max(bendingShear.Delta, bendingShear.Kappa);

           if (longShearInfo.Result > longBendShear)
           {
               row.ulsMixte = longShearInfo.Result;
               row.ulsMixte_combinationId = Get_Mixte_CombinID(longShearInfo);
           }
           else
           {
               row.ulsMixte = longBendShear;
               row.ulsMixte_combinationId = Get_Mixte_CombinID(bendingShear);
           }

           var reinfMinInfo = res.GetWorseReinforcementRes();

           BuildingStruct.Section.CompositeSlabSectionType sect = (BuildingStruct.Section.CompositeSlabSectionType)this.m_con.Sections[compSlab.Section_ID];
           bool hasLong1 = sect.HasReinfLong1;
           bool hasLong2 = sect.HasReinfLong2;
           bool hasTrans1 = sect.HasReinfTrans1;
           bool hasTrans2 = sect.HasReinfTrans2;

           // A spacing check passes when every layer the section actually has passes, and a
           // missing layer counts as passing. For example, with no second longitudinal layer, only
           // Long1 decides.
           row.reinf_long_distancePass = (reinfMinInfo.Long1_dimensions_ok || !hasLong1) && (reinfMinInfo.Long2_dimensions_ok || !hasLong2);
           row.reinf_long_percentagePass = reinfMinInfo.Long_percentage_ok;
           row.reinf_trans_distancePass = (reinfMinInfo.Trans1_dimensions_ok || !hasTrans1) && (reinfMinInfo.Trans2_dimensions_ok || !hasTrans2);
           row.reinf_trans_percentagePass = reinfMinInfo.Trans_percentage_ok;

           if (res.HasFire())
           {
               var fireRes = res.GetWorseFireRes();
               // fireRatio is achieved fire time over required time; 90 over 60 gives 1.5. A
               // required time of 0 stores 0 instead of dividing.
               row.fireRatio = (m_con.FireData.Time != 0d) ? (fireRes.Time / m_con.FireData.Time) : 0d;
               row.fireGeometryChecksPass = fireRes.GeometryOk;
               row.fire_checked = true;
           }
           else
           {
               // Without fire results the fire columns are set to 0 and false, so the row has no
               // unset values.
               row.fireRatio = 0;
               row.fireGeometryChecksPass = false;
               row.fire_checked = false;
           }
           this.dataSet.tblCompositeSlabChecks.Rows.Add(row);
       }
#endregion

#region FILL COMP BEAMS
       MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXP_COMPBM"), MESSAGE_TYPE.INFORMATION);

       int compBeamId = 0;
       // Only the Beams collection is scanned, so i + 1 matches the ids given to those beams in
       // the beam loop.
       for (int i = 0; i < beamNo; i++)
       {
           var beam = (Beam)this.m_bld.Beams[i];
           CompositeBeam comp = beam as CompositeBeam;
           if (comp == null) continue;

           BuildingShell.Elements.CompositeBeamManager hlp = new BuildingShell.Elements.CompositeBeamManager(m_con, comp);
           // A composite beam is skipped if the manager says it cannot run with user extras, or if
           // its results are not current.
           if (!hlp.CanRunBeam_WithUserXtras(true)) continue;

           BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade res = new BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade(comp, this.BmCalcHandler);
           if (!(res.ResultsAreCurrent)) continue;

           ReportsDataSet.tblCompositeBeamModelRow cbm = (ReportsDataSet.tblCompositeBeamModelRow)this.dataSet.tblCompositeBeamModel.NewRow();
           cbm.id = Convert.ToString(++compBeamId);
           // The model row, its checks_id and the checks row share one id, so each model maps to
           // exactly one checks row.
           cbm.checks_id = cbm.id;

           cbm.connectorsH = comp.ConnectorTotalHeight;
           cbm.connectorsDiameter = comp.ConnectorBodyDiameter;
           cbm.connectorsName = comp.ConnectorID;
           cbm.nofSpans = res.GetSpanNo();

           // The model row is added before the beam lookup. If no beam row is found, the model row
           // stays in the table without a beam pointing to it.
           this.dataSet.tblCompositeBeamModel.Rows.Add(cbm);

           string bfilt = "id='" + (i + 1) + "'";
           var checks = (ReportsDataSet.tblBeamRow[])this.dataSet.tblBeam.Select(bfilt);
           if (checks == null || checks.Length == 0)
           {
               MessageBroadcaster.AddMessage("No beam found with id=" + (i + 1), MESSAGE_TYPE.ERROR);
               continue;
           }
           // The beam row is linked to its model, and AcceptChanges commits that edit on the row.
           checks[0].compositeBeamModelId = cbm.id;
           checks[0].AcceptChanges();

           ReportsDataSet.tblCompositeBeamChecksRow checksRow = (ReportsDataSet.tblCompositeBeamChecksRow)this.dataSet.tblCompositeBeamChecks.NewRow();
           checksRow.id = cbm.id;

           var ans1 = res.GetMaxConnectorsResults();
           var ans2 = res.GetMaxConnectorsCheckResults();
           var geomChecks = res.GetGeomConnectorChecks();
           // The geometry flag starts true and turns false at the first failing check; an empty
           // list leaves it true.
           checksRow.connectorsGeomChecksPass = true;
           foreach (EC4CompositeProc.EC4_GeomConnectorCheck check in geomChecks)
           {
               if (!check.Pass)
               {
                   checksRow.connectorsGeomChecksPass = false;
                   break;
               }
           }
           // The connector ratio is Needed / User. For example, 12 needed over 10 placed gives
           // 1.2, which fails; only a ratio of 1.0 or less is stored as all checks passing, as in
           // the results views. With User = 0 the double division gives infinity or NaN, which fails.
           checksRow.connectorsRatio = ans2.Needed / ans2.User;
           checksRow.connectorsAllChecksPass = checksRow.connectorsRatio <= 1.0;
           checksRow.connectors_aa_bb = ans1.Result;
           checksRow.connectors_aa_bb_CombinationId = Get_Mixte_CombinID(ans1);

           if (res.HasFire())
           {
               ans2 = res.GetFireMaxConnectorsCheckResults();
               // The fire connector ratio follows the same Needed / User division, using the fire
               // results.
               checksRow.fire_connectorsRatio = ans2.Needed / ans2.User;
               checksRow.fire_checked = true;
           }
           else
           {
               checksRow.fire_connectorsRatio = 0.0;
               checksRow.fire_checked = false;
           }
           // ans1 is reused for several results, and each combination id comes from the same
           // result object as its value.
           ans1 = res.GetMaxLTBConstructionResults();
           checksRow.ltb_construction = ans1.Result;
           checksRow.ltb_construction_CombinationId = Get_Constr_Beam_CombinID(ans1);

           var ans3 = res.GetMaxReinforcementsResistanceResults();
           // Needed and existing reinforcement are both stored so the report can compare them.
           checksRow.needed_reinforcement = ans3.Needed_reinf;
           checksRow.existent_reinforcement = ans3.Existent_reinf;

           var ans4 = res.GetMaxBendingAndShearResults();
           checksRow.ratio_mixte = ans4.Kappa_Delta;
           checksRow.ratio_mixte_CombinationId = Get_Mixte_CombinID(ans4);

           ans1 = res.GetMaxDeformationConstructionResults();
           checksRow.deformations_construction = ans1.Result;
           checksRow.deformations_construction_CombinationId = Get_Constr_Beam_CombinID(ans1);

           ans1 = res.GetMaxDeformationMixteResults();
           checksRow.deformations_mixte = ans1.Result;
           checksRow.deformations_mixte_CombinationsId = Get_Mixte_CombinID(ans1);

           if (res.HasFire())
           {
               ans1 = res.GetFireMaxLTBMixteResults();
               checksRow.fire_ltb = ans1.Result;
               checksRow.fire_ltb_CombinationId = Get_Mixte_CombinID(ans1);

               var ans5 = res.GetFireMaxBendingAndShearResults();
               checksRow.fire_ratio = ans5.Kappa_Delta;
               checksRow.fire_ratio_CombinationId = Get_Mixte_CombinID(ans5);
           }
           else
           {
               // Without fire results the fire values are 0 and their combination ids are empty
               // strings.
               checksRow.fire_ltb = checksRow.fire_ratio = 0.0;
               checksRow.fire_ltb_CombinationId = checksRow.fire_ratio_CombinationId = "";
           }

           this.dataSet.tblCompositeBeamChecks.Rows.Add(checksRow);
       }
#endregion 

       // Instant results are added before the write. WriteSchema puts the table schema in the
       // file, so reading it back keeps the column types and relations.
       this.CreateInstantResults();
       this.dataSet.WriteXml(this.xmlOutput, System.Data.XmlWriteMode.WriteSchema);
   }
    }
}
