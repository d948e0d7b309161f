namespace BuildingApp.Visitor
{
    using BuildingKernel;
    using BuildingGeometry;

    /// <summary>
    /// Visitor for setting the value of silent to its Leads to avoid warning dialogs
    /// if value true, setssilent value+true for all Leaf objects
    /// if value false, only elements supported by al software (Beam, Column, Slab)
    /// relsult false SILENT
    /// </summary>
    public class SetSilentBuildingVisitor : BuildingKernel.InternalVisitor
    {
        private bool m_silent = true;

        public SetSilentBuildingVisitor(bool isSilent)
        {
            m_silent = isSilent;
        }

        public bool Silent {
        get{return m_silent;}
        set{m_silent = value;}
        }

        public override void Visit(object host)
        {
            // Composite is tested before Leaf, so an object of either type is handled once; other
            // objects are ignored.
            if (host is Composite) Composite((Composite)host);
            else if (host is Leaf) Leaf((Leaf)host);
        }

        private void Composite(Composite host)
        {
            // A composite gets its own value before its children are visited.
            host.Silent = getSilentValue(host);
 
           for (int i = 0; i < host.NumberOfChildren; i++)
            {
                host[i].Accept(this);
            }
        }
        
        private void Leaf(Leaf host)
        {
            host.Silent = getSilentValue(host);

        }
        /// <summary>
        /// Hier's the logical for  silent value based on the model componentes visited
        /// </summary>
        /// <param name="host"></param>
        /// <returns></returns>
        private bool getSilentValue(ModelComponent host)
        {
            // With silent true every element is silenced; otherwise only the listed structural
            // types stay non-silent.
            if (m_silent) return true;
            if (host is global::BuildingStruct.Beam || host is global::BuildingStruct.Column || host is global::BuildingStruct.SurfaceElement || host is global::BuildingStruct.Support || host is global::BuildingStruct.Bracing || host is global::BuildingStruct.BaseElement)
            {
                return false;
            }
            return true;
            
        }
    }//CLASS




}
