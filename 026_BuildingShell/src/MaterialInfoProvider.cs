/*
 * Supplies default material identifiers for steel, steel sheet, reinforcement, stud, concrete and
 * soil, and passes material lists through from a wrapped provider. Each default getter first asks
 * the default container for the value stored under a material type key. Only when nothing is
 * stored does it take the first entry of the wrapped provider's list, store that entry silently
 * through the matching setter, and return it. The setters write to the same container under the
 * same type keys, so each getter and its setter must keep using one key type. The list methods add
 * no logic of their own.
 */
using System.Collections.Generic;
using BuildingApp;

namespace BuildingShell
{
    /// <summary>
    /// Both interfaces are implemented explicitly, so every member is reachable only through an
    /// interface reference; that is why the getters call the setters through a cast of this.
    /// </summary>
    public class MaterialInfoProvider : IXtraMaterialInfoProvider, IMaterialInfoProvider
    {
        /// <summary>
        /// Source of the material lists; the default getters read its list on every call, even when
        /// a default is already stored.
        /// </summary>
        IMaterialInfoProvider helper;
        /// <summary>
        /// Holds the chosen defaults keyed by material type, and is shared with any other user of
        /// the same container.
        /// </summary>
        IDefaultContainer _default;

        public MaterialInfoProvider(IMaterialInfoProvider input, IDefaultContainer cont)
        {
            helper = input;
            _default = cont;
        }

        #region IXtraMaterialInfoProvider Members

        /// <summary>
        /// Example: with nothing stored for steel and a list of ["A", "B"], the result is "A",
        /// which is also stored, so later calls return the stored value. With nothing stored and an
        /// empty list, the result is an empty string and nothing is stored.
        /// </summary>
        string IXtraMaterialInfoProvider.GetDefaultSteelMaterial()
        {
            string mather = string.Empty;
            List<string> mats_mds = new List<string>();

            // The cast requires the wrapped provider to return a List<string> at run time; any
            // other sequence type throws InvalidCastException here.
            mats_mds = (List<string>)helper.GetMaterialsSteel();

            object def = _default.GetDefaultItem(typeof(BuildingStruct.Material.MaterialSteel));
            // A stored value always wins over the list; the as cast yields null for a stored
            // object that is not a string.
            if (def != null) mather= def as string;
            else 
                if (mats_mds.Count == 0) mather=string.Empty;
                else
                {
                    (this as IXtraMaterialInfoProvider).SetDefaultSteelMaterial(mats_mds[0], true);
                    // Because the fallback is stored before it is returned, the first list entry
                    // becomes the lasting default, and a later change in list order does not alter
                    // it.
                    mather=mats_mds[0];
                }
            return mather;
        }

        /// <summary>
        /// Same lookup-then-fallback as the steel getter, keyed by the steel sheet material type
        /// and reading the steel sheet list.
        /// </summary>
        string IXtraMaterialInfoProvider.GetDefaultSteelSheetMaterial()
        {
            string mather = string.Empty;
            List<string> mats_mds = new List<string>();

            mats_mds = (List<string>)helper.GetMaterialsSteelSheet();

            object def = _default.GetDefaultItem(typeof(BuildingStruct.Material.MaterialSteelSheet));
            if (def != null) mather = def as string;
            else
                if (mats_mds.Count == 0) mather = string.Empty;
                else
                {
                    (this as IXtraMaterialInfoProvider).SetDefaultSteelSheetMaterial(mats_mds[0], true);
                    mather = mats_mds[0];
                }
            return mather;
        }

        /// <summary>
        /// Same pattern for reinforcement: it reads the reinforcement list and stores its fallback
        /// through SetDefaultReinforcementMaterial.
        /// </summary>
        string IXtraMaterialInfoProvider.GetDefaultReinforcementMaterial()
        {
            string mather = string.Empty;
            List<string> mats_mds = new List<string>();

            mats_mds = (List<string>)helper.GetMaterialsSteelReinf();

            object def = _default.GetDefaultItem(typeof(BuildingStruct.Material.MaterialReinforcement));
            if (def != null) mather = def as string;
            else
                if (mats_mds.Count == 0) mather = string.Empty;
                else
                {
                    (this as IXtraMaterialInfoProvider).SetDefaultReinforcementMaterial(mats_mds[0], true);
                    mather = mats_mds[0];

                }
            return mather;
        }

        /// <summary>
        /// Same pattern for studs, using the stud type key and the stud list.
        /// </summary>
        string IXtraMaterialInfoProvider.GetDefaultStudMaterial()
        {
            string mather = string.Empty;
            List<string> mats_mds = new List<string>();

            mats_mds = (List<string>)helper.GetMaterialsSteelStud();

            object def = _default.GetDefaultItem(typeof(BuildingStruct.Material.MaterialStud));
            if (def != null) mather = def as string;
            else
                if (mats_mds.Count == 0) mather = string.Empty;
                else
                {
                    (this as IXtraMaterialInfoProvider).SetDefaultStudMaterial(mats_mds[0], true);
                    mather = mats_mds[0];

                }
            return mather;
        }

        /// <summary>
        /// Same pattern for concrete; its fallback is stored through SetDefaultConcretMaterial
        /// under the concrete type key.
        /// </summary>
        string IXtraMaterialInfoProvider.GetDefaultConcreteMaterial()
        {
            string mather = string.Empty;
            List<string> mats_mds = new List<string>();

            mats_mds = (List<string>)helper.GetMaterialsConcrete();

            object def = _default.GetDefaultItem(typeof(BuildingStruct.Material.MaterialConcrete));
            if (def != null) mather = def as string;
            else
                if (mats_mds.Count == 0) mather = string.Empty;
                else
                {
                    (this as IXtraMaterialInfoProvider).SetDefaultConcretMaterial(mats_mds[0], true);
                    mather = mats_mds[0];

                }
            return mather;
        }

        /// <summary>
        /// Same pattern for soil. Its type key lives in a different namespace from the other
        /// materials, and SetDefaultSoilMaterial uses that same key.
        /// </summary>
        string IXtraMaterialInfoProvider.GetDefaultSoilMaterial()
        {
            string mather = string.Empty;
            List<string> mats_mds = new List<string>();

            mats_mds = (List<string>)helper.GetMaterialsSoil();

            object def = _default.GetDefaultItem(typeof(BuildingApp.BuildingStruct.MaterialSoil));
            if (def != null) mather = def as string;
            else
                if (mats_mds.Count == 0) mather = string.Empty;
                else
                {
                    (this as IXtraMaterialInfoProvider).SetDefaultSoilMaterial(mats_mds[0], true);
                    mather = mats_mds[0];

                }
            return mather;
        }

        /// <summary>
        /// The silent flag is handed to the container unchanged; the getters pass true when they
        /// store a fallback.
        /// </summary>
        void IXtraMaterialInfoProvider.SetDefaultSteelMaterial(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BuildingStruct.Material.MaterialSteel), id, silent);
        }

        void IXtraMaterialInfoProvider.SetDefaultSoilMaterial(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BuildingApp.BuildingStruct.MaterialSoil), id, silent);

        }

        void IXtraMaterialInfoProvider.SetDefaultSteelSheetMaterial(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BuildingStruct.Material.MaterialSteelSheet), id, silent);
        }

        void IXtraMaterialInfoProvider.SetDefaultReinforcementMaterial(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BuildingStruct.Material.MaterialReinforcement), id, silent);
        }

        void IXtraMaterialInfoProvider.SetDefaultStudMaterial(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BuildingStruct.Material.MaterialStud), id, silent);

        }

        void IXtraMaterialInfoProvider.SetDefaultConcretMaterial(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BuildingStruct.Material.MaterialConcrete), id, silent);

        }

        #endregion
        #region IMaterialInfoProvider Members

        /// <summary>
        /// Pass-through: the wrapped provider's result is returned under the interface type, with
        /// no filtering or caching.
        /// </summary>
        IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteel()
        {
            return helper.GetMaterialsSteel() as IEnumerable<string>;
        }

        IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteelSheet()
        {
            return helper.GetMaterialsSteelSheet() as IEnumerable<string>;
        }

        IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteelStud()
        {
            return helper.GetMaterialsSteelStud() as IEnumerable<string>;
        }

        IEnumerable<string> IMaterialInfoProvider.GetMaterialsSteelReinf()
        {
            return helper.GetMaterialsSteelReinf() as IEnumerable<string>;
        }

        IEnumerable<string> IMaterialInfoProvider.GetMaterialsConcrete()
        {
            return helper.GetMaterialsConcrete() as IEnumerable<string>;
        }

        IEnumerable<string> IMaterialInfoProvider.GetMaterialsUsers()
        {
            return helper.GetMaterialsUsers() as IEnumerable<string>;
        }

        IEnumerable<string> IMaterialInfoProvider.GetMaterialsSoil()
        {
            return helper.GetMaterialsSoil() as IEnumerable<string>;
        }

        #endregion
    }
}
