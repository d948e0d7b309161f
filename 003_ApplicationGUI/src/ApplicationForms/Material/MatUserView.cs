/*
 * A user control that shows a material's name and four numeric values (E, N, aT, ro) in calculator
 * editors and exposes them as double properties with change events. Each editor's EditValueChanged
 * handler forwards to a private delegate that the matching public event adds subscribers to. The
 * property setters raise m_inbatchMode around writes from code, so the change events are not
 * raised for values the program pushes in. Loaded re-raises the control's own Load event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using PassiveView;
using PassiveView.ApplicationManagement.Material;

namespace ApplicationGUI.ApplicationForms.Material
{
	/// <summary>
	/// Summary description for MatUserView.
	/// </summary>
	public partial class MatUserView : DevExpress.XtraEditors.XtraUserControl, IMaterialUserVCO, IMaterialVCO, IModelVco
	{
		/// <summary>
		/// True only while a setter writes to a control; the four editor handlers check it to drop
		/// notifications caused by code rather than by the user.
		/// </summary>
		private bool m_inbatchMode;
		/// <summary>
		/// Backing delegates for the custom events; null until something subscribes, hence the null
		/// checks before invoking.
		/// </summary>
		private EventHandler calcEditE_changed;
		private EventHandler calcEditN_changed;
		private EventHandler calcEditaT_changed;
		private EventHandler calcEditro_changed;

		#region C'tors & D'tors
		/// <summary>
		/// Default c'tor
		/// </summary>
		public MatUserView()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
					
			// Change look and feel to default.
			LookAndFeel.ParentLookAndFeel = null;

		}
		#endregion
		#region Events



		private void calcEditE_EditValueChanged(object sender, System.EventArgs e)
		{
			// The event is raised with this view as sender, not the editor, so subscribers see the
			// view.
			if (!m_inbatchMode && calcEditE_changed != null)
				calcEditE_changed(this,new EventArgs());
		}

		private void calcEditN_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!m_inbatchMode && calcEditN_changed != null)
				calcEditN_changed(this,new EventArgs());
		}

		private void calcEditaT_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!m_inbatchMode && calcEditaT_changed != null)
				calcEditaT_changed(this,new EventArgs());
		}

		private void calcEditro_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!m_inbatchMode && calcEditro_changed != null)
				calcEditro_changed(this,new EventArgs());
		}

		private void MatUserView_Load(object sender, System.EventArgs e)
		{
			if (Loaded != null)
				Loaded(this,new EventArgs());
		}
		#endregion
	

		#region Interface Implementation of IMaterialUserVCO
		public double E
		{
			// The editor holds a decimal, which is converted to double here.
			get { return (double)calcEditE.Value; }
			set 
			{ 
				m_inbatchMode = true;
				// The double-to-decimal cast throws OverflowException for NaN, infinity or values
				// beyond decimal's range.
				calcEditE.Value = (decimal)value; 
				m_inbatchMode = false;
			}
		}

		public double N
		{
			get { return (double)calcEditN.Value; }
			set
			{ 
				m_inbatchMode = true;
				calcEditN.Value = (decimal)value; 
				m_inbatchMode = false;
			}
		}

		public double aT
		{
			get 
			{ 
				return (double)calcEditaT.Value; 

			}
			set
			{ 
				m_inbatchMode = true;
				calcEditaT.Value = (decimal)value;; 
				m_inbatchMode = false;
			}
		}

		public double ro
		{
			get
			{ 
				return (double)calcEditro.Value; 

			}
			set
			{ 
				m_inbatchMode = true;
				calcEditro.Value = (decimal)value;; 
				m_inbatchMode = false;
			}
		}
		public string Title
		{
			set
			{
				// The flag is set even though only a label changes, which raises no editor event.
				m_inbatchMode = true;
				this.labelControlName.Text = value;; 
				m_inbatchMode = false;
			}
		}
		/// <summary>
		/// Occurs when a request is made to change the grade from the user interface.
		/// </summary>
		public event EventHandler RequestChange_grade;

        /// <summary>
        /// The custom accessors keep subscribers in the private delegate so the editor handler can
        /// gate them on m_inbatchMode.
        /// </summary>
        public event EventHandler E_Changed
        {
            add { calcEditE_changed += value; }
            remove { calcEditE_changed -= value; }
        }



        public event EventHandler N_Changed
        {
            add { calcEditN_changed += value; }
            remove { calcEditN_changed -= value; }
        }



        public event EventHandler aT_Changed
        {
            add { calcEditaT_changed += value; }
            remove { calcEditaT_changed -= value; }
        }



        public event EventHandler ro_Changed
        {
            add { calcEditro_changed += value; }
            remove { calcEditro_changed -= value; }
        }



        public event EventHandler Loaded;
		#endregion
	}
}
