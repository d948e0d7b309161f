/*
 * Answers section queries for a building model by forwarding the section lists and descriptions to
 * a wrapped provider, and keeps one default section per category in a shared default container
 * keyed by a section Type. Each default getter reads its category's list from the wrapped provider
 * and then checks the container. If the container holds nothing, the first list entry becomes the
 * default and is written back through the matching setter with silent set to true, so later calls
 * read it from the container. The setters only store an id under their Type key, and callers can
 * replace a default through them at any time.
 */
using System;
using System.Collections.Generic;
using BuildingStruct.Section;
using BuildingStruct;

namespace BuildingShell.Classes
{
    /// <summary>
    /// Both interfaces are implemented explicitly, except GetSectionDescription, so most members
    /// can only be reached through an interface-typed reference. For the same reason, the default
    /// getters call their setters through a cast of this.
    /// </summary>
    public class SectionInfoProvider:IXtraSectionInfoProvider, BuildingApp.ISectionInfoProvider

    {
        /// <summary>
        /// Source of every section list and description. The default getters cast its lists to
        /// List&lt;string&gt;, so it has to return that type for them.
        /// </summary>
        private BuildingApp.ISectionInfoProvider helper;
        /// <summary>
        /// Store shared by the getters and setters here, with one slot for each section Type key.
        /// </summary>
        private IDefaultContainer _default;
        /// <summary>
        /// Neither argument is checked, so a null one fails with a NullReferenceException on first
        /// use.
        /// </summary>
        public SectionInfoProvider(BuildingApp.ISectionInfoProvider input, IDefaultContainer cont)
        {
            helper = input;
            _default = cont;
        }





        string IXtraSectionInfoProvider.GetDefaultBaseSection()
        {
            //baseElement
            List<String> strings = new List<string>();
            // This cast runs before the container is checked. It throws InvalidCastException when
            // the wrapped provider returns any other IEnumerable type, even if a stored default
            // exists.
            strings = (List<string>)helper.GetBaseSections(); //we surely need this
            // A stored default wins over the list, so it is returned even when it no longer
            // appears in the list.
            Object val = _default.GetDefaultItem(typeof(BaseElementSection));
            // Example: with list ["A","B"] and nothing stored, "A" is stored in the
            // BaseElementSection slot and returned, and a later call returns "A" from the
            // container.
            String temp;
            // The 'as' conversion gives null rather than an exception when the stored value is not
            // a string.
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultBaseSection(strings[0], true);
                temp = strings[0];
            }
            // String.Empty comes back only when nothing is stored and the list is empty. Nothing
            // is stored in that case, so the next call looks at the list again.
            return temp;
        }
        /// <summary>
        /// Same lookup as the base-section getter, using the beam section list and the
        /// BeamSectionType slot.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultBeamSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetBeamSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(BeamSectionType));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultBeamSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }
        /// <summary>
        /// Same lookup for concrete beam sections, keyed by ConcreteBeamSection.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultConcreteBeamSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetConcreteBeamSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(ConcreteBeamSection));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultConcreteBeamSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }
        /// <summary>
        /// Same lookup for concrete column sections, keyed by ConcreteColumnSection.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultConcreteColumnSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetConcreteColumnSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(ConcreteColumnSection));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultConcreteColumnSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }
        /// <summary>
        /// Same lookup for strip foundation sections, keyed by ConcreteStripFoundationSection.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultConcreteStripFoundationSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetConcreteStripFoundationSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(ConcreteStripFoundationSection));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultConcreteStripFoundationSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }
        /// <summary>
        /// Same lookup for composite beam sections, keyed by CompositeBeamSectionType.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultCompositeBeamSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetCompositeBeamSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(CompositeBeamSectionType));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultCompositeBeamSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }

        /// <summary>
        /// The list getters below return the wrapped provider's result unchanged and never read or
        /// update a default.
        /// </summary>
        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetColumnSections()
        {
            return helper.GetColumnSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetBaseSections()
        {
            return helper.GetBaseSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetBeamSections()
        {
            return helper.GetBeamSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetConcreteBeamSections()
        {
            return helper.GetConcreteBeamSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetConcreteColumnSections()
        {
            return helper.GetConcreteColumnSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetConcreteStripFoundationSections()
        {
            return helper.GetConcreteStripFoundationSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetCompositeBeamSections()
        {
            return helper.GetCompositeBeamSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetSlabSections()
        {
            return helper.GetSlabSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetCompositeSlabSections()
        {
            return helper.GetCompositeSlabSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetShearWallSections()
        {
            return helper.GetShearWallSections();
        }

        IEnumerable<string> BuildingApp.ISectionInfoProvider.GetBracingSections()
        {
            return helper.GetBracingSections();
        }

        /// <summary>
        /// Setters store the id under their section Type without checking it against any list. The
        /// default getters call them with silent true when they adopt a first entry.
        /// </summary>
        void IXtraSectionInfoProvider.SetDefaultBaseSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BaseElementSection), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultBeamSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BeamSectionType), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultConcreteBeamSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(ConcreteBeamSection), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultConcreteColumnSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(ConcreteColumnSection), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultConcreteStripFoundationSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(ConcreteStripFoundationSection), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultCompositeBeamSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(CompositeBeamSectionType), id, silent);
        }

        /// <summary>
        /// The column, bracing, plate, composite-slab and shear-wall setters write the same slots
        /// that the getters further down read.
        /// </summary>
        void IXtraSectionInfoProvider.SetDefaultColumnSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(ColumnSectionType), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultBracingSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(BracingSectionType), id, silent);
        }

        /// <summary>
        /// This is the slot GetDefaultSlabSection reads, so the slab default is stored under
        /// PlateSectionType.
        /// </summary>
        void IXtraSectionInfoProvider.SetDefaultPlateSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(PlateSectionType), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultCompositeSlabSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(CompositeSlabSectionType), id, silent);
        }

        void IXtraSectionInfoProvider.SetDefaultShearWallSection(string id, bool silent)
        {
            _default.SetDefaultItem(typeof(ShearWallSectionType), id, silent);
        }

        /// <summary>
        /// Same rule as the other default getters, written with nested blocks: a stored value
        /// first, then an empty string for an empty list, otherwise the first column section,
        /// stored silently.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultColumnSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetColumnSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(ColumnSectionType));
            String temp;
            if (val != null)
                temp = val as String;
            else
            {
                if (strings.Count == 0)
                {
                    temp = String.Empty;
                }
                else
                {
                    //make them the same
                    (this as IXtraSectionInfoProvider).SetDefaultColumnSection(strings[0], true);
                    temp = strings[0];
                }
            }
            return temp;
        }

        /// <summary>
        /// Same rule for bracing sections, keyed by BracingSectionType.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultBracingSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetBracingSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(BracingSectionType));
            String temp;
            if (val != null)
                temp = val as String;
            else
            {
                if (strings.Count == 0)
                {
                    temp = String.Empty;
                }
                else
                {
                    //make them the same
                    (this as IXtraSectionInfoProvider).SetDefaultBracingSection(strings[0], true);
                    temp = strings[0];
                }
            }
            return temp;
        }

        /// <summary>
        /// Reads the slab list but keys the default by PlateSectionType, and adopts a first entry
        /// through SetDefaultPlateSection so that reads and writes use the same slot.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultSlabSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetSlabSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(PlateSectionType));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultPlateSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }

        /// <summary>
        /// Same rule for composite slab sections, keyed by CompositeSlabSectionType.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultCompositeSlabSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetCompositeSlabSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(CompositeSlabSectionType));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultCompositeSlabSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }

        /// <summary>
        /// Same rule for shear wall sections, keyed by ShearWallSectionType.
        /// </summary>
        string IXtraSectionInfoProvider.GetDefaultShearWallSection()
        {
            List<String> strings = new List<string>();
            strings = (List<string>)helper.GetShearWallSections(); //we surely need this
            Object val = _default.GetDefaultItem(typeof(ShearWallSectionType));
            String temp;
            if (val != null)
                temp = val as String;
            else if (strings.Count == 0)
                temp = String.Empty;
            else
            {
                //make them the same
                (this as IXtraSectionInfoProvider).SetDefaultShearWallSection(strings[0], true);
                temp = strings[0];
            }
            return temp;
        }


        /// <summary>
        /// Public as well as satisfying the interface, so it can be called on the concrete type. It
        /// forwards the id unchanged.
        /// </summary>
        public string GetSectionDescription(string section_id)
        {
            return helper.GetSectionDescription(section_id);
        }
    }
}
