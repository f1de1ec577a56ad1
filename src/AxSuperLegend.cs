/*
 * Wraps the legend ActiveX control for Windows Forms on top of AxHost. AxHost creates the control
 * from the CLSID, then AttachInterfaces casts it into ocx and CreateSink ties an event multicaster
 * to the control's event connection point. The public methods forward to ocx and throw
 * InvalidActiveXStateException until it is set. The internal RaiseOn methods turn incoming
 * callbacks into the public events, and DetachSink releases the connection through the cookie that
 * CreateSink kept.
 */
namespace AxSuperLegendLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Windows.Forms;
	using SuperLegendLib;

	/// <summary>
	///A Windows Forms control designed to host an ActiveX Control.
	/// </summary>
	[DesignTimeVisible(true)]
	[ClsidAttribute("{83f343ae-dd59-41e9-a004-ba43b200833e}")]
	public class AxSuperLegend : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds. Every method checks it and throws
		/// InvalidActiveXStateException while it is null.
		/// </summary>
		private SuperLegendLib._DSuperLegend ocx;
		/// <summary>
		/// Receives the control's callbacks; the tests show each callback surfacing as the matching
		/// event on the wrapper it was built with.
		/// </summary>
		private AxSuperLegendEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection; DetachSink needs it to disconnect.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// This CLSID must match the ClsidAttribute on the class. AxHost uses it to create the
		/// ActiveX control. It stands for the installed legend control's own CLSID.
		/// </summary>
		public AxSuperLegend() : base("83f343ae-dd59-41e9-a004-ba43b200833e")
		{
			// Lets AxHost offer the control's About box; the delegate goes through AboutBox, so it
			// throws while ocx is null.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// All eighteen events are raised with this wrapper as the sender.
		/// </summary>
		public event EventHandler ReadyStateChange;
		/// <summary>
		/// The Event suffix keeps these apart from the inherited Control events MouseDown,
		/// MouseMove, MouseUp, Click, KeyDown, KeyPress and KeyUp.
		/// </summary>
		public event _DSuperLegendEvents_MouseDownEventHandler MouseDownEvent;
		public event _DSuperLegendEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DSuperLegendEvents_MouseUpEventHandler MouseUpEvent;
		public event EventHandler ClickEvent;
		public event EventHandler DblClick;
		public event _DSuperLegendEvents_KeyDownEventHandler KeyDownEvent;
		public event _DSuperLegendEvents_KeyPressEventHandler KeyPressEvent;
		public event _DSuperLegendEvents_KeyUpEventHandler KeyUpEvent;
		public event EventHandler Modified;
		public event _DSuperLegendEvents_EditableLayerChangedEventHandler EditableLayerChanged;
		public event _DSuperLegendEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
		public event _DSuperLegendEvents_AfterLabelEditEventHandler AfterLabelEdit;
		public event _DSuperLegendEvents_CollapsedEventHandler Collapsed;
		public event _DSuperLegendEvents_ExpandedEventHandler Expanded;
		public event _DSuperLegendEvents_NodeCheckEventHandler NodeCheck;
		public event _DSuperLegendEvents_NodeClickEventHandler NodeClick;
		public event EventHandler AfterRefresh;

		/// <summary>
		/// Passes the map object and the control's bool result through unchanged; nothing is
		/// checked here beyond ocx being attached.
		/// </summary>
		public virtual bool Connect(object objSuperMapCtrl)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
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

		/// <summary>
		/// Declared virtual without override, so it hides Control.Refresh: a call through a Control
		/// or AxHost reference runs the Windows Forms repaint instead of the control's Refresh.
		/// </summary>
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

		/// <summary>
		/// Any exception while connecting is dropped. The legend then raises no events, and cookie
		/// stays null.
		/// </summary>
		protected override void CreateSink()
		{
			// AxHost calls this once the control exists; the multicaster must exist before the
			// cookie because the connection hands it to the control.
			try
			{
				eventMulticaster = new AxSuperLegendEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SuperLegendLib._DSuperLegendEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// When CreateSink failed, cookie is null and the resulting exception is swallowed
				// here too.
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
				// If the created object does not implement the legend interface, the cast throws
				// and the exception is dropped.
				ocx = (SuperLegendLib._DSuperLegend) GetOcx();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// The sender argument is ignored here. Subscribers always receive this wrapper as the
		/// sender, and with no subscribers the event is dropped without error.
		/// </summary>
		internal void RaiseOnReadyStateChange(object sender, EventArgs e)
		{
			if (ReadyStateChange != null)
				ReadyStateChange(this, e);
		}
		internal void RaiseOnMouseDownEvent(object sender, _DSuperLegendEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(this, e);
		}
		internal void RaiseOnMouseMoveEvent(object sender, _DSuperLegendEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(this, e);
		}
		internal void RaiseOnMouseUpEvent(object sender, _DSuperLegendEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(this, e);
		}
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(this, e);
		}
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (DblClick != null)
				DblClick(this, e);
		}
		/// <summary>
		/// The same argument object goes to every handler, so a change to keyCode made by one
		/// handler is what the next handler and the caller see; the tests read keyCode back after
		/// the callback.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, _DSuperLegendEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(this, e);
		}
		internal void RaiseOnKeyPressEvent(object sender, _DSuperLegendEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(this, e);
		}
		internal void RaiseOnKeyUpEvent(object sender, _DSuperLegendEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
				KeyUpEvent(this, e);
		}
		internal void RaiseOnModified(object sender, EventArgs e)
		{
			if (Modified != null)
				Modified(this, e);
		}
		internal void RaiseOnEditableLayerChanged(object sender, _DSuperLegendEvents_EditableLayerChangedEvent e)
		{
			if (EditableLayerChanged != null)
				EditableLayerChanged(this, e);
		}
		/// <summary>
		/// Handlers cancel by setting bCancel on e; the value comes back to the control's ref
		/// argument, as HandlersCanCancelLabelEdits checks.
		/// </summary>
		internal void RaiseOnBeforeLabelEdit(object sender, _DSuperLegendEvents_BeforeLabelEditEvent e)
		{
			if (BeforeLabelEdit != null)
				BeforeLabelEdit(this, e);
		}
		internal void RaiseOnAfterLabelEdit(object sender, _DSuperLegendEvents_AfterLabelEditEvent e)
		{
			if (AfterLabelEdit != null)
				AfterLabelEdit(this, e);
		}
		internal void RaiseOnCollapsed(object sender, _DSuperLegendEvents_CollapsedEvent e)
		{
			if (Collapsed != null)
				Collapsed(this, e);
		}
		internal void RaiseOnExpanded(object sender, _DSuperLegendEvents_ExpandedEvent e)
		{
			if (Expanded != null)
				Expanded(this, e);
		}
		internal void RaiseOnNodeCheck(object sender, _DSuperLegendEvents_NodeCheckEvent e)
		{
			if (NodeCheck != null)
				NodeCheck(this, e);
		}
		/// <summary>
		/// Handlers receive the very node object the control passed, not a copy; the example form
		/// prints it from here.
		/// </summary>
		internal void RaiseOnNodeClick(object sender, _DSuperLegendEvents_NodeClickEvent e)
		{
			if (NodeClick != null)
				NodeClick(this, e);
		}
		internal void RaiseOnAfterRefresh(object sender, EventArgs e)
		{
			if (AfterRefresh != null)
				AfterRefresh(this, e);
		}
	}

}
