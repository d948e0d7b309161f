/*
 * Upgrades a document loaded from an older format in place, picking one block by the loaded
 * version. Each branch returns, so only one block runs for a given version. A pre-2 file gets its
 * concrete and reinforcement materials split into per-use copies and then both soil steps. A pre-3
 * file gets a soil material added and assigned. A pre-4 file only has the soil name assigned to
 * its base elements. A pre-5 file has an old reinforcement material renamed.
 */
using BasicOperations;
using BuildingApp.BuildingStruct;
using BuildingKernel;
using BuildingMath;
using BuildingStruct;
namespace BuildingApp.VerCompatibility
{
    internal static class VerCompatibility
    {
        internal static void DoForVer(BLD_DOC_VER_ENUM loaded_ver, BuildingApplication app)
        {
            // Turns the first concrete material and the first reinforcement material into named
            // per-use copies, then points components at those copies. Only components whose source
            // material was found are changed.
            if (loaded_ver == BLD_DOC_VER_ENUM.VER_BEFORE_2)
            {
                string ID_new_compo_concr_mat = app.MaterialConcreteCompositeName;
                string ID_new_base_concr_mat = app.MaterialConcreteBaseName;
                string ID_old_concr_mat = app.MaterialConcreteConcreteName;
                string ID_new_cB_reinf_mat = app.MaterialReinforcementsCBName;
                string ID_new_compo_reinf_mat = app.MaterialReinforcementsCompositeName;
                string ID_new_wa_reinf_mat = app.MaterialReinforcementsWallName;
                string ID_new_base_reinf_mat = app.MaterialReinforcementsBaseName;
                MaterialBase old_concr_mat = null;
                MaterialBase old_reinf_mat = null;
                MaterialBase buffer = null;
                bool concr_exists = false;
                bool reinf_exist = false;
                string materialName = "";
                ((app.Document.Construction as Construction)).Informer.GetFirstConcreteMaterial(ref materialName);
                old_concr_mat = (app.Document.Construction as Construction).Informer.GetMaterial(materialName);
                if (old_concr_mat != null)
                {
                    concr_exists = true;
                    if (ID_old_concr_mat != materialName)
                    {
                        // The rename happens before cloning, so each clone copies the renamed
                        // material's values and then gets its own ID.
                        app.RenameMaterial(old_concr_mat, ID_old_concr_mat, false);
                    }
                    buffer = (MaterialBase)old_concr_mat.Clone();
                    buffer.ID = ID_new_compo_concr_mat;
                    app.Document.Construction.AddMaterial(buffer);
                    buffer = (MaterialBase)old_concr_mat.Clone();
                    buffer.ID = ID_new_base_concr_mat;
                    app.Document.Construction.AddMaterial(buffer);
                }
                (app.Document.Construction as Construction).Informer.GetFirstReinfMaterial(ref materialName);
                old_reinf_mat = (app.Document.Construction as Construction).Informer.GetMaterial(materialName);
                if (old_reinf_mat != null)
                {
                    reinf_exist = true;
                    // Unlike concrete, the original reinforcement material itself becomes the
                    // composite reinforcement material, and three clones cover the other uses.
                    if (ID_new_compo_reinf_mat != materialName)
                    {
                        app.RenameMaterial(old_reinf_mat, ID_new_compo_reinf_mat, false);
                    }
                    buffer = (MaterialBase)old_reinf_mat.Clone();
                    buffer.ID = ID_new_cB_reinf_mat;
                    app.Document.Construction.AddMaterial(buffer);
                    buffer = (MaterialBase)old_reinf_mat.Clone();
                    buffer.ID = ID_new_wa_reinf_mat;
                    app.Document.Construction.AddMaterial(buffer);
                    buffer = (MaterialBase)old_reinf_mat.Clone();
                    buffer.ID = ID_new_base_reinf_mat;
                    app.Document.Construction.AddMaterial(buffer);
                }
                global::BuildingStruct.Building bd = app.Document.Construction.ActiveSubRoot as global::BuildingStruct.Building;
                // Only composite slabs take the composite concrete; other slabs keep their current
                // material.
                foreach (ModelComponent mc in bd.Slabs.GetChildren())
                {
                    if (mc is global::BuildingStruct.CompositeSlab)
                    {
                        if (concr_exists)
                        {
                            ((mc as global::BuildingStruct.CompositeSlab)).Material_ID = ID_new_compo_concr_mat;
                        }
                    }
                }
                // Base elements and strip foundations receive both the base concrete and the base
                // reinforcement.
                foreach (global::BuildingStruct.BaseElement mc in bd.BaseElements.GetChildren())
                {
                    if (concr_exists)
                    {
                        mc.Material_ID = ID_new_base_concr_mat;
                    }
                    if (reinf_exist)
                    {
                        mc.ReinfMaterial_ID = ID_new_base_reinf_mat;
                    }
                }
                foreach (global::BuildingStruct.StripFoundation sf in bd.StripFoundations.GetChildren())
                {
                    if (concr_exists)
                    {
                        sf.Material_ID = ID_new_base_concr_mat;
                    }
                    if (reinf_exist)
                    {
                        sf.ReinfMaterial_ID = ID_new_base_reinf_mat;
                    }
                }
                // Concrete beams get the CB reinforcement and shear walls the wall reinforcement;
                // neither gets a new concrete ID here.
                foreach (ModelComponent beam in bd.Beams.GetChildren())
                {
                    if (beam is global::BuildingStruct.ConcreteBeam)
                    {
                        if (reinf_exist)
                        {
                            ((beam as global::BuildingStruct.ConcreteBeam)).ReinfMaterial_ID = ID_new_cB_reinf_mat;
                        }
                    }
                }
                foreach (global::BuildingStruct.ShearWall sw in bd.ShearWalls.GetChildren())
                {
                    if (reinf_exist)
                    {
                        sw.Reinf_Material_ID = ID_new_wa_reinf_mat;
                    }
                }
                // The soil material is added before it is assigned, because the next step writes
                // only its name onto the base elements.
                _doAddSoil(app);
                _applySoilToBaseElements(app);
                return;
            }
            if (loaded_ver == BLD_DOC_VER_ENUM.VER_BEFORE_3)
            {
                _doAddSoil(app);
                _applySoilToBaseElements(app);
                return;
            }
            if (loaded_ver == BLD_DOC_VER_ENUM.VER_BEFORE_4)
            {
                // Assigns the name without adding a soil material, so such files are expected to
                // already contain one.
                _applySoilToBaseElements(app);
                return;
            }
            if (loaded_ver == BLD_DOC_VER_ENUM.VER_BEFORE_5)
            {
                // Looks up the old name from the English resource strings and renames only when a
                // material with that name exists.
                BasicOperations.Resourcer rc = app.Document.Construction.Mediator.ResourcesAccess;
                string old_7 = rc.GetResourceString("IDS_MaterialReinforcementsCB_Old", "en");
                string new_7 = app.MaterialReinforcementsCBName;
                MaterialBase old_mat_7 = (app.Document.Construction as Construction).Informer.GetMaterial(old_7);
                if (old_mat_7 != null)
                {
                    app.RenameMaterial(old_mat_7, new_7, false);
                }
            }
        }
        /// <summary>
        /// Sets only the soil ID on every base element; it does not check that a material with that
        /// name exists.
        /// </summary>
        private static void _applySoilToBaseElements(BuildingApplication app)
        {
            string materialSoil = app.MaterialSoilName;
            global::BuildingStruct.Building b = app.Document.Construction.ActiveSubRoot as global::BuildingStruct.Building;
            foreach (global::BuildingStruct.BaseElement c in b.BaseElements.GetChildren())
            {
                c.SoilMaterial_ID = materialSoil;
            }
            return;
        }
        private static void _doAddSoil(BuildingApplication app)
        {
            string materialSoil = app.MaterialSoilName;
            // The new soil comes from AddMaterialSoil(false) and is renamed to the application's
            // soil name. Only strip foundations are pointed at it here.
            BuildingApp.BuildingStruct.MaterialSoil buffer = (BuildingApp.BuildingStruct.MaterialSoil)app.AddMaterialSoil(false);
            app.RenameMaterial((MaterialBase)buffer, materialSoil, false);
            global::BuildingStruct.Building b = app.Document.Construction.ActiveSubRoot as global::BuildingStruct.Building;
            foreach (global::BuildingStruct.StripFoundation c in b.StripFoundations.GetChildren())
            {
                c.SoilMaterial_ID = materialSoil;
            }
            return;
        }
    }
}
