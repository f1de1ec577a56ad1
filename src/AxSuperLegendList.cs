/*
 * Wraps a COM control of type _DSuperLegendList as an AxHost-based Windows Forms control and
 * relays its six callbacks as .NET events. AxHost calls AttachInterfaces to obtain ocx, then
 * CreateSink, which registers an AxSuperLegendListEventMulticaster on the connection point. Each
 * callback builds an argument object and calls one of the internal RaiseOn methods, which fire the
 * public event with the control itself as sender. DetachSink releases the connection through
 * cookie. Properties and methods forward to ocx and throw InvalidActiveXStateException while it is
 * null.
 */
namespace AxSuperLegendLib
{
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Windows.Forms;
	using SuperLegendLib;

	/// <summary>
	/// Handler signatures for the events that carry arguments; DblClick and ClickEvent use the
	/// plain EventHandler.
	/// </summary>
	public delegate void _DSuperLegendListEvents_ItemSelectedEventHandler(object sender, _DSuperLegendListEvents_ItemSelectedEvent e);
	public delegate void _DSuperLegendListEvents_MouseDownEventHandler(object sender, _DSuperLegendListEvents_MouseDownEvent e);
	public delegate void _DSuperLegendListEvents_MouseMoveEventHandler(object sender, _DSuperLegendListEvents_MouseMoveEvent e);
	public delegate void _DSuperLegendListEvents_MouseUpEventHandler(object sender, _DSuperLegendListEvents_MouseUpEvent e);

	/// <summary>
	/// Carries the ItemSelected payload as an untyped object, passed through exactly as the
	/// callback supplies it; nothing is copied back.
	/// </summary>
	public class _DSuperLegendListEvents_ItemSelectedEvent
	{
		public object objSelectedLyrNames;

		public _DSuperLegendListEvents_ItemSelectedEvent(object objSelectedLyrNames)
		{
			this.objSelectedLyrNames = objSelectedLyrNames;
		}
	}

	/// <summary>
	/// Mouse arguments passed one way from the sink; these are separate types from the
	/// _DSuperLegendEvents mouse classes even though the fields match.
	/// </summary>
	public class _DSuperLegendListEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DSuperLegendListEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DSuperLegendListEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DSuperLegendListEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DSuperLegendListEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DSuperLegendListEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Event sink registered in CreateSink; each method wraps its arguments and calls the parent's
	/// matching RaiseOn method with parent as the sender.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSuperLegendListEventMulticaster : SuperLegendLib._DSuperLegendListEvents
	{

		private AxSuperLegendList parent;

		public AxSuperLegendListEventMulticaster(AxSuperLegendList parent)
		{
			this.parent = parent;
		}

		public virtual void ItemSelected(object objSelectedLyrNames)
		{
			_DSuperLegendListEvents_ItemSelectedEvent e = new _DSuperLegendListEvents_ItemSelectedEvent(objSelectedLyrNames);
			this.parent.RaiseOnItemSelected(parent, e);
		}

		public virtual void DblClick()
		{
			// Callbacks without arguments get a fresh EventArgs each time.
			EventArgs e = new EventArgs();
			this.parent.RaiseOnDblClick(parent, e);
		}

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DSuperLegendListEvents_MouseDownEvent e = new _DSuperLegendListEvents_MouseDownEvent(button, shift, x, y);
			this.parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DSuperLegendListEvents_MouseMoveEvent e = new _DSuperLegendListEvents_MouseMoveEvent(button, shift, x, y);
			this.parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DSuperLegendListEvents_MouseUpEvent e = new _DSuperLegendListEvents_MouseUpEvent(button, shift, x, y);
			this.parent.RaiseOnMouseUpEvent(parent, e);
		}

		public virtual void Click()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnClickEvent(parent, e);
		}

    }
	/// <summary>
	///A Windows Forms control designed to host an ActiveX Control.
	/// </summary>
	[DesignTimeVisible(true)]
	[DefaultEvent("ItemSelected")]
	[ClsidAttribute("{7420c697-3ace-45ff-9ae5-4887b3ca89f7}")]
	public class AxSuperLegendList : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces casts GetOcx() successfully; every guarded member tests it
		/// before use.
		/// </summary>
		private SuperLegendLib._DSuperLegendList ocx;
		private AxSuperLegendListEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// The CLSID string here is the same as the one in ClsidAttribute; AxHost creates the COM
		/// object from it.
		/// </summary>
		public AxSuperLegendList() : base("7420c697-3ace-45ff-9ae5-4887b3ca89f7")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		[DispId(-520)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short Appearance
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Appearance;
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Appearance = value;
			}
		}

		[DispId(-525)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ReadyState
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ReadyState", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ReadyState;
			}
		}

		[DispId(1)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color CtlBackColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The OLE color arrives as a UInt32 per ComAliasName and is converted to and from
				// Color with AxHost's helpers.
				return AxHost.GetColorFromOleColor(this.ocx.BackColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[ComAliasName("stdole.StdFont")]
		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Font CtlFont
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Unlike the combo box's Font override, this property throws while ocx is null and
				// never touches base.Font, so the Windows Forms Font and the hosted font are set
				// independently.
				return AxHost.GetFontFromIFont(this.ocx.Font);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
			}
		}

		[DispId(3)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color CtlForeColor
		{
			get
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
			}
			set
			{
				if ((ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// ItemSelected is the DefaultEvent, so the designer generates a handler for it on
		/// double-click; events with no subscribers stay null, and the RaiseOn methods skip them.
		/// </summary>
		public event _DSuperLegendListEvents_ItemSelectedEventHandler ItemSelected;
		public event EventHandler DblClick;
		/// <summary>
		/// The Event suffix keeps these apart from Control's own MouseDown, MouseMove, MouseUp and
		/// Click events.
		/// </summary>
		public event _DSuperLegendListEvents_MouseDownEventHandler MouseDownEvent;
		public event _DSuperLegendListEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DSuperLegendListEvents_MouseUpEventHandler MouseUpEvent;
		public event EventHandler ClickEvent;


		public virtual bool Connect(object objSuperMapCtrl)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Returns the hosted control's own result; objSuperMapCtrl is passed through untouched
			// as an object.
			return ocx.Connect(objSuperMapCtrl);
		}

		public virtual bool Disconnect()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Disconnect();
		}

		public virtual void Refresh()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Refresh();
		}

		public virtual void AboutBox()
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxSuperLegendListEventMulticaster(this);
				// A failure here is swallowed: cookie stays null, no callbacks reach the public
				// events, and DetachSink's later Disconnect call throws and is swallowed as well.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SuperLegendLib._DSuperLegendListEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// A failed cast is swallowed, leaving ocx null so that every guarded member throws
				// InvalidActiveXStateException.
				ocx = (SuperLegendLib._DSuperLegendList) GetOcx();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Ignores the sender argument and passes this instead; with no subscribers the event field
		/// is null and nothing happens.
		/// </summary>
		internal void RaiseOnItemSelected(object sender, _DSuperLegendListEvents_ItemSelectedEvent e)
		{
			if (ItemSelected != null)
				ItemSelected(this, e);
		}
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (DblClick != null)
				DblClick(this, e);
		}
		internal void RaiseOnMouseDownEvent(object sender, _DSuperLegendListEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(this, e);
		}
		internal void RaiseOnMouseMoveEvent(object sender, _DSuperLegendListEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(this, e);
		}
		internal void RaiseOnMouseUpEvent(object sender, _DSuperLegendListEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(this, e);
		}
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(this, e);
		}
	}

}
