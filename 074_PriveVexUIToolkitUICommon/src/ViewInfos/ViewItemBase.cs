/*
 * Describes one item of a form-style view. The item is a WinForms control wrapped with layout,
 * sizing, style and caption data, plus a link to its enclosing container item, so items form a
 * tree whose depth is worked out from the parent chain. The main constructor copies the control's
 * name and anchor, pins the control to Top|Left, gives containers margins and spacing, and picks
 * layout settings from the parent container's layout type. The nested CaptionInfo and PostFixInfo
 * each own a Label placed left or right of an item's control, and keep it in place by subscribing
 * to that control's events; SetLabel must be called before ArrangeLabel. Handlers can be attached
 * to the control by event name through reflection, and they are tracked so RemoveAllEventHandlers
 * can detach them all.
 */
namespace PriveVex.UIToolkit.UICommon.ViewInfos
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Drawing;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Collections.Specialized;
	using PriveVex.Xml.Converters;
	using PriveVex.UIToolkit.UICommon.Layout;
	using Microsoft.VisualBasic;

	#region CaptionInfo

	/// <summary>
	/// Most layout properties (Top, Left, Width, Height, Size, Location, Bounds) read and write the
	/// wrapped control directly, so they throw when no control has been assigned, as after the
	/// parameterless constructor.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
	public class ViewItemBase
	{
        #region Control name constants
        #region Control Names
        /// <summary>
        /// control name constant
        /// </summary>
        public const string CONTROLNAME_HEADER = "Header";

        /// <summary>
        /// control name constant
        /// </summary>
        public const string CONTROLNAME_BODY = "Body";

        /// <summary>
        /// control name constant
        /// </summary>
        public const string CONTROLNAME_FOOTER = "Footer";

        /// <summary>
        /// control name constant
        /// </summary>
        public const string CONTROLNAME_QUERYVIEWER = "QueryViewer";

        /// <summary>
        /// control name constant
        /// </summary>
        public const string CONTROLNAME_ACTIONBAR = "ActionBarControl";

        /// <summary>
        /// control name constant
        /// </summary>
        public const string CONTROLNAME_ACTIONBAR_HOST = "ActionBarControlHost";
        #endregion

        #region Item Names
        /// <summary>
        /// item name constant actionbar
        /// </summary>
        public const string ITEMNAME_ACTIONBAR = "ActionBar";

        /// <summary>
        /// item name constant block
        /// </summary>
        public const string ITEMNAME_BLOCK = "Block";
        #endregion
        #endregion

        #region Constructor
		/// <summary>
		/// Precondition: control must be non-null, since its Name and Anchor are read. container
		/// may be null for a root item, which then has level 0 and no LayoutSettings.
		/// </summary>
		public ViewItemBase(Control control, ViewItemBase container, bool isContainer, ViewLayout viewLayout)
		{
            // Set default values
            _viewContext = ViewContext.SubView;

            // Only container items get margins, paddings and 5-pixel spacing. For a non-container,
            // Margins and Paddings stay null and spacing stays at the field defaults of 2
            // horizontal and 0 vertical, so callers must check Margins and Paddings for null.
            if (isContainer)
            {
                _margins = new Edge();
                _paddings = new Edge();
                _margins.Top = 15;
                _margins.Bottom = 10;
                _margins.Left = 10;
                _margins.Right = 10;
                _spacingHoriz = 5;
                _spacingVert = 5;

                _paddings.Top = 2;
                _paddings.Bottom = 2;
                _paddings.Left = 2;
                _paddings.Right = 2;
            }

			this._control = control;
			this._isContainer = isContainer;
			// The name is copied once; renaming the control later does not change Name.
			this._name = control.Name;

			// Each item gets its own caption object; the label itself is attached later through
			// Caption.SetLabel.
			this._caption = new CaptionInfo();
			this._layoutType = viewLayout;

			// The settings type follows the parent's LayoutType, not this item's own viewLayout: a
			// child of a GridLayout container gets GridLayoutItemSettings whatever its own layout
			// is. A layout value outside the three cases leaves LayoutSettings null.
			if (container != null)
			{
				switch (container.LayoutType)
				{
					case ViewLayout.BoxLayout:
						this._layout = new BoxLayoutItemSettings();
						break;

					case ViewLayout.GridLayout:
						this._layout = new GridLayoutItemSettings();
						break;

					case ViewLayout.FlowLayout:
						this._layout = new FlowLayoutItemSettings();
						break;
				}
			}

			if (container != null)
			{
				this._container = container;
				// Example: a child of a root container, which is level 0, gets level 1.
				this._level = container.Level + 1;
			}

			// The control's own anchor is saved into Anchor before the control is pinned to
			// Top|Left. Afterwards Anchor reports the saved value, and setting it does not touch
			// the control.
			this._anchor = control.Anchor;
			control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
		}

		/// <summary>
		/// Leaves Control, Caption and Container null and gives default 2-pixel Edge margins and
		/// paddings; the control-backed layout properties throw until Control is set.
		/// </summary>
		public ViewItemBase()
		{
			// Set default values
			_margins = new Edge();
			_paddings = new Edge();
		}
		#endregion

		#region overrides
        /// <summary>
        /// Name
        /// </summary>
        [Category("Appearance")]
        public virtual string Name
        {
            get { return _name ; }
            set { _name = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        [Category("Appearance")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Context in which the view is used - As a subview or MainView
        /// </summary>
        [Category("Appearance")]
        public ViewContext ViewContext
        {
            get { return _viewContext; }
            set { _viewContext = value; }
        }

		[Category("Appearance")]
		public ViewControlFamily Family
		{
			get
			{
				return this._family;
			}
			set
			{
				this._family = value;
			}
		}

		/// <summary>
		/// Convert a string to ViewControlFamily enum
		/// </summary>
		public static ViewControlFamily ConvertStringToFamily(string family)
		{
			// Matching is case-insensitive because the input is lowercased first; any text other
			// than "net", "devexpress" or "privevex" falls back to the .NET family.
			string t = Strings.LCase(family);

			if (String.Compare(t, "net", StringComparison.Ordinal) == 0)
			{
				return ViewControlFamily.NET;
			}
			else if (String.Compare(t, "devexpress", StringComparison.Ordinal) == 0)
			{
				return ViewControlFamily.DevExpress;
			}
			else if (String.Compare(t, "privevex", StringComparison.Ordinal) == 0)
			{
				return ViewControlFamily.PriveVex;
			}
			//default fall back to .NET
			else
			{
				return ViewControlFamily.NET;
			}
		}

		[Category("Layout")]
		public virtual AnchorStyles Anchor
		{
			get
			{
				return this._anchor;
			}
			set
			{
				this._anchor = value;
			}
		}

		/// <summary>
		/// Width in percentage of view's entire width
		/// </summary>
		[Category("Layout"), Browsable(false)]
		public virtual int WidthPCent
		{
			get { return _widthPCent ; }
			set { _widthPCent = value; }
		}

		/// <summary>
		/// Height in percentage of view's entire height
		/// </summary>
		[Category("Layout"), Browsable(false)]
		public virtual int HeightPCent
		{
			get { return _heightPCent; }
			set { _heightPCent = value; }
		}

		/// <summary>
		/// Indicates whether percentage sizing is used
		/// </summary>
		[Category("Layout"), Browsable(false)]
		public virtual bool HasPercentage
		{
			get { return _flowHasPerc; }
			set { _flowHasPerc = value; }
		}

		/// <summary>
		/// This is the layout the item applies to its own children; the main constructor uses the
		/// parent's LayoutType, not this value, to choose the item's LayoutSettings.
		/// </summary>
		[Category("Layout")]
		public virtual ViewLayout LayoutType
		{
			get
			{
				return this._layoutType;
			}
			set 
			{
				this._layoutType = value;
			}
		}

		[Category("Layout")]
		public virtual LayoutItemSettings LayoutSettings
		{
			get
			{
				return this._layout;
			}
			set 
			{
				this._layout = value;
			}
		}

		[Category("Images")]
		public virtual string ImageListName
		{
			get
			{
				return this._imageListName;
			}
			set 
			{
				this._imageListName = value;
			}
		}

		[Category("Images")]
		public virtual string ImageName
		{
			get
			{
				return this._imageName;
			}
			set 
			{
				this._imageName = value;
			}
		}

		[Category("Appearance")]
		public Control Control
		{
			get
			{
				return _control;
			}
			set 
			{
				_control = value;
			}
		}

		[Category("Appearance")]
		public ViewItemBase Container
		{
			get
			{
				return _container;
			}
            set
            {
                _container = value;
            }
        }

        /// <summary>
        /// Walks up the Container chain and returns true if this item or any ancestor has a
        /// BlockName of exactly "QueryViewer" (ordinal, case-sensitive). A null BlockName compares
        /// unequal and the walk continues. Example: if only the parent's BlockName is
        /// "QueryViewer", the child returns true on the second check.
        /// </summary>
        public bool IsQueryViewerChild()
        {
            if (String.Compare(this.BlockName, ViewItemBase.CONTROLNAME_QUERYVIEWER, StringComparison.Ordinal) == 0)
            {
                return true;
            }
            else if (this.Container != null)
            {
                return this.Container.IsQueryViewerChild();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Convenience method to add a child control within the view item's control
        /// </summary>
        /// <param name="ctrl">Child control we are trying to add</param>
        public void Add(Control ctrl)
        {
            // Null controls and controls already present are ignored, so repeated calls add
            // nothing.
            if (ctrl == null) return;
            if (Control.Controls.Contains(ctrl)) return;

            // Layout is suspended around the add so the control runs one layout pass when it
            // resumes.
            this.Control.SuspendLayout();
            this.Control.Controls.Add(ctrl);
            this.Control.ResumeLayout();
        }

		[Category("Appearance")]
		public string BlockName
		{
			get
			{
				return _blockName;
			}
			set 
			{
				_blockName = value;
			}
		}

		/// <summary>
		/// Is the view item a container
		/// </summary>
		[Category("Appearance")]
		public bool IsContainer
		{
			get { return _isContainer; }
			set { _isContainer = value; }
		}

		/// <summary>
		/// Is the view item a header container
		/// </summary>
		[Category("Appearance")]
		public bool IsHeader
		{
			get { return _isHeader; }
			set { _isHeader = value; }
		}

		/// <summary>
		/// Is the view item a body container
		/// </summary>
		[Category("Appearance")]
		public bool IsBody
		{
			get { return _isBody; }
			set { _isBody = value; }
		}

		/// <summary>
		/// The getter recomputes the depth recursively from the container chain on every read and
		/// refreshes _level as a side effect. A root item always reports 0, and the getter never
		/// returns the stored _level. Example: a grandchild of a root reports 2, at the cost of one
		/// recursive call per ancestor.
		/// </summary>
		[Category("Layout")]
		public int Level
		{
			get
			{
				if (_container != null)
				{
					_level = _container.Level + 1;
					return (_container.Level + 1);
				}

				return 0;
			}
			set 
			{
				_level = value;
			}
		}

		[Category("Layout")]
		public int Top
		{
			get
			{
				return _control.Top;
			}
			set 
			{
				_control.Top = value;
			}
		}

		[Category("Layout")]
		public int Left
		{
			get
			{
				return _control.Left;
			}
			set 
			{
				_control.Left = value;
			}
		}

		[Category("Layout")]
		public int Width
		{
			get
			{
				return _control.Width;
			}
			set 
			{
				_control.Width = value;
			}
		}

		[Category("Layout")]
		public int Height
		{
			get
			{
				return _control.Height;
			}
			set 
			{
				_control.Height = value;
			}
		}

		[Category("Layout"), Browsable(false)]
		public System.Drawing.Size Size
		{
			get
			{
				return _control.Size;
			}
			set 
			{
				_control.Size = value;
			}
		}

		[Category("Layout"), Browsable(false)]
		public System.Drawing.Point Location
		{
			get
			{
				return _control.Location;
			}
			set 
			{
				_control.Location = value;
			}
		}

		[Category("Layout"), Browsable(false)]
		public System.Drawing.Rectangle Bounds
		{
			get
			{
				return _control.Bounds;
			}
			set 
			{
				_control.Bounds = value;
			}
		}

		/// <summary>
		/// Minimum view item width
		/// </summary>
		[Category("Layout")]
		public int MinWidth
		{
			get { return _minWidth; }
			set { _minWidth = value; }
		}

		/// <summary>
		/// Minimum view item height
		/// </summary>
		[Category("Layout")]
		public int MinHeight
		{
			get { return _minHeight; }
			set { _minHeight = value; }
		}

		/// <summary>
		/// Maximum view item width, visible to user
		/// </summary>
		[Category("Layout"), Browsable(false)]
		public int MaxWidth
		{
			get { return _maxWidth; }
			set { _maxWidth = value; }
		}

		/// <summary>
		/// Maximum view item height, visible to user
		/// </summary>
		[Category("Layout"), Browsable(false)]
		public int MaxHeight
		{
			get { return _maxHeight; }
			set { _maxHeight = value; }
		}

		/// <summary>
		/// Margins setting around the view item
		/// </summary>
		[Category("Layout")]
		public Edge Margins
		{
			get { return _margins; }
			set { _margins = value; }
		}

		/// <summary>
		/// Paddings setting for child items inside the view item container
		/// </summary>
		[Category("Layout")]
		public Edge Paddings
		{
			get { return _paddings; }
			set { _paddings = value; }
		}

		/// <summary>
		/// horizontal distance between child items inside the view item container
		/// </summary>
		[Category("Layout"), Browsable(false)]
		public int SpacingHorizontal
		{
			get { return _spacingHoriz; }
			set { _spacingHoriz = value; }
		}

		/// <summary>
		/// vertical distance between child items inside the view item container
		/// </summary>
		[Category("Layout"), Browsable(false)]
		public int SpacingVertical
		{
			get { return _spacingVert; }
			set { _spacingVert = value; }
		}

		/// <summary>
		/// Caption of view item
		/// </summary>
		[Category("Appearance")]
		public CaptionInfo Caption
		{
			get { return _caption; }
			set { _caption = value; }
		}

		/// <summary>
		/// Post fix control of view item
		/// ie. A label after a checkBox
		/// </summary>
		[Category("Appearance")]
		public PostFixInfo PostFix
		{
			get { return _postFix; }
			set { _postFix = value; }
		}

		/// <summary>
		/// Indicate whether the container has a splitter for resizing
		/// </summary>
		[Category("Layout")]
		public bool HasSplitters
		{
			get { return _hasSplitters; }
			set { _hasSplitters = value; }
		}

		/// <summary>
		/// Name of the default Style class
		/// </summary>
		[Category("Layout")]
		public string StyleName
		{
			get { return _styleName; }
			set { _styleName = value; }
		}

		/// <summary>
		/// Name of custome Style class to be applied as Disabled State
		/// </summary>
		[Category("ViewStyles")]
		public string DisabledStyleName
		{
			get { return _disabledStyleName; }
			set { _disabledStyleName = value; }
		}

		/// <summary>
		/// Name of custome Style class to be applied as ReadOnly State
		/// </summary>
		[Category("ViewStyles")]
		public string ReadOnlyStyleName
		{
			get { return _readOnlyStyleName; }
			set { _readOnlyStyleName = value; }
		}

		/// <summary>
		/// Name of custome Style class to be applied as Required State
		/// </summary>
		[Category("ViewStyles")]
		public string RequiredStyleName
		{
			get { return _requiredStyleName; }
			set { _requiredStyleName = value; }
		}

		/// <summary>
		/// Active Rectangle under the mouse pointer
		/// </summary>
		[Browsable(false)]
		public Rectangle ActiveRectangle
		{
			get
            {
                return new Rectangle();
            }
			set
            {
            }
        }

        /// <summary>
        /// The mode width and height are resized
        /// </summary>
        [Category("Layout")]
        public ResizingMode ResizingMode
        {
            get { return _resizingMode; }
            set { _resizingMode = value; }
        }

        /// <summary>
        /// the name of the item that has the same width/height resized also
        /// </summary>
        [Category("Layout")]
        public string ResizingItemName
        {
            get { return _resizingItemName; }
            set { _resizingItemName = value; }
        }

        /// <summary>
        /// Exposes the live dictionary of handlers added through AddEventHandler, keyed by
        /// EventInfo; default handlers are kept separately and are not included.
        /// </summary>
        public HybridDictionary EventHandlers
        {
            get { return _handlers; }
        }

        /// <summary>
        /// Looks up a public event by name on the control's runtime type. The handler is attached
        /// only when the event exists, no handler is registered here for it yet, and the delegate's
        /// type exactly equals the event's handler type; otherwise the call does nothing. Example:
        /// "Click" needs an EventHandler instance, and a second "Click" handler is ignored.
        /// </summary>
        public void AddEventHandler(string eventName, Delegate handler)
        {
            EventInfo eventInfo = Control.GetType().GetEvent(eventName);
            if (eventInfo != null && _handlers.Contains(eventInfo) == false && eventInfo.EventHandlerType == handler.GetType())
            {
                eventInfo.AddEventHandler(this.Control, handler);
                _handlers.Add(eventInfo, handler);
            }
        }

        /// <summary>
        /// Keys are copied into an ArrayList so they can be walked by index. Each tracked delegate
        /// is removed from the control and the dictionary is cleared, first for AddEventHandler's
        /// handlers and then for the default ones. Afterwards both kinds can be registered again
        /// for the same events.
        /// </summary>
        public void RemoveAllEventHandlers()
        {
            EventInfo eventInfo;
            ArrayList keys = new ArrayList(_handlers.Keys);

            for (int i = keys.Count - 1; i >= 0; i--)
            {
                eventInfo = (EventInfo)keys[i];
                eventInfo.RemoveEventHandler(Control, (Delegate)_handlers[eventInfo]);
            }
            _handlers.Clear();
            keys.Clear();

            keys = new ArrayList(_defaultHandlers.Keys);
            for (int i = keys.Count - 1; i >= 0; i--)
            {
                eventInfo = (EventInfo)keys[i];
                eventInfo.RemoveEventHandler(Control, (Delegate)_defaultHandlers[eventInfo]);
            }
            _defaultHandlers.Clear();
            keys.Clear();
        }

        /// <summary>
        /// Default handlers are kept in their own dictionary, so one event can carry both a default
        /// handler and one from AddEventHandler.
        /// </summary>
        public void AddDefaultEventHandler(string eventName, Delegate handler)
        {
            EventInfo eventInfo = Control.GetType().GetEvent(eventName);
            // Unlike AddEventHandler, this does not check for an existing entry. A second default
            // handler for the same event makes HybridDictionary.Add throw on the duplicate key
            // before the handler is attached to the control.
            if (eventInfo != null && eventInfo.EventHandlerType == handler.GetType())
            {
                _defaultHandlers.Add(eventInfo, handler);
                eventInfo.AddEventHandler(this.Control, handler);
            }
        }
        #endregion

        /// <summary>
		/// For Caption
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
		public class CaptionInfo
		{
			/// <summary>
			/// Holds caption settings before a label exists and pushes them into the label once
			/// SetLabel attaches one. A new caption has empty text, middle-right alignment and
			/// middle position, and keeps the label's own fore color until ForeColorIsdefault is
			/// cleared.
			/// </summary>
			public CaptionInfo()
			{
				this.m_text = String.Empty;
				this.m_alignment = ContentAlignment.MiddleRight;
				this.m_position = VerticalAlignment.Middle;
				this.m_foreColorIsdefault = true;
			}

			/// <summary>
			/// Accepts space-separated names such as "Top Left" in any letter case, since the input
			/// is lowercased and then compared ordinally; "topcenter" is also accepted for
			/// TopCenter. Any other text, including "middleleft" without a space, leaves the
			/// current alignment unchanged.
			/// </summary>
			public void SetAlignment(string align)
			{
				string t = Strings.LCase(align);

				if (String.Compare(t, "bottom center", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.BottomCenter;
				}
				else if (String.Compare(t, "bottom left", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.BottomLeft;
				}
				else if (String.Compare(t, "bottom right", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.BottomRight;
				}
				else if (String.Compare(t, "middle center", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.MiddleCenter;
				}
				else if (String.Compare(t, "middle left", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.MiddleLeft;
				}
				else if (String.Compare(t, "middle right", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.MiddleRight;
				}
				else if (String.Compare(t, "topcenter", StringComparison.Ordinal) == 0 || String.Compare(t, "top center", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.TopCenter;
				}
				else if (String.Compare(t, "top left", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.TopLeft;
				}
				else if (String.Compare(t, "top right", StringComparison.Ordinal) == 0)
				{
					this.m_alignment = ContentAlignment.TopRight;
				}
			}

			/// <summary>
			/// Precondition: lbl must be non-null, since its name, text and alignment are written
			/// below; when IsLinkable is true it must be a LinkLabel or the cast throws. viewItem
			/// may be null, in which case no control events are tracked.
			/// </summary>
			public void SetLabel(Label lbl, ViewItemInfo viewItem)
			{
                // The paint hook moves from the old label to the new one only when the label
                // instance changes, so calling SetLabel again with the same label does not
                // subscribe pOnPaint twice.
                if (!object.Equals(m_lbl, lbl))
                {
                    if (m_lbl != null)
                    {
                        m_lbl.Paint -= new PaintEventHandler(pOnPaint);
                    }

                    if (lbl != null)
                    {
                        lbl.Paint += new PaintEventHandler(pOnPaint);
                    }
                }

                if (m_isLinkable == false)
                {
                    m_lbl = lbl;
                }
                else
                {
                    m_lbl = lbl;
                    ((LinkLabel)m_lbl).DisabledLinkColor = Color.Black;
                    
                    if (viewItem != null) 
                    {
                        m_lbl.Enabled = viewItem.Control.Enabled;
                    }
                }

                Label lbl2 = m_lbl;

                if (viewItem != null)
                {
                    // Example: a control named "txtCity" gives a label named "lbltxtCity".
                    lbl2.Name = "lbl" + viewItem.Control.Name;
                }
                lbl2.Text = this.m_text;

				// ForeColor is applied only when ForeColorIsdefault is false, so a caption left at
				// the default keeps the label's own color.
				if (m_foreColorIsdefault == false)
				{
					lbl2.ForeColor = m_foreColor;
				}

				lbl2.TextAlign = this.m_alignment;
				lbl2 = null;

				// The previous item's control events are detached before the new item's are
				// hooked, so the old control no longer moves or enables this label.
				if (m_viewItem != null)
				{
					this.m_viewItem.Control.LocationChanged -= new EventHandler(pLocateChanged);
					this.m_viewItem.Control.EnabledChanged -= new EventHandler(pEnabledChanged);
					this.m_viewItem.Control.Disposed -= new EventHandler( pDisposed );
				}

				m_viewItem = viewItem;
				if (viewItem != null)
				{
					viewItem.Control.LocationChanged += new EventHandler(pLocateChanged);
					viewItem.Control.EnabledChanged += new EventHandler(pEnabledChanged);
					viewItem.Control.Disposed += new EventHandler( pDisposed );
				}
			}
  
            /// <summary>
            /// Custom drawing applies only to a disabled linkable caption. For a non-linkable label
            /// the handler unsubscribes itself on the first paint, and an enabled label keeps its
            /// normal drawing.
            /// </summary>
            private void pOnPaint(object sender, PaintEventArgs e)
            {
                if (m_isLinkable == false)
                {
                    m_lbl.Paint -= new PaintEventHandler(pOnPaint);
                    return;
                }

                if (m_lbl.Enabled) return;

                Graphics g = e.Graphics;

                MethodInfo mi;
                FieldInfo fi;
                StringFormat sf;
                Type t = m_lbl.GetType();

                // The string format and text region are read through reflection from non-public
                // members named GetStringFormat and textRegion on the label's runtime type. The
                // format is fetched outside the try block, while failures from the region lookup
                // onward are caught below.
                mi = t.GetMethod("GetStringFormat", BindingFlags.Instance | BindingFlags.NonPublic);
                fi = t.GetField("textRegion", BindingFlags.Instance | BindingFlags.NonPublic);

                sf = (StringFormat)mi.Invoke(m_lbl, null);
                // The current clip is saved so it can be restored on both the normal path and the
                // failure path.
                Region prevRegion = g.Clip;
                try
                {
                    Region r = (Region)fi.GetValue(m_lbl);
                    // Drawing is clipped to the text region: the link background is repainted
                    // there, and the text is drawn with ControlPaint.DrawStringDisabled in the
                    // system control color, giving the disabled look.
                    g.IntersectClip(r);

                    mi = t.GetMethod("PaintLinkBackground", BindingFlags.Instance | BindingFlags.NonPublic);
                    mi.Invoke(m_lbl, new object[] { g });
                    ControlPaint.DrawStringDisabled(g, m_lbl.Text, m_lbl.Font, SystemColors.Control, m_lbl.ClientRectangle, sf);
                    // After the clip is restored, the text region is excluded from it, so later
                    // drawing on this Graphics does not paint over the disabled text.
                    g.Clip = prevRegion;
                    g.ExcludeClip(r);
                }
                catch (Exception ex) // In case Control Panel overwrite reflection accessibility
                {
                    g.Clip = prevRegion;
                }
            }

			/// <summary>
			/// Precondition: SetLabel must have attached a view item, because m_viewItem is read
			/// without a null check. The label is sized to the item's height and placed left of the
			/// control using the control's current bounds.
			/// </summary>
			public void ArrangeLabel()
			{
				if (this.m_lbl == null) return;

				Label lbl = this.m_lbl;
				lbl.Height = this.m_viewItem.Height;

				// if the caption is set to some width, then no need to adjust width programmatically
				if (m_viewItem.Caption.Width != 0)
				{
					lbl.Width = m_viewItem.Caption.Width;
				}
				else
				{
					// Text width is measured with the shared Graphics from UICache when one
					// exists. Otherwise a Graphics is created from the label and disposed after
					// measuring; the shared one is left open.
					Graphics g;
					if (UICache.GetCache().Graphics != null)
					{
						g = UICache.GetCache().Graphics;
					}
					else
					{
						g = lbl.CreateGraphics();
					}

					// Convert.ToInt32 rounds the float width to the nearest integer, with halves
					// going to the even value: 46.5 gives 46, 47.5 gives 48.
					lbl.Width = System.Convert.ToInt32(g.MeasureString(lbl.Text, lbl.Font).Width);

					if (UICache.GetCache().Graphics == null) 
					{
						g.Dispose();
					}
				}

				lbl.Top = this.m_viewItem.Top;

				// The label's right edge sits SpacingHorizontal pixels left of the control, or a
				// fixed 9 pixels when the item has a state provider. Example: control Left 120,
				// spacing 5 and label width 40 give label Left 75; with a state provider, 71.
				if (this.m_viewItem.HasStateProvider == false)
				{
					lbl.Left = this.m_viewItem.Left - this.m_viewItem.SpacingHorizontal - lbl.Width;
				}
				else
				{
					lbl.Left = this.m_viewItem.Left - 9 - lbl.Width;
				}

				// Arranged labels get a transparent background; the LocationChanged handler copies
				// the parent's back color instead.
				lbl.BackColor = Color.Transparent;
				lbl = null;

				// The label is moved into the control's parent only when it is not there already,
				// which requires the control to have a parent at that point.
				if (object.Equals(m_viewItem.Control.Parent, m_lbl.Parent) == false)
				{
					this.m_viewItem.Control.Parent.SuspendLayout();
					this.m_viewItem.Control.Parent.Controls.Add(this.m_lbl);
					this.m_viewItem.Control.Parent.ResumeLayout();
				}
			}

			/// <summary>
			/// Mirrors the control's enabled state onto the caption label; for a linkable caption,
			/// a disabled label then gets pOnPaint's disabled drawing.
			/// </summary>
			private void pEnabledChanged(object sender, EventArgs e)
			{
                m_lbl.Enabled = m_viewItem.Control.Enabled;
			}

			/// <summary>
			/// Repeats ArrangeLabel's sizing and placement whenever the control moves, but takes
			/// the parent's back color instead of a transparent one and does not re-parent the
			/// label.
			/// </summary>
			private void pLocateChanged(object sender, EventArgs e)
			{
				if (this.m_lbl == null) return;
				Label lbl = this.m_lbl;

				lbl.Height = this.m_viewItem.Height;

				// if the caption is set to some width, then no need to adjust width programmatically
				if (m_viewItem.Caption.Width != 0)
				{
					lbl.Width = m_viewItem.Caption.Width;
				}
				else
				{
					Graphics g;
					if (UICache.GetCache().Graphics != null)
					{
						g = UICache.GetCache().Graphics;
					}
					else
					{
						g = lbl.CreateGraphics();
					}

					lbl.Width = Convert.ToInt32(g.MeasureString(lbl.Text, lbl.Font).Width);

                    if (UICache.GetCache().Graphics == null)
                    {
                        g.Dispose();
                    }
				}

				lbl.Top = this.m_viewItem.Top;

				if (this.m_viewItem.HasStateProvider == false)
				{
					lbl.Left = this.m_viewItem.Left - this.m_viewItem.SpacingHorizontal - lbl.Width;
				}
				else
				{
					lbl.Left = this.m_viewItem.Left - 9 - lbl.Width;
				}

				if (this.m_viewItem.Control.Parent != null)
				{
					lbl.BackColor = this.m_viewItem.Control.Parent.BackColor;
				}

				lbl = null;
			}

			/// <summary>
			/// When the item's control is disposed, all three control subscriptions and the label's
			/// paint hook are removed and the item reference is dropped, so the caption stops
			/// handling events from that control.
			/// </summary>
			private void pDisposed( object sender, EventArgs e )
			{
				if( m_viewItem != null && m_viewItem.Control != null )
				{
					m_viewItem.Control.LocationChanged -= new EventHandler(pLocateChanged);
					m_viewItem.Control.EnabledChanged -= new EventHandler(pEnabledChanged);
					this.m_viewItem.Control.Disposed -= new EventHandler( pDisposed );
				}

                if (m_lbl != null)
                {
                    m_lbl.Paint -= new PaintEventHandler(pOnPaint);
                }
				m_viewItem = null;
			}

			/// <summary>
			/// Changing the text does not re-measure the label; the width is recomputed on the next
			/// ArrangeLabel or control move.
			/// </summary>
			public string Text
			{
				get { return m_text; }
				set 
				{
					this.m_text = value;
					if (m_lbl != null) m_lbl.Text = value;
				}
			}

			/// <summary>
			/// With a label attached, Width reports the label's live width, which arranging may
			/// have set from measured text; otherwise it returns the stored value. In ArrangeLabel,
			/// a caption width of 0 means the text is measured instead.
			/// </summary>
			public int Width
			{
				get
				{
					if (this.m_lbl == null)
					{
						return m_width;
					}
					else
					{
						return m_lbl.Width;
					}
				}
				set 
				{
					m_width = value;
					if (m_lbl != null) m_lbl.Width = value;
				}
			}

			public int Height
			{
				get
				{
					return m_height;
				}
				set 
				{
					m_height = value;
				}
			}

            /// <summary>
            /// For *.col, command to be carried out 
            /// </summary>
            public string Command
            {
                get { return m_command; }
                set { m_command = value; }
            }

            /// <summary>
            /// For *.col, command request to be sent to server
            /// </summary>
            public string Request
            {
                get { return m_request; }
                set { m_request = value; }
            }

            /// <summary>
            /// For *.col, specify whether command is to carried out for all items or selected items only
            /// </summary>
            public bool UpdateAll
            {
                get { return m_updateAll; }
                set { m_updateAll = value; }
            }

            /// <summary>
            /// Update processing control
            /// </summary>
            public string UpdateDataSourceId
            {
                get { return this.m_updateDataSourceId; }
                set { this.m_updateDataSourceId = value; }
            }

            /// <summary>
            /// Is the label linkable
            /// </summary>
            public bool IsLinkable 
            {
                // Set this before SetLabel: it decides whether the label is cast to LinkLabel and
                // whether pOnPaint keeps its subscription.
                get { return this.m_isLinkable; }
                set { this.m_isLinkable = value; }
            }

            /// <summary>
            /// Reads and writes only the stored width and height, never the label, so it can differ
            /// from Width once a label is attached.
            /// </summary>
            public Size Size
			{
				get
				{
					Size s = new Size(m_width, m_height);
					return s;
				}
				set 
				{
					m_width = value.Width;
					m_height = value.Height;
				}
			}

			/// <summary>
			/// Unlike Position, this applies to an attached label at once and is also used by
			/// SetLabel for later labels.
			/// </summary>
			public ContentAlignment Alignment
			{
				get
				{
					return m_alignment;
				}
				set 
				{
					this.m_alignment = value;
					if (this.m_lbl != null) this.m_lbl.TextAlign = value;
				}
			}

			/// <summary>
			/// Stored only; setting it does not change an attached label.
			/// </summary>
			public VerticalAlignment Position
			{
				get
				{
					return m_position;
				}
				set 
				{
					this.m_position = value;
				}
			}

			/// <summary>
			/// Reaches the label only at the next SetLabel call, and only while ForeColorIsdefault
			/// is false.
			/// </summary>
			public Color ForeColor
			{
				get
				{
					return m_foreColor;
				}
				set 
				{
					m_foreColor = value;
				}
			}

			public bool ForeColorIsdefault
			{
				get
				{
					return m_foreColorIsdefault;
				}
				set 
				{
					m_foreColorIsdefault = value;
				}
			}

            /// <summary>
            /// Read-only; the caption's label can only be changed through SetLabel.
            /// </summary>
            public Label Label
			{
				get
				{
					return m_lbl;
				}
			}

			#region private variables
			private string m_text;
			private int m_width;
			private int m_height;
			private ContentAlignment m_alignment;
			private VerticalAlignment m_position;
			/// <summary>
			/// The label owned by this caption; null until SetLabel is called.
			/// </summary>
			private Label m_lbl = null;
            private string m_command;
            private string m_request;
            private string m_updateDataSourceId = null;
            /// <summary>
            /// Defaults to true, so a command covers all items unless UpdateAll is cleared.
            /// </summary>
            private bool m_updateAll = true;

			private Color m_foreColor;
			private bool m_foreColorIsdefault;
            private bool m_isLinkable = false;

			/// <summary>
			/// The item whose control drives this caption's position and enabled state; set by
			/// SetLabel and cleared when that control is disposed.
			/// </summary>
			private ViewItemInfo m_viewItem;

			#endregion

        }
        #endregion

        #region Post Fix

        /// <summary>
		/// For PostFix
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
		public class PostFixInfo
		{
			/// <summary>
			/// A postfix defaults to empty text and right alignment, and owns a label placed to the
			/// right of the item's control.
			/// </summary>
			public PostFixInfo()
			{
				this.m_text = "";
				this.m_alignment = HorizontalAlignment.Right;
			}

			/// <summary>
			/// The text is assigned to the field only, so no measuring happens until a label is
			/// attached.
			/// </summary>
			public PostFixInfo(string postFix)
			{
				this.m_text = "";
				this.m_alignment = HorizontalAlignment.Right;
				this.m_text = postFix;
			}

			/// <summary>
			/// Preconditions: lbl and viewItem must both be non-null, since both are dereferenced.
			/// Assigning Text here pushes the text into the label and resizes the label to the
			/// measured text width through pOnTextChanged.
			/// </summary>
			public void SetLabel(Label lbl, ViewItemInfo viewItem)
			{
				this.m_lbl = lbl;
				this.Text = this.m_text;

				// HorizontalAlignment maps onto the middle row of ContentAlignment: Left to
				// MiddleLeft, Center to MiddleCenter, Right to MiddleRight. The Alignment setter
				// uses the same mapping.
				switch (m_alignment)
				{
					case HorizontalAlignment.Center:
						this.m_lbl.TextAlign = ContentAlignment.MiddleCenter;
						break;
					case HorizontalAlignment.Left:
						this.m_lbl.TextAlign = ContentAlignment.MiddleLeft;
						break;
					case HorizontalAlignment.Right:
						this.m_lbl.TextAlign = ContentAlignment.MiddleRight;
						break;
				}

				// The previous item's control is unhooked first, so each postfix follows only one
				// control at a time.
				if (m_viewItem != null)
				{
					this.m_viewItem.Control.LocationChanged -= new EventHandler(pLocateChanged);
					this.m_viewItem.Control.Disposed -= new EventHandler( pDisposed );
				}

				m_viewItem = viewItem;
				viewItem.Control.LocationChanged += new EventHandler(pLocateChanged);
				viewItem.Control.Disposed += new EventHandler( pDisposed );
			}
  
			/// <summary>
			/// Precondition: SetLabel has attached a view item. The label takes the item's height
			/// and is centred vertically on it; because its height was just set to the item's, Top
			/// equals the item's Top. Example: Top 30 and Height 20 give 30 + 10 - 10 = 30.
			/// </summary>
			public void ArrangeLabel()
			{
				if (this.m_lbl == null) return;
				Label lbl = this.m_lbl;

				lbl.Height = this.m_viewItem.Height;
				lbl.Top = Convert.ToInt32(this.m_viewItem.Top + this.m_viewItem.Height/2.0 - lbl.Height/2.0);

				// The label starts SpacingHorizontal pixels right of the control, or 10 pixels
				// when the item has a help provider. Example: Left 120, Width 100 and spacing 5
				// give 225; with a help provider, 230.
				if (this.m_viewItem.HasHelpProvider == false)
				{
					lbl.Left = this.m_viewItem.Left + this.m_viewItem.Width + this.m_viewItem.SpacingHorizontal;
				}
				else
				{
					lbl.Left = this.m_viewItem.Left + this.m_viewItem.Width + 10;
				}

				// Arranging forces MiddleLeft text alignment, overriding the alignment chosen
				// through Alignment or SetLabel.
				lbl.TextAlign = ContentAlignment.MiddleLeft;
				lbl.BackColor = Color.Transparent;
				lbl = null;

				// The label is added to the control's parent only when it is not there already;
				// the parent must exist at that point.
				if (object.Equals(m_viewItem.Control.Parent, m_lbl.Parent) == false)
				{
					this.m_viewItem.Control.Parent.SuspendLayout();
					this.m_viewItem.Control.Parent.Controls.Add(this.m_lbl);
					this.m_viewItem.Control.Parent.ResumeLayout();

					// For DevExpress controls it needed
					this.m_lbl.BackColor = this.m_viewItem.Control.Parent.BackColor;
				}
			}

			/// <summary>
			/// On every move the label follows the control's right edge with the same height and
			/// top; in this handler the 10-pixel gap is chosen by HasStateProvider.
			/// </summary>
			private void pLocateChanged(object sender, EventArgs e)
			{
				if (this.m_lbl == null) return;
				Label lbl = this.m_lbl;

				lbl.Height = this.m_viewItem.Height;
				lbl.Top = this.m_viewItem.Top;

				if (this.m_viewItem.HasStateProvider == false)
				{
					lbl.Left = this.m_viewItem.Left + this.m_viewItem.Width + this.m_viewItem.SpacingHorizontal;
				}
				else
				{
					lbl.Left = this.m_viewItem.Left + this.m_viewItem.Width + 10;
				}

				if (this.m_viewItem.Control.Parent != null) 
				{
					lbl.BackColor = this.m_viewItem.Control.Parent.BackColor;
				}
				lbl = null;
			}

			/// <summary>
			/// Resizes the label to fit its text through the Width setter, which also stores the
			/// width; Graphics handling matches CaptionInfo.ArrangeLabel. Example: a measured width
			/// of 18.6 gives Width 19.
			/// </summary>
			private void pOnTextChanged()
			{
				if (this.m_lbl == null) return;
				Label lbl = this.m_lbl;
				Graphics g;

				if (UICache.GetCache().Graphics != null)
				{
					g = UICache.GetCache().Graphics;
				}
				else
				{
					g = lbl.CreateGraphics();
				}

				this.Width = System.Convert.ToInt32(g.MeasureString(lbl.Text, lbl.Font).Width);

                if (UICache.GetCache().Graphics == null)
                {
                    g.Dispose();
                }

				lbl = null;
			}

			/// <summary>
			/// A postfix tracks no enabled state and no paint hook, so only the move and dispose
			/// subscriptions are removed.
			/// </summary>
			private void pDisposed( object sender, EventArgs e )
			{
				if( m_viewItem != null && m_viewItem.Control != null )
				{
					m_viewItem.Control.LocationChanged -= new EventHandler(pLocateChanged);
					this.m_viewItem.Control.Disposed -= new EventHandler( pDisposed );
				}
				m_viewItem = null;
			}

			/// <summary>
			/// Every assignment re-measures an attached label, so the label width follows the text;
			/// with no label, only the field changes.
			/// </summary>
			public string Text
			{
				get { return m_text; }
				set 
				{
					this.m_text = value;
					if (m_lbl != null) this.m_lbl.Text = value;
					pOnTextChanged();
				}
			}

			public int Width
			{
				get
				{
					if (this.m_lbl == null)
					{
						return m_width;
					}
					else
					{
						return m_lbl.Width;
					}
				}
				set 
				{
					m_width = value;
					if (m_lbl != null) this.m_lbl.Width = value;
				}
			}

			public int Height
			{
				get
				{
					return m_height;
				}
				set 
				{
					m_height = value;
				}
			}

			/// <summary>
			/// Reads and writes only the stored fields, never the label, so it can differ from
			/// Width once a label is attached.
			/// </summary>
			public Size Size
			{
				get
				{
					Size s = new Size(m_width, m_height);
					return s;
				}
				set 
				{
					m_width = value.Width;
					m_height = value.Height;
				}
			}

			public HorizontalAlignment Alignment
			{
				get
				{
					return m_alignment;
				}
				set 
				{
					this.m_alignment = value;

					if (this.m_lbl != null)
					{
						switch (m_alignment)
						{
							case HorizontalAlignment.Center:
								this.m_lbl.TextAlign = ContentAlignment.MiddleCenter;
								break;
							case HorizontalAlignment.Left:
								this.m_lbl.TextAlign = ContentAlignment.MiddleLeft;
								break;
							case HorizontalAlignment.Right:
								this.m_lbl.TextAlign = ContentAlignment.MiddleRight;
								break;
						}
					}
				}
			}

			public Label Label
			{
				get
				{
					return m_lbl;
				}
			}

			#region private variables
			private string m_text;
			private int m_width;
			private int m_height;
			private HorizontalAlignment m_alignment;
			private Label m_lbl = null;

			private ViewItemInfo m_viewItem;

			#endregion
		}

		#endregion

		#region Edge
		/// <summary>
		/// Four pixel offsets, one for each side of a box, each defaulting to 2; ViewItemBase uses
		/// this type for both margins and paddings.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
		public class Edge
		{
			public Edge()
			{
				this.m_top = 2;
				this.m_left = 2;
				this.m_bottom = 2;
				this.m_right = 2;
			}

			/// <summary>
			/// Arguments come in top, left, bottom, right order; the defaults of 2 are written
			/// first, then all four are overwritten.
			/// </summary>
			public Edge(Int32 top, Int32 left, Int32 bottom, Int32 right)
			{
				this.m_top = 2;
				this.m_left = 2;
				this.m_bottom = 2;
				this.m_right = 2;

				this.m_top = top;
				this.m_left = left;
				this.m_bottom = bottom;
				this.m_right = right;
			}

			public int Top
			{
				get
				{
					return m_top;
				}
				set 
				{
					m_top = value;
				}
			}

			public int Left
			{
				get
				{
					return m_left;
				}
				set 
				{
					m_left = value;
				}
			}

			public int Bottom
			{
				get
				{
					return m_bottom;
				}
				set 
				{
					m_bottom = value;
				}
			}

			public int Right
			{
				get
				{
					return m_right;
				}
				set 
				{
					m_right = value;
				}
			}

			#region private variables
			int m_top;
			int m_left;
			int m_bottom;
			int m_right;
			#endregion
		}
        #endregion

        #region private variables
        protected string _name;
        protected string _description;
        protected ViewContext _viewContext;

        protected ViewControlFamily _family;

        /// <summary>
        /// Created by the main constructor; the parameterless constructor leaves _caption null, and
        /// _postFix stays null until PostFix is assigned.
        /// </summary>
        protected CaptionInfo _caption;
        protected PostFixInfo _postFix;

        protected int _widthPCent;
        protected int _heightPCent;

        protected ResizingMode _resizingMode;
        protected string _resizingItemName;

        protected Control _control;
		protected ViewItemBase _container;

		protected string _blockName;
		protected ViewLayout _layoutType;
		protected LayoutItemSettings _layout;

		protected int _level;

		protected int _minWidth;
		protected int _minHeight;
		protected int _maxWidth;
		protected int _maxHeight;

		protected bool _isContainer;
		protected bool _isHeader;
		protected bool _isBody;

		protected Edge _margins = null;
		protected Edge _paddings = null;

		protected Rectangle _activeRectangle;

		protected int _spacingHoriz = 2;
		protected int _spacingVert;

		/// <summary>
		/// Kept for items built with the parameterless constructor; the main constructor replaces
		/// it with the control's original anchor.
		/// </summary>
		protected AnchorStyles _anchor = AnchorStyles.Top | AnchorStyles.Left;

		protected bool _enableResizing;
		protected bool _hasSplitters;

		protected bool _flowHasPerc ;

		protected string _imageListName = string.Empty;
		protected string _imageName = string.Empty;

		protected string _styleName = string.Empty;
		protected string _disabledStyleName = string.Empty;
		protected string _readOnlyStyleName = string.Empty;
		protected string _requiredStyleName = string.Empty;
		/// <summary>
		/// Keys are EventInfo objects and values are the attached delegates, so at most one handler
		/// per event is tracked here.
		/// </summary>
		protected HybridDictionary _handlers = new HybridDictionary();
        /// <summary>
        /// Filled by AddDefaultEventHandler and cleared together with _handlers by
        /// RemoveAllEventHandlers.
        /// </summary>
        protected HybridDictionary _defaultHandlers = new HybridDictionary();
		#endregion
    }
}
