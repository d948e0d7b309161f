/*
 * Declares the contracts for the structural editing forms: eleven interfaces, one per element kind
 * (concrete and steel columns, slabs, strips, supports, two wall variants, steel, concrete and
 * composite beams) plus one for load cases, and three delegate types that the load-case events
 * use. Every interface extends IStructuralVco and IModelVco and uses the same split. Get/set
 * properties carry values both ways. Set-only properties push lists, data tables, descriptions and
 * enable or visible flags into the form. Events let the form report edits and requests. Most
 * change events are plain EventHandler, so a handler reads the new value back through the matching
 * getter.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BasicOperations;
using BuildingGeometry;
using BuildingMath;
using PassiveView.ApplicationManagement.Structural;


namespace PassiveView.StructuralForms
    {
    /// <summary>
    /// Handler shape for load-case events that carry a name in SelectionByNameEventArgs; ILoadsVco
    /// uses it for every Add and Remove request on concentrated forces, concentrated moments,
    /// distributed loads and temperatures.
    /// </summary>
    public delegate void LoadingCaseNameContainmentHandler(object obj, SelectionByNameEventArgs args);
    /// <summary>
    /// Handler for the Rename requests on the four load kinds in ILoadsVco; the old and new names
    /// travel in ElementNameChangeEventArgs.
    /// </summary>
    public delegate void RenameLoadHandler(object obj, ElementNameChangeEventArgs args);
    /// <summary>
    /// Has the same signature as LoadingCaseNameContainmentHandler but is a separate delegate type,
    /// so the two cannot be assigned to each other directly, although one method can be subscribed
    /// to both.
    /// </summary>
    public delegate void SelectedCaseChangeHandler(object obj, SelectionByNameEventArgs args);

    /// <summary>
    /// Form contract for a concrete column: names, materials and section as strings, an angle, two
    /// end points as six coordinates, a base flag, six constraint flags per end, and the lists that
    /// fill the selectors.
    /// </summary>
    public interface IConcreteColumnVco : IStructuralVco, IModelVco
        {
        #region Interface properties
        /// <summary>
        /// Read and written through the interface; a write does not by itself say whether
        /// ElementName_Changed is raised, so code that sets it and also handles the event must
        /// expect either outcome.
        /// </summary>
        string ElementName
            {
            get;
            set;
            }
        /// <summary>
        /// Holds the chosen entry, while Material_list (set-only) supplies the entries. The
        /// interface does not link the two, so whether a value missing from the list is kept is up
        /// to the implementer.
        /// </summary>
        string Material
            {
            get;
            set;
            }
        /// <summary>
        /// Separate from Material so that concrete and reinforcement can have different materials;
        /// it pairs with Reinforcements_Material_list and raises ReinforcementsMaterial_Changed.
        /// </summary>
        string ReinforcementsMaterial
            {
            get;
            set;
            }
        string Section
            {
            get;
            set;
            }
        /// <summary>
        /// A plain double with no unit fixed here; the unit a caller must use is decided outside
        /// this interface.
        /// </summary>
        double Angle
            {
            get;
            set;
            }
        /// <summary>
        /// X1, Y1 and Z1 form the first point and X2, Y2 and Z2 the second. Each coordinate has its
        /// own property and event, so moving a point means six separate writes.
        /// </summary>
        double X1
            {
            get;
            set;
            }
        double Y1
            {
            get;
            set;
            }
        double Z1
            {
            get;
            set;
            }
        double X2
            {
            get;
            set;
            }
        double Y2
            {
            get;
            set;
            }
        double Z2
            {
            get;
            set;
            }
        /// <summary>
        /// Readable and writable; IsBase_Changed reports edits made in the form.
        /// </summary>
        bool IsBase
            {
            get;
            set;
            }
        /// <summary>
        /// This property set the way to control the Contro.Enabled for the control.
        /// </summary>
        bool IsBase_Enabled
            {
            // Set-only: the caller can switch the control on or off but cannot read the state back
            // through this interface.
            set;
            }
        /// <summary>
        /// First of twelve boolean constraint flags, six for the start (Dx to Rz) and six for the
        /// end. Each has its own getter, setter and change event.
        /// </summary>
        bool StartConstraint_Dx
            {
            get;
            set;
            }
        bool StartConstraint_Dy
            {
            get;
            set;
            }
        bool StartConstraint_Dz
            {
            get;
            set;
            }
        bool StartConstraint_Rx
            {
            get;
            set;
            }
        bool StartConstraint_Ry
            {
            get;
            set;
            }
        bool StartConstraint_Rz
            {
            get;
            set;
            }
        bool EndConstraint_Dx
            {
            get;
            set;
            }
        bool EndConstraint_Dy
            {
            get;
            set;
            }
        bool EndConstraint_Dz
            {
            get;
            set;
            }
        bool EndConstraint_Rx
            {
            get;
            set;
            }
        bool EndConstraint_Ry
            {
            get;
            set;
            }
        bool EndConstraint_Rz
            {
            get;
            set;
            }
        /// <summary>
        /// Set-only, so the caller must keep its own copy of the entries; passing a new sequence
        /// replaces what the form offers.
        /// </summary>
        IEnumerable<string> Section_list
            {
            set;
            }
        IEnumerable<string> Material_list
            {
            set;
            }
        IEnumerable<string> Reinforcements_Material_list
            {
            set;
            }
        #endregion
        #region Interface events
        /// <summary>
        /// Events for the editable properties. Each is a plain EventHandler with no payload, so a
        /// handler takes the new value from the matching getter.
        /// </summary>
        event EventHandler ElementName_Changed;
        event EventHandler Material_Changed;
        event EventHandler ReinforcementsMaterial_Changed;
        event EventHandler Section_Changed;
        event EventHandler Angle_Changed;
        event EventHandler X1_Changed;
        event EventHandler Y1_Changed;
        event EventHandler Z1_Changed;
        event EventHandler X2_Changed;
        event EventHandler Y2_Changed;
        event EventHandler Z2_Changed;
        /// <summary>
        /// The constraint events drop the underscore that the properties use: StartConstraint_Dx is
        /// reported by StartConstraintDx_Changed. Wiring code must pair them by hand.
        /// </summary>
        event EventHandler StartConstraintDx_Changed;
        event EventHandler StartConstraintDy_Changed;
        event EventHandler StartConstraintDz_Changed;
        event EventHandler StartConstraintRx_Changed;
        event EventHandler StartConstraintRy_Changed;
        event EventHandler StartConstraintRz_Changed;
        event EventHandler EndConstraintDx_Changed;
        event EventHandler EndConstraintDy_Changed;
        event EventHandler EndConstraintDz_Changed;
        event EventHandler EndConstraintRx_Changed;
        event EventHandler EndConstraintRy_Changed;
        event EventHandler EndConstraintRz_Changed;
        /// <summary>
        /// A request with no matching property, raised when the form asks for the loads view of
        /// this element.
        /// </summary>
        event EventHandler LoadsView_Requested;
        event EventHandler IsBase_Changed;
        /// <summary>
        /// This interface names the request CheckValidity_Requested, while IStripVco and both wall
        /// interfaces use ValidityCheck_Requested, so shared wiring code cannot rely on one name.
        /// </summary>
        event EventHandler CheckValidity_Requested;
        #endregion
        }


    /// <summary>
    /// Form contract for editing load cases and their loads. The caller pushes a data set, option
    /// lists and permission flags. The form sends every user action back as a typed request event
    /// and applies no change itself through this interface.
    /// </summary>
    public interface ILoadsVco : IStructuralVco, IModelVco
        {
        #region Interface properties
        /// <summary>
        /// The only way the load data reaches the form. It is set-only and lower-case, so the
        /// caller keeps the data set and cannot read it back through this interface.
        /// </summary>
        LCDataSet dataSet
            {
            set;
            }
        /// <summary>
        /// Dirs_list and DirsM_list are separate option lists pushed into the form; each is
        /// set-only and replaced as a whole.
        /// </summary>
        IEnumerable<string> Dirs_list
            {
            set;
            }
        IEnumerable<string> DirsM_list
            {
            set;
            }
        /// <summary>
        /// Set-only choices for the load-case type, used together with the
        /// ChangeLoadingCaseType_Request event.
        /// </summary>
        IEnumerable<string> Types_list
            {
            set;
            }
        /// <summary>
        /// The CanAdd, CanRemove and CanChange flags are set-only gates pushed by the caller. The
        /// form offers the matching actions only as the caller allows, and the caller must push
        /// them again whenever the selected case changes.
        /// </summary>
        bool CanAddDistributed
            {
            set;
            }
        bool CanAddConcentratedForce
            {
            set;
            }
        bool CanAddConcentratedMoment
            {
            set;
            }
        bool CanAddTemperature
            {
            set;
            }
        bool CanRemove
            {
            set;
            }
        bool CanChange
            {
            set;
            }
        #endregion
        #region Interface events
        /// <summary>
        /// Raised with the selected case name in SelectionByNameEventArgs, so the caller can push
        /// new permission flags and data for that case.
        /// </summary>
        event SelectedCaseChangeHandler SelectedCaseChange_Request;
        /// <summary>
        /// A plain EventHandler with no name attached; choosing the new case's name is left to the
        /// handler.
        /// </summary>
        event EventHandler AddLoadingCase_Request;
        /// <summary>
        /// Remove, rename and type-change requests for whole load cases use handler types declared
        /// elsewhere; only the request is sent, and the data set is changed by whoever handles it.
        /// </summary>
        event RemoveElementHandler RemoveLoadingCase_Request;
        event RenameElementHandler RenameLoadingCase_Request;
        event ChangeLoadingCaseTypeHandler ChangeLoadingCaseType_Request;
        /// <summary>
        /// The four Add requests share LoadingCaseNameContainmentHandler, so each carries the name
        /// of the case that receives the new load.
        /// </summary>
        event LoadingCaseNameContainmentHandler AddConcentratedForce_Request;
        event LoadingCaseNameContainmentHandler AddConcentratedMoment_Request;
        event LoadingCaseNameContainmentHandler AddDistributed_Request;
        event LoadingCaseNameContainmentHandler AddTemperature_Request;
        /// <summary>
        /// Remove requests use the same handler shape as the Add requests, with the name in
        /// SelectionByNameEventArgs.
        /// </summary>
        event LoadingCaseNameContainmentHandler RemoveConcentratedForce_Request;
        event LoadingCaseNameContainmentHandler RemoveConcentratedMoment_Request;
        event LoadingCaseNameContainmentHandler RemoveDistributed_Request;
        event LoadingCaseNameContainmentHandler RemoveTemperature_Request;
        /// <summary>
        /// Rename requests for the four load kinds use RenameLoadHandler, so the old and new names
        /// come in ElementNameChangeEventArgs.
        /// </summary>
        event RenameLoadHandler RenameDistributed_Request;
        event RenameLoadHandler RenameConcentratedForce_Request;
        event RenameLoadHandler RenameConcentratedMoment_Request;
        event RenameLoadHandler RenameTemperature_Request;
        /// <summary>
        /// Attribute-change requests use ChangeLoadAtrributeHandler, one event per load kind,
        /// matching the Add, Remove and Rename groups.
        /// </summary>
        event ChangeLoadAtrributeHandler ChangeDistributed_Request;
        event ChangeLoadAtrributeHandler ChangeConcentratedForce_Request;
        event ChangeLoadAtrributeHandler ChangeConcentratedMoment_Request;
        event ChangeLoadAtrributeHandler ChangeTemperature_Request;
        #endregion
        }

    /// <summary>
    /// Form contract for a slab or roof. Besides materials and section it carries a table of
    /// points, a roof-or-floor choice, slab and roof types, an orientation, extra and regular load
    /// values, two spans, temporary supports and several enable flags.
    /// </summary>
    public interface ISlabVco : IStructuralVco, IModelVco
		{
		#region Interface properties
		IEnumerable<string> Section_list
		{
			set;
		}
		IEnumerable<string> Material_list
		{
			set;
		}
		IEnumerable<string> Reinforcements_Material_list
		{
			set;
		}
		/// <summary>
		/// A third material list, for sheet material. SheetMaterialEnabled can switch its selector
		/// off, so a caller may push the list even when the choice does not apply.
		/// </summary>
		IEnumerable<string> Sheet_Material_list
		{
			set;
		}
		IEnumerable<string> Slab_Types_list
		{
			set;
		}
		IEnumerable<string> RoofTypes_list
		{
			set;
		}
		/// <summary>
		/// Geometry goes in as a typed data table rather than as coordinate properties; the
		/// interface only sets it, so changes to it are not reported by any event here.
		/// </summary>
		SurfaceDataSet.XYZdataDataTable SlabDataTable
		{
			set;
		}
		string ElementName
		{
			get;
			set;
		}
		string Material
		{
			get;
			set;
		}
		string ReinforcementsMaterial
		{
			get;
			set;
		}
		string SheetMaterial
		{
			get;
			set;
		}
		string Section
		{
			get;
			set;
		}
		/// <summary>
		/// An enum value from BasicEnums. Roof_or_floor_Changed lets the caller react, for example
		/// by pushing RoofType_Enabled and SlabType_Enabled.
		/// </summary>
		BasicEnums.ROOF_OR_FLOOR Roof_or_floor
		{
			get;
			set;
		}
		string SlabType
		{
			get;
			set;
		}
		/// <summary>
		/// Orientation is a BuildingMath.Vector, and DirectionUtilityAngle is a separate double
		/// with its own event; the interface does not keep the two consistent.
		/// </summary>
		BuildingMath.Vector Orientation
		{
			get;
			set;
		}
		double DirectionUtilityAngle
		{
			get;
			set;
		}
		string RoofType
		{
			get;
			set;
		}
		/// <summary>
		/// The xtraG, xtraQ and xtraSn values can be edited and read back, each with a change
		/// event.
		/// </summary>
		double xtraG
		{
			get;
			set;
		}
		double xtraQ
		{
			get;
			set;
		}
		double xtraSn
		{
			get;
			set;
		}
		/// <summary>
		/// regG, regQ and regSn are set-only, unlike the xtra values: the caller writes them for
		/// display and cannot read them back here, and the form raises no event for them.
		/// </summary>
		double regG
		{
            set;
		}
		double regQ
		{
            set;
		}
		double regSn
		{
            set;
		}
		/// <summary>
		/// Lx
		/// </summary>
		double Lx
			{
			get;
			set;
			}
		/// <summary>
		/// Ly
		/// </summary>
		double Ly
			{
			get;
			set;
			}
		/// <summary>
		/// MassRot can be read and written and has MassRot_Changed, like Lx and Ly.
		/// </summary>
		double MassRot
			{
			get;
			set;
			}
		/// <summary>
		/// The *_Enabled flags in this block are all set-only. They let the caller switch
		/// individual selectors or fields on and off but expose no state.
		/// </summary>
		bool RoofType_Enabled
		{
			set;
		}
		bool SlabType_Enabled
		{
			set;
		}
		bool OrientationEnabled
		{
			set;
		}
		bool SheetMaterialEnabled
		{
            set;
		}
		bool ReinforcementsMaterialEnabled
		{
            set;
		}
		bool xtraSn_Enabled
		{
			set;
		}
		#endregion

		#region Interface events
		event EventHandler ElementName_Changed;
		event EventHandler Material_Changed;
		event EventHandler ReinforcementsMaterial_Changed;
		event EventHandler SheetMaterial_Changed;
		event EventHandler Section_Changed;
		event EventHandler Roof_or_floor_Changed;
		event EventHandler SlabType_Changed;
		event EventHandler Orientation_Changed;
		event EventHandler DirectionUtilityAngle_Changed;
		event EventHandler RoofType_Changed;
		event EventHandler xtraG_Changed;
		event EventHandler xtraQ_Changed;
		event EventHandler xtraSn_Changed;
		event EventHandler Lx_Changed;
		event EventHandler Ly_Changed;
		event EventHandler MassRot_Changed;
		/// <summary>
		/// Dir_Changed has no property named Dir in this interface, so a handler has to get
		/// whatever changed from the other getters.
		/// </summary>
		event EventHandler Dir_Changed;
		#endregion



         #region Members
         /// <summary>
         /// Temporary supports go in as a name-to-double dictionary. It is set-only, so the caller
         /// keeps the master copy and pushes it again after handling a row request.
         /// </summary>
         IDictionary<string, double> TempSupportsList
             {
             set;
             }

         /// <summary>
         /// These three row events report additions, removals and value changes with handler types
         /// declared elsewhere; the form only sends the request and does not change
         /// TempSupportsList itself.
         /// </summary>
         event RequestTempSuppRowAdditionHandler RequestedRowAddition;

         event RequestTempSuppRowsRemovalHandler RequestedRowRemoval;

         event RequestTempSuppRowChangedHandler RequestChangeValue;

             /// <summary>
             /// Set-only warning flag; the interface has no event telling the caller whether the
             /// warning was seen.
             /// </summary>
             bool WarnAboutSlide
             {
             set;
             }
             #endregion

        }


    /// <summary>
    /// Interface definition for the View Controllers of the "Steel Column" family of
    /// classes. This classes are used in the Structural Module.
    /// </summary>
    public interface ISteelColumnVco : IStructuralVco, IModelVco
        {
        #region Interface properties
        /// <summary>
        /// ElementName, Material and Section mirror the concrete column contract, but there is no
        /// reinforcement material here.
        /// </summary>
        string ElementName
            {
            get;
            set;
            }
        string Material
            {
            get;
            set;
            }
        string Section
            {
            get;
            set;
            }
        double Angle
            {
            get;
            set;
            }
        double X1
            {
            get;
            set;
            }
        double Y1
            {
            get;
            set;
            }
        double Z1
            {
            get;
            set;
            }
        double X2
            {
            get;
            set;
            }
        double Y2
            {
            get;
            set;
            }
        double Z2
            {
            get;
            set;
            }
        /// <summary>
        /// Set-only text that the caller writes, for example after Section_Changed; the form cannot
        /// change it through this interface.
        /// </summary>
        string SectionDescription
            {
            set;
            }
        /// <summary>
        /// Twelve boolean constraint flags, six per end, laid out and named as in
        /// IConcreteColumnVco.
        /// </summary>
        bool StartConstraint_Dx
            {
            get;
            set;
            }
        bool StartConstraint_Dy
            {
            get;
            set;
            }
        bool StartConstraint_Dz
            {
            get;
            set;
            }
        bool StartConstraint_Rx
            {
            get;
            set;
            }
        bool StartConstraint_Ry
            {
            get;
            set;
            }
        bool StartConstraint_Rz
            {
            get;
            set;
            }
        bool EndConstraint_Dx
            {
            get;
            set;
            }
        bool EndConstraint_Dy
            {
            get;
            set;
            }
        bool EndConstraint_Dz
            {
            get;
            set;
            }
        bool EndConstraint_Rx
            {
            get;
            set;
            }
        bool EndConstraint_Ry
            {
            get;
            set;
            }
        bool EndConstraint_Rz
            {
            get;
            set;
            }
        IEnumerable<string> Section_list
            {
            set;
            }
        IEnumerable<string> Material_list
            {
            set;
            }
        /// <summary>
        /// SWAY_XY, SWAY_XZ and SWAY_LTB are readable and writable, each with its own change event.
        /// </summary>
        bool SWAY_XY
            {
            get;
            set;
            }
        bool SWAY_XZ
            {
            get;
            set;
            }
        bool SWAY_LTB
            {
            get;
            set;
            }
        /// <summary>
        /// Set-only enable flags for the three SWAY controls; the caller can grey them out without
        /// changing the values they hold.
        /// </summary>
        bool SWAY_XY_Enabled
            {
            set;
            }
        bool SWAY_XZ_Enabled
            {
            set;
            }
        bool SWAY_LTB_Enabled
            {
            set;
            }
        #endregion
        #region Interface events
        event EventHandler ElementName_Changed;
        event EventHandler Material_Changed;
        event EventHandler Section_Changed;
        event EventHandler Angle_Changed;
        event EventHandler X1_Changed;
        event EventHandler Y1_Changed;
        event EventHandler Z1_Changed;
        event EventHandler X2_Changed;
        event EventHandler Y2_Changed;
        event EventHandler Z2_Changed;
        /// <summary>
        /// BeamType_Changed is declared although this interface has no BeamType property, so a
        /// handler has nothing here to read back.
        /// </summary>
        event EventHandler BeamType_Changed;
        event EventHandler StartConstraintDx_Changed;
        event EventHandler StartConstraintDy_Changed;
        event EventHandler StartConstraintDz_Changed;
        event EventHandler StartConstraintRx_Changed;
        event EventHandler StartConstraintRy_Changed;
        event EventHandler StartConstraintRz_Changed;
        event EventHandler EndConstraintDx_Changed;
        event EventHandler EndConstraintDy_Changed;
        event EventHandler EndConstraintDz_Changed;
        event EventHandler EndConstraintRx_Changed;
        event EventHandler EndConstraintRy_Changed;
        event EventHandler EndConstraintRz_Changed;
        event EventHandler LoadsView_Requested;
        event EventHandler SWAY_XY_Changed;
        event EventHandler SWAY_XZ_Changed;
        event EventHandler SWAY_LTB_Changed;
        #endregion
        }

    /// <summary>
    /// Form contract for a strip element: concrete, reinforcement and soil materials, a section,
    /// two end points, Ky and Kz, and one enum constraint per end instead of the six boolean flags
    /// the column contracts use.
    /// </summary>
    public interface IStripVco : IStructuralVco, IModelVco
        {
        #region Interface properties
        string ElementName
            {
            get;
            set;
            }
        string Material
            {
            get;
            set;
            }
        string ReinforcementsMaterial
            {
            get;
            set;
            }
        /// <summary>
        /// A third material, chosen from Soil_Material_list and reported by SoilMaterial_Changed.
        /// </summary>
        string SoilMaterial
            {
            get;
            set;
            }
        string Section
            {
            get;
            set;
            }
        double X1
            {
            get;
            set;
            }
        double Y1
            {
            get;
            set;
            }
        double Z1
            {
            get;
            set;
            }
        double X2
            {
            get;
            set;
            }
        double Y2
            {
            get;
            set;
            }
        double Z2
            {
            get;
            set;
            }
        /// <summary>
        /// Ky and Kz are doubles that can be edited and read back; their events are declared after
        /// the constraint and request events.
        /// </summary>
        double Ky
            {
            get;
            set;
            }
        double Kz
            {
            get;
            set;
            }
        /// <summary>
        /// Each end uses one CONSTRAINT_TYPE value, so switching to the boolean scheme would change
        /// every caller of these properties.
        /// </summary>
        BasicEnums.CONSTRAINT_TYPE StartConstraint
            {
            get;
            set;
            }
        BasicEnums.CONSTRAINT_TYPE EndConstraint
            {
            get;
            set;
            }
        IEnumerable<string> Section_list
            {
            set;
            }
        IEnumerable<string> Material_list
            {
            set;
            }
        IEnumerable<string> Reinforcements_Material_list
            {
            set;
            }
        IEnumerable<string> Soil_Material_list
            {
            set;
            }
        #endregion
        #region Interface events
        event EventHandler ElementName_Changed;
        event EventHandler Material_Changed;
        event EventHandler ReinforcementsMaterial_Changed;
        event EventHandler SoilMaterial_Changed;
        event EventHandler Section_Changed;
        event EventHandler X1_Changed;
        event EventHandler Y1_Changed;
        event EventHandler Z1_Changed;
        event EventHandler X2_Changed;
        event EventHandler Y2_Changed;
        event EventHandler Z2_Changed;
        event EventHandler StartConstraint_Changed;
        event EventHandler EndConstraint_Changed;
        event EventHandler LoadsView_Requested;
        /// <summary>
        /// Named ValidityCheck_Requested here, as in the wall interfaces, while the concrete column
        /// uses CheckValidity_Requested.
        /// </summary>
        event EventHandler ValidityCheck_Requested;
        event EventHandler Ky_Changed;
        event EventHandler Kz_Changed;
        #endregion
        }

    /// <summary>
    /// Tis interface was done in order to remove the dependecy with the old EngineeringView.Database namespace.
    /// </summary>
    public interface ISupportVco : IStructuralVco, IModelVco
        {
        #region Interface properties
        /// <summary>
        /// A support is a single point X, Y, Z with six boolean flags and six double K values. Each
        /// has its own change event, and each K value has its own enable flag.
        /// </summary>
        string ElementName
            {
            get;
            set;
            }
        double X
            {
            get;
            set;
            }
        double Y
            {
            get;
            set;
            }
        double Z
            {
            get;
            set;
            }
        /// <summary>
        /// Dx to Rz are readable and writable booleans with matching Dx_Changed to Rz_Changed
        /// events; here the names match one-to-one with no underscore mismatch.
        /// </summary>
        bool Dx
            {
            get;
            set;
            }
        bool Dy
            {
            get;
            set;
            }
        bool Dz
            {
            get;
            set;
            }
        bool Rx
            {
            get;
            set;
            }
        bool Ry
            {
            get;
            set;
            }
        bool Rz
            {
            get;
            set;
            }
        #endregion
        #region Interface events
        event EventHandler ElementName_Changed;
        event EventHandler X_Changed;
        event EventHandler Y_Changed;
        event EventHandler Z_Changed;
        event EventHandler Dx_Changed;
        event EventHandler Dy_Changed;
        event EventHandler Dz_Changed;
        event EventHandler Rx_Changed;
        event EventHandler Ry_Changed;
        event EventHandler Rz_Changed;
        #endregion
        /// <summary>
        /// KDx to KRz sit outside the property region but are part of the contract all the same;
        /// each pairs with a K*_Changed event and a set-only K*_Enabled flag.
        /// </summary>
        double KDx
            {
            get;
            set;
            }
        double KDy
            {
            get;
            set;
            }
        double KDz
            {
            get;
            set;
            }
        double KRx
            {
            get;
            set;
            }
        double KRy
            {
            get;
            set;
            }
        double KRz
            {
            get;
            set;
            }
        event EventHandler KDx_Changed;
        event EventHandler KDy_Changed;
        event EventHandler KDz_Changed;
        event EventHandler KRx_Changed;
        event EventHandler KRy_Changed;
        event EventHandler KRz_Changed;
        /// <summary>
        /// Set-only, one per K value, so the caller can switch each value field on or off on its
        /// own, for example in step with the matching boolean flag.
        /// </summary>
        bool KDx_Enabled
            {
            set;
            }
        bool KDy_Enabled
            {
            set;
            }
        bool KDz_Enabled
            {
            set;
            }
        bool KRx_Enabled
            {
            set;
            }
        bool KRy_Enabled
            {
            set;
            }
        bool KRz_Enabled
            {
            set;
            }
        }



     /// <summary>
     /// Before the Database was used by the GUI, this was used. But not anymore!
     /// </summary>
    public interface IWallVco_obsolete : IStructuralVco, IModelVco
        {
        #region Interface properties
        /// <summary>
        /// Wall contract with detailed reinforcement: for each of the left column, right column and
        /// web, Has_* flags choose which reinforcement exists, and the matching groups of values
        /// describe it.
        /// </summary>
        IEnumerable<string> Section_list
            {
            set;
            }
        IEnumerable<string> Material_list
            {
            set;
            }
        /// <summary>
        /// Geometry comes in as a typed points table, as in ISlabVco, and is set-only.
        /// </summary>
        SurfaceDataSet.XYZdataDataTable WallDataTable
            {
            set;
            }
        /// <summary>
        /// These two lists are declared as IList rather than IEnumerable, so an implementer may
        /// index them, while the caller still cannot read them back.
        /// </summary>
        IList<string> ConnectorTypes_list
            {
            set;
            }
        IList<string> ReinforcementDiameters_list
            {
            set;
            }
        string ElementName
            {
            get;
            set;
            }
        string Material
            {
            get;
            set;
            }
        string Section
            {
            get;
            set;
            }

        /// <summary>
        /// A1 and A2 are doubles with A1_Changed and A2_Changed events.
        /// </summary>
        double A1
            {
            get;
            set;
            }

        double A2
            {
            get;
            set;
            }

        /// <summary>
        /// The eight Has_* flags can be read and written, each with a change event. The set-only
        /// *_enabled flags further down are separate, so turning a Has_* flag off does not by
        /// itself switch off the matching fields.
        /// </summary>
        bool Has_left_column_long_reinf
            {
            get;
            set;
            }

        bool Has_left_column_trans_reinforcement_connectors
            {
            get;
            set;
            }

        bool Has_left_column_trans_reinforcement_diagonal
            {
            get;
            set;
            }

        bool Has_right_column_long_reinf
            {
            get;
            set;
            }

        bool Has_right_column_trans_reinforcement_connectors
            {
            get;
            set;
            }

        bool Has_right_column_trans_reinforcement_diagonal
            {
            get;
            set;
            }

        bool Has_web_trans_reinforcement
            {
            get;
            set;
            }

        bool Has_web_long_reinforcement
            {
            get;
            set;
            }

        /// <summary>
        /// The left-column longitudinal group: a designation string, spacings dx1, dx2 and dy as
        /// doubles, and counts nx and ny as ints.
        /// </summary>
        string Left_column_reinf_long_designation
            {
            get;
            set;
            }

        double Left_column_reinf_long_dx1
            {
            get;
            set;
            }

        double Left_column_reinf_long_dx2
            {
            get;
            set;
            }

        double Left_column_reinf_long_dy
            {
            get;
            set;
            }

        int Left_column_reinf_long_nx
            {
            get;
            set;
            }

        int Left_column_reinf_long_ny
            {
            get;
            set;
            }

        /// <summary>
        /// Connector settings for the left column: an int count, a dy spacing, a diameter and a
        /// type string. The type is chosen from ConnectorTypes_list, though the interface does not
        /// enforce this.
        /// </summary>
        int Left_column_trans_connector_count
            {
            get;
            set;
            }

        double Left_column_trans_connector_dy
            {
            get;
            set;
            }

        double Left_column_trans_connector_diameter
            {
            get;
            set;
            }

        string Left_column_trans_connector_type
            {
            get;
            set;
            }

        /// <summary>
        /// A single double for the diagonal transverse reinforcement of the left column, used
        /// alongside the diagonal Has_* flag.
        /// </summary>
        double Left_column_trans_diagonal_As
            {
            get;
            set;
            }

        /// <summary>
        /// The right-column properties mirror the left-column ones one for one, with the same types
        /// and the same events.
        /// </summary>
        string Right_column_reinf_long_designation
            {
            get;
            set;
            }

        double Right_column_reinf_long_dx1
            {
            get;
            set;
            }

        double Right_column_reinf_long_dx2
            {
            get;
            set;
            }

        double Right_column_reinf_long_dy
            {
            get;
            set;
            }

        int Right_column_reinf_long_nx
            {
            get;
            set;
            }

        int Right_column_reinf_long_ny
            {
            get;
            set;
            }

        int Right_column_trans_connector_count
            {
            get;
            set;
            }

        double Right_column_trans_connector_dy
            {
            get;
            set;
            }

        double Right_column_trans_connector_diameter
            {
            get;
            set;
            }

        string Right_column_trans_connector_type
            {
            get;
            set;
            }

        double Right_column_trans_diagonal_As
            {
            get;
            set;
            }

        /// <summary>
        /// The web has longitudinal settings (a designation, dx1, dx2, dy and nx) and transverse
        /// settings (a count, a designation, dy1 and dy2). Unlike the columns it has no ny count.
        /// </summary>
        string Web_reinf_long_designation
            {
            get;
            set;
            }

        double Web_reinf_long_dx1
            {
            get;
            set;
            }

        double Web_reinf_long_dx2
            {
            get;
            set;
            }

        double Web_reinf_long_dy
            {
            get;
            set;
            }

        int Web_reinf_long_nx
            {
            get;
            set;
            }

        int Web_reinf_trans_count
            {
            get;
            set;
            }

        string Web_reinf_trans_designation
            {
            get;
            set;
            }

        double Web_reinf_trans_dy1
            {
            get;
            set;
            }

        double Web_reinf_trans_dy2
            {
            get;
            set;
            }

        /// <summary>
        /// Eight set-only enable flags, one for each reinforcement block; the caller sets them, for
        /// example after a Has_* event.
        /// </summary>
        bool Left_column_reinf_long_enabled
            {
            set;
            }

        bool Right_column_reinf_long_enabled
            {
            set;
            }

        bool Left_column_reinf_trans_connectors_enabled
            {
            set;
            }

        bool Right_column_reinf_trans_connectors_enabled
            {
            set;
            }

        bool Left_column_reinf_trans_diagonal_enabled
            {
            set;
            }

        bool Right_column_reinf_trans_diagonal_enabled
            {
            set;
            }

        bool Web_long_enabled
            {
            set;
            }

        bool Web_trans_enabled
            {
            set;
            }
        #endregion
        #region Interface events
        /// <summary>
        /// Each editable property has a matching EventHandler event named &lt;property&gt;_Changed,
        /// plus the validity-check and loads-view requests.
        /// </summary>
        event EventHandler Has_web_trans_reinforcement_Changed;
        event EventHandler Has_web_long_reinforcement_Changed;
        event EventHandler Has_left_column_long_reinf_Changed;
        event EventHandler Has_left_column_trans_reinforcement_connectors_Changed;
        event EventHandler Has_left_column_trans_reinforcement_diagonal_Changed;
        event EventHandler Has_right_column_long_reinf_Changed;
        event EventHandler Has_right_column_trans_reinforcement_connectors_Changed;
        event EventHandler Has_right_column_trans_reinforcement_diagonal_Changed;
        event EventHandler Left_column_reinf_long_designation_Changed;
        event EventHandler Left_column_reinf_long_dx1_Changed;
        event EventHandler Left_column_reinf_long_dx2_Changed;
        event EventHandler Left_column_reinf_long_dy_Changed;
        event EventHandler Left_column_reinf_long_nx_Changed;
        event EventHandler Left_column_reinf_long_ny_Changed;
        event EventHandler Left_column_trans_connector_count_Changed;
        event EventHandler Left_column_trans_connector_dy_Changed;
        event EventHandler Left_column_trans_connector_diameter_Changed;
        event EventHandler Left_column_trans_connector_type_Changed;
        event EventHandler Left_column_trans_diagonal_As_Changed;
        event EventHandler Right_column_reinf_long_designation_Changed;
        event EventHandler Right_column_reinf_long_dx1_Changed;
        event EventHandler Right_column_reinf_long_dx2_Changed;
        event EventHandler Right_column_reinf_long_dy_Changed;
        event EventHandler Right_column_reinf_long_nx_Changed;
        event EventHandler Right_column_reinf_long_ny_Changed;
        event EventHandler Right_column_trans_connector_count_Changed;
        event EventHandler Right_column_trans_connector_dy_Changed;
        event EventHandler Right_column_trans_connector_diameter_Changed;
        event EventHandler Right_column_trans_connector_type_Changed;
        event EventHandler Right_column_trans_diagonal_As_Changed;
        event EventHandler Web_reinf_long_designation_Changed;
        event EventHandler Web_reinf_long_dx1_Changed;
        event EventHandler Web_reinf_long_dx2_Changed;
        event EventHandler Web_reinf_long_dy_Changed;
        event EventHandler Web_reinf_long_nx_Changed;
        event EventHandler Web_reinf_trans_count_Changed;
        event EventHandler Web_reinf_trans_designation_Changed;
        event EventHandler Web_reinf_trans_dy1_Changed;
        event EventHandler Web_reinf_trans_dy2_Changed;
        event EventHandler ElementName_Changed;
        event EventHandler Material_Changed;
        event EventHandler Section_Changed;
        event EventHandler A1_Changed;
        event EventHandler A2_Changed;
        event EventHandler ValidityCheck_Requested;
        event EventHandler LoadsView_Requested;
        #endregion

        }

		/// <summary>
		/// A smaller wall contract: materials, section, a points table, A1 and A2, two cover
		/// values, a base flag and set-only enable flags for loads, A1, A2, Cover_Col and IsBase.
		/// </summary>
		public interface IWallVco : IStructuralVco, IModelVco
		{
		#region Interface properties
		IEnumerable<string> Section_list
		{
			set;
		}
		IEnumerable<string> Material_list
		{
			set;
		}
		IEnumerable<string> Reinforcements_Material_list
		{
			set;
		}
		SurfaceDataSet.XYZdataDataTable WallDataTable
		{
			set;
		}
		string ElementName
		{
			get;
			set;
		}
		string Material
		{
			get;
			set;
		}
		/// <summary>
		/// Named Reinforcements_Material with an underscore, unlike ReinforcementsMaterial in the
		/// column, slab, strip and beam contracts; its event follows the same spelling.
		/// </summary>
		string Reinforcements_Material
		{
			get;
			set;
		}
		string Section
		{
			get;
			set;
		}

		double A1
		{
			get;
			set;
		}

		double A2
		{
			get;
			set;
		}

		/// <summary>
		/// Cover_Col has its own set-only enable flag, while Cover_Web has none in this interface.
		/// </summary>
		double Cover_Col
		{
			get;
			set;
		}

		/// <summary>
		/// Set-only switch for the loads action; LoadsView_Requested is still declared whatever
		/// this flag holds.
		/// </summary>
		bool Loads_Enabled
		{
			set;
		}

		bool A1_Enabled
		{
			set;
		}

		bool A2_Enabled
		{
			set;
		}

		bool Cover_Col_Enabled
		{
			set;
		}

		double Cover_Web
		{
			get;
			set;
		}

		bool IsBase
			{
			get;
			set;
			}
		/// <summary>
		/// This property set the way to control the Contro.Enabled for the control.
		/// </summary>
		bool IsBase_Enabled
			{
			set;
			}
		#endregion
		#region Interface events
		event EventHandler ElementName_Changed;
		event EventHandler Material_Changed;
		event EventHandler Reinforcements_Material_Changed;
		event EventHandler Section_Changed;
		event EventHandler A1_Changed;
		event EventHandler A2_Changed;
		event EventHandler Cover_Col_Changed;
		event EventHandler Covet_Web_Changed;
		event EventHandler ValidityCheck_Requested;
		event EventHandler LoadsView_Requested;
		event EventHandler IsBase_Changed;
		#endregion

		}


    /// <summary>
    /// Interface definition for the View Controllers of the "Steel Beams" family of
    /// classes. These classes are used in the FloorArranging Module.
    /// </summary>
    public interface ISteelBeamVco : IStructuralVco, IModelVco
        {
        #region Interface Properties
        /// <summary>
        /// Steel beam contract: it follows the steel column's names and points but uses one enum
        /// constraint per end, a BeamType enum, and enable and visible flags for those controls.
        /// </summary>
        string ElementName
            {
            get;
            set;
            }
        string Material
            {
            get;
            set;
            }
        string Section
            {
            get;
            set;
            }
        double Angle
            {
            get;
            set;
            }
        double X1
            {
            get;
            set;
            }
        double Y1
            {
            get;
            set;
            }
        double Z1
            {
            get;
            set;
            }
        double X2
            {
            get;
            set;
            }
        double Y2
            {
            get;
            set;
            }
        double Z2
            {
            get;
            set;
            }
        string SectionDescription
            {
            set;
            }
        /// <summary>
        /// An enum from BasicEnums that can be read and written; BeamTypeVisible lets the caller
        /// hide the selector without changing the value.
        /// </summary>
        BasicEnums.BEAM_TYPE BeamType
            {
            get;
            set;
            }
        /// <summary>
        /// StartConstraint and EndConstraint are CONSTRAINT_TYPE values, each with a set-only
        /// enable flag declared just below.
        /// </summary>
        BasicEnums.CONSTRAINT_TYPE StartConstraint
            {
            get;
            set;
            }
        BasicEnums.CONSTRAINT_TYPE EndConstraint
            {
            get;
            set;
            }
        /// <summary>
        /// This property set the way to control the Contro.Enabled for the control.
        /// </summary>
        bool StartConstraintEnabled
            {
            set;
            }
        /// <summary>
        /// This property set the way to control the Contro.Enabled for the control.
        /// </summary>
        bool EndConstraintEnabled
            {
            set;
            }
        bool BeamTypeVisible
            {
            set;
            }
        /// <summary>
        /// The same list contract as elsewhere, written with the full System.Collections.Generic
        /// name; the type is identical to the short form.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> Section_list
            {
            set;
            }
        System.Collections.Generic.IEnumerable<string> Material_list
            {
            set;
            }
        #endregion
        #region Interface Events
        event EventHandler ElementName_Changed;
        event EventHandler Material_Changed;
        event EventHandler Section_Changed;
        event EventHandler Angle_Changed;
        event EventHandler X1_Changed;
        event EventHandler Y1_Changed;
        event EventHandler Z1_Changed;
        event EventHandler X2_Changed;
        event EventHandler Y2_Changed;
        event EventHandler Z2_Changed;
        event EventHandler BeamType_Changed;
        event EventHandler StartConstraint_Changed;
        event EventHandler EndConstraint_Changed;
        event EventHandler LoadsView_Requested;
        #endregion
        }

    /// <summary>
    /// Concrete beam contract: it matches the steel beam's points and enum constraints, adds a
    /// reinforcement material, and has six set-only U_* strings but no angle or beam type.
    /// </summary>
    public interface IConcreteBeamVco : IStructuralVco, IModelVco
        {
        #region Interface Properties
        string ElementName
            {
            get;
            set;
            }
        string Material
            {
            get;
            set;
            }
        string ReinforcementsMaterial
            {
            get;
            set;
            }
        string Section
            {
            get;
            set;
            }
        double X1
            {
            get;
            set;
            }
        double Y1
            {
            get;
            set;
            }
        double Z1
            {
            get;
            set;
            }
        double X2
            {
            get;
            set;
            }
        double Y2
            {
            get;
            set;
            }
        double Z2
            {
            get;
            set;
            }
        /// <summary>
        /// U_X1 to U_Z2 are strings written by the caller with no getter and no event, so the form
        /// can show them but never report them back.
        /// </summary>
        string U_X1
            {
            set;
            }
        string U_Y1
            {
            set;
            }
        string U_Z1
            {
            set;
            }
        string U_X2
            {
            set;
            }
        string U_Y2
            {
            set;
            }
        string U_Z2
            {
            set;
            }
        BasicEnums.CONSTRAINT_TYPE StartConstraint
            {
            get;
            set;
            }
        BasicEnums.CONSTRAINT_TYPE EndConstraint
            {
            get;
            set;
            }
        System.Collections.Generic.IEnumerable<string> Section_list
            {
            set;
            }
        System.Collections.Generic.IEnumerable<string> Material_list
            {
            set;
            }
        System.Collections.Generic.IEnumerable<string> Reinforcements_Material_list
            {
            set;
            }
        #endregion
        #region Interface Events
        event EventHandler ElementName_Changed;
        event EventHandler Material_Changed;
        event EventHandler ReinforcementsMaterial_Changed;
        event EventHandler Section_Changed;
        event EventHandler X1_Changed;
        event EventHandler Y1_Changed;
        event EventHandler Z1_Changed;
        event EventHandler X2_Changed;
        event EventHandler Y2_Changed;
        event EventHandler Z2_Changed;
        event EventHandler StartConstraint_Changed;
        event EventHandler EndConstraint_Changed;
        event EventHandler LoadsView_Requested;
        #endregion
        }

    /// <summary>
    /// Composite beam contract: a steel beam with a stud material, connector settings, a stud data
    /// table, temporary supports and a stud-info request.
    /// </summary>
    public interface ICompositeBeamVco : IStructuralVco, IModelVco
        {
        #region Interface Properties
        string ElementName
            {
            get;
            set;
            }
        string Material
            {
            get;
            set;
            }
        string StudMaterial
            {
            get;
            set;
            }
        string Section
            {
            get;
            set;
            }
        double Angle
            {
            get;
            set;
            }
        double X1
            {
            get;
            set;
            }
        double Y1
            {
            get;
            set;
            }
        double Z1
            {
            get;
            set;
            }
        double X2
            {
            get;
            set;
            }
        double Y2
            {
            get;
            set;
            }
        double Z2
            {
            get;
            set;
            }
        BasicEnums.BEAM_TYPE BeamType
            {
            get;
            set;
            }
        BasicEnums.CONSTRAINT_TYPE StartConstraint
            {
            get;
            set;
            }
        BasicEnums.CONSTRAINT_TYPE EndConstraint
            {
            get;
            set;
            }
        /// <summary>
        /// ConnectorType is a string, ConnectorNSer an int, and ConnectorLongDist and
        /// ConnectorTransDist doubles; each has its own change event.
        /// </summary>
        string ConnectorType
            {
            get;
            set;
            }
        int ConnectorNSer
            {
            get;
            set;
            }
        double ConnectorLongDist
            {
            get;
            set;
            }
        double ConnectorTransDist
            {
            get;
            set;
            }
        /// <summary>
        /// This property set the way to control the Contro.Enabled for the control.
        /// </summary>
        bool StartConstraintEnabled
            {
            set;
            }
        /// <summary>
        /// This property set the way to control the Contro.Enabled for the control.
        /// </summary>
        bool EndConstraintEnabled
            {
            set;
            }
        string SectionDescription
            {
            set;
            }
        IEnumerable<string> Section_list
            {
            set;
            }
        IEnumerable<string> Material_list
            {
            set;
            }
        IEnumerable<string> Stud_Material_list
            {
            set;
            }
        /// <summary>
        /// Set-only stud table of a typed DataTable type, pushed by the caller, for example after
        /// StudInfoUpdate_Requested.
        /// </summary>
        ConnectorComDataSet.tblStudDataTable ConnectorData
            {
            set;
            }
        /// <summary>
        /// Same temporary-support members as ISlabVco: a set-only dictionary and three row events,
        /// so the same handling code can serve both forms.
        /// </summary>
        IDictionary<string, double> TempSupportsList
            {
            set;
            }

        event RequestTempSuppRowAdditionHandler RequestedRowAddition;

        event RequestTempSuppRowsRemovalHandler RequestedRowRemoval;

        event RequestTempSuppRowChangedHandler RequestChangeValue;
        #endregion
        #region Interface Events
        event EventHandler ElementName_Changed;
        event EventHandler Material_Changed;
        event EventHandler StudMaterial_Changed;
        event EventHandler Section_Changed;
        event EventHandler Angle_Changed;
        event EventHandler X1_Changed;
        event EventHandler Y1_Changed;
        event EventHandler Z1_Changed;
        event EventHandler X2_Changed;
        event EventHandler Y2_Changed;
        event EventHandler Z2_Changed;
        event EventHandler BeamType_Changed;
        event EventHandler StartConstraint_Changed;
        event EventHandler EndConstraint_Changed;
        event EventHandler ConnectorType_Changed;
        event EventHandler ConnectorNSer_Changed;
        event EventHandler ConnectorLongDist_Changed;
        event EventHandler ConnectorTransDist_Changed;
        event EventHandler LoadsView_Requested;
        /// <summary>
        /// A request with no matching property, raised when the form asks for the stud information
        /// to be refreshed.
        /// </summary>
        event EventHandler StudInfoUpdate_Requested;
        #endregion
        }
    }
