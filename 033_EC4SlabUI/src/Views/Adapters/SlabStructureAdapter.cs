/*
 * Keeps the active slab's length for the form as a CCS_Number in length units and writes edits
 * back to the slab. Reads return the number's external value; a set stores the external value,
 * passes the internal value to the slab, commits through the slab's command handler and raises
 * SlabLengthChanged, which the structural data view handles by rebuilding its tables. Init reloads
 * the cached number from the slab, so it must run after the slab exists and again whenever the
 * slab may have changed.
 */
using System;
using System.Windows.Forms;
using Global_Classes;
using EC4_Slab_UI.Views;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;

namespace EC4_Slab_UI.Views.Adapters
{
	public class SlabStructureAdapter
    {
        #region Data Members
		protected EC4SlabApplication r_SlabApp;
        private CCS_Number m_SlabLength;

        /// <summary>
        /// Set by the owning view just before Init; when true, Init raises SlabLengthChanged after
        /// reloading the length.
        /// </summary>
        bool m_InUndo;
		#endregion

        #region Protected Properties
		protected Slab Slab
		{ 
			get { return ((EC4_Slab.Construction_Data_Structure.Construction)r_SlabApp.Document.Construction).ActiveSlab;}
		}
        #endregion

		#region Methods
        public void Init()
        {
            m_SlabLength.UnitType = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
            m_SlabLength.InternalValue = Slab.Length;

            if(InUndo)
            {
                EnableHandlers();
            }
        }
		#endregion

        #region Events
		public event EventHandler SlabLengthChanged;
        #endregion

        #region Private Methods
		/// <summary>
		/// Raises the SlabLengthChanged event
		/// </summary>
		private void EnableHandlers()
		{
            SlabLengthChanged(this, EventArgs.Empty);
		}
        #endregion 

        #region Public Properties
		public double SlabLength
		{ 
			get { return m_SlabLength.ExternalValue; }
			set 
            { 
                m_SlabLength.ExternalValue = value;
                Slab.SetLength(m_SlabLength.InternalValue);
                Slab.CommandHandler.Commit();

                SlabLengthChanged(this, EventArgs.Empty);
            }
		}
        #endregion

		#region Constructor(s)
		public SlabStructureAdapter(EC4SlabApplication slabApp)
		{
			r_SlabApp = slabApp;

            m_SlabLength = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_InUndo = false;
		}
		#endregion

        #region Public Properties
        public bool InUndo
        {
            get { return m_InUndo; }
            set { m_InUndo = value; }
        }
        #endregion
	}
}
