/*
 * A DevExpress form holding a text editor and an apply button, used to ask for an element to be
 * located by name. Clicking the button reads the editor's text and raises LocateElement_Requested
 * with a SelectionByNameEventArgs built from it. Subscribers attach through synchronized accessors
 * on a private delegate field. Closing the form disposes it, and IApplicationForm can show it
 * modally.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using BuildingKernel;

namespace ApplicationGUI.Utils
{
    public partial class XtraFormLocationTool : DevExpress.XtraEditors.XtraForm, ILocationToolForm, PassiveView.Utilities.ILocationToolVco, IApplicationForm
    {
        #region Fields (2)

        #region Private Fields (2)

        /// <summary>
        /// Backing delegate for LocateElement_Requested; stays null until a handler subscribes.
        /// </summary>
        private LocateByNameHandler   locateElementRequested;

        #endregion Private Fields
        #endregion Fields

        #region Constructors (1)

        public XtraFormLocationTool()
        {
            // Must run first: it creates textEditT and wires the button's Click to
            // simpleButtonGo_Click.
            InitializeComponent();
            // set the original property
            LookAndFeel.ParentLookAndFeel = null;
        }

        #endregion Constructors

        #region Methods (4)

        #region Private Methods (4)

        private void simpleButtonGo_Click( object sender, EventArgs e )
        {
            string s = textEditT.Text;

            // With no subscriber, a click does nothing.
            if( locateElementRequested != null )
            {
                SelectionByNameEventArgs ea = new SelectionByNameEventArgs( s );
                locateElementRequested( this, ea );
            }
            return;
        }

        #endregion Private Methods

        #region Protected Methods (1)

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion Protected Methods

        #endregion Methods

        #region ILocationToolForm Members

        /// <summary>
        /// Events. 
        /// </summary>
        public event LocateByNameHandler LocateElement_Requested
        {
            // Synchronized locks the instance during add and remove, so concurrent subscriptions
            // don't lose handlers.
            [MethodImpl( MethodImplOptions.Synchronized )]
            add { locateElementRequested += value; }
            [MethodImpl( MethodImplOptions.Synchronized )]
            remove { locateElementRequested -= value; }
        }

        #endregion

        private void XtraFormLocationTool_FormClosed( object sender, FormClosedEventArgs e )
        {
            // The form is disposed once closed, so this instance cannot be shown again.
            Dispose();
        }

        #region IApplicationForm Members

        DialogResult IApplicationForm.ShowDialog()
        {
            // Maps the interface call onto the inherited modal ShowDialog.
            return ShowDialog();
		}

		#endregion
	}
}
