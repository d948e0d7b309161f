/*
 * Exposes section-type operations to users of ISectionOperationsAdapter by forwarding each one to
 * the BuildingApplication given at construction. Each add method asks the application to create
 * one kind of section type, passing true, and returns only the new type's ID. Lookup, removal and
 * renaming find a section by ID through the Informer of the document's Construction, and change
 * notices go to the construction's Mediator, so both casts must succeed for the current document.
 */
using BasicOperations;

using BuildingApp;
using BuildingKernel;

namespace BuildingShell.Classes
{
    public class SectionOperationsAdapter : ISectionOperationsAdapter
    {
        /// <summary>
        /// Every operation reads theApp.Document when it is called instead of holding on to a
        /// construction, so it always works on the application's current document.
        /// </summary>
        BuildingApplication theApp;
        
        public SectionOperationsAdapter(BuildingApplication app)
        {
            this.theApp = app;
        }
        
        /// <summary>
        /// Most members are implemented explicitly, so they can only be reached through an
        /// ISectionOperationsAdapter reference.
        /// </summary>
        string ISectionOperationsAdapter.AddBeamSection()
        {
            SectionTypeBase newSType = this.theApp.AddBeamSectionType(true);
            return newSType.ID;
        }
        
        string ISectionOperationsAdapter.AddBaseSection()
        {
            SectionTypeBase newSType = this.theApp.AddBaseSectionType(true);
            return newSType.ID;
        }
        
        string ISectionOperationsAdapter.AddCompositeBeamSection()
        {
            SectionTypeBase newSType = this.theApp.AddCompositeBeamSectionType(true);
            return newSType.ID;
        }
        
        string ISectionOperationsAdapter.AddColumnSection()
        {
            SectionTypeBase newSType = this.theApp.AddColumnSectionType(true);
            return newSType.ID;
        }
        
        string ISectionOperationsAdapter.AddPlateSection()
        {
            SectionTypeBase newSType = this.theApp.AddPlateSectionType(true);
            return newSType.ID;
        }

        string ISectionOperationsAdapter.AddCompositeSlabSection()
        {
            SectionTypeBase newSType = this.theApp.AddCompositeSlabSectionType(true);
            return newSType.ID;
        }
        
        string ISectionOperationsAdapter.AddShearWallSection()
        {
            SectionTypeBase newSType = this.theApp.AddShearWallSectionType(true);
            return newSType.ID;
        }
        
        bool ISectionOperationsAdapter.RemoveSection(string id)
        {
            // An unknown ID makes GetSection return null, and the method then returns false
            // without calling the application.
            SectionTypeBase sType = ((Construction)this.theApp.Document.Construction).Informer.GetSection(id);
            if (sType == null)
            {
                return false;
            }
            // The result is false if the ID was not found or if the application declines to remove
            // the type, and true otherwise.
            bool res = this.theApp.RemoveSectionType(sType);
            if (!res)
            {
                return res;
            }
            
            return true;
        }
        
        bool ISectionOperationsAdapter.RenameSection(string oldVal, string newVal)
        {
            // oldVal goes to the same GetSection lookup that the other methods use with an ID; if
            // nothing matches, res stays false and newVal is ignored.
            SectionTypeBase sType = ((Construction)this.theApp.Document.Construction).Informer.GetSection(oldVal);
            bool res = false;
            if (sType != null)
            {
                res = this.theApp.RenameSectionType(sType, newVal);
            }
            return res;
        }
        
        SectionTypeBase ISectionOperationsAdapter.GetSection(string id)
        {
            return ((Construction)this.theApp.Document.Construction).Informer.GetSection(id);
        }
        
        bool ISectionOperationsAdapter.NotifySectionChanged(SectionTypeBase sect)
        {
            // The mediator is cast to BuildingMediator and only sect.ID is passed on, so sect must
            // not be null; the method returns true whenever the call returns.
            BuildingMediator med = (BuildingMediator)this.theApp.Document.Construction.Mediator;
            med.NotifySectionTypeChange(sect.ID);
            return true;
        }
        
        /// <summary>
        /// This method is public rather than explicit, so it can also be called directly on a
        /// SectionOperationsAdapter instance.
        /// </summary>
        public string AddBracingSection()
        {
            SectionTypeBase newSType = this.theApp.AddBracingSectionType(true);
            return newSType.ID;
        }

        /// <summary>
        /// The concrete variants pass the ConcreteSectionType along with the same true flag.
        /// </summary>
        string ISectionOperationsAdapter.AddConcreteBeamSection(ConcreteSectionType type)
        {
            SectionTypeBase newSType = this.theApp.AddConcreteBeamSectionType(type, true);
            return newSType.ID;        
        }

        string ISectionOperationsAdapter.AddConcreteColumnSection(ConcreteSectionType type)
        {
            SectionTypeBase newSType = this.theApp.AddConcreteColumnSectionType(type, true);
            return newSType.ID;
        }

        string ISectionOperationsAdapter.AddConcreteStripFoundationSection(ConcreteSectionType type)
        {
            SectionTypeBase newSType = this.theApp.AddConcreteStripFoundationSectionType(type, true);
            return newSType.ID;
        }
    }
}
