/*
 * Receives the _DSuperLegendEvents callbacks and turns each one into a call on the owning
 * AxSuperLegend's matching Raise method. It wraps the raw arguments in an event-argument object,
 * or in a plain EventArgs when there are none, and passes parent both as the target and as the
 * sender. For callbacks with ref parameters (KeyDown, KeyPress, KeyUp, BeforeLabelEdit,
 * AfterLabelEdit), the field from the argument object is copied back after the Raise call returns.
 * A value a handler writes to e therefore travels back to the COM caller, while all other
 * arguments flow one way only.
 */
namespace AxSuperLegendLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using SuperLegendLib;

	/// <summary>
	/// Registered as the _DSuperLegendEvents sink; ClassInterfaceType.None exposes only the
	/// implemented interface to COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSuperLegendEventMulticaster : SuperLegendLib._DSuperLegendEvents
	{

		/// <summary>
		/// Owner whose Raise methods receive each event; set once by the constructor.
		/// </summary>
		private AxSuperLegend parent;

		public AxSuperLegendEventMulticaster(AxSuperLegend parent)
		{
			this.parent = parent;
		}

		public virtual void ReadyStateChange()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnReadyStateChange(parent, e);
		}

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DSuperLegendEvents_MouseDownEvent e = new _DSuperLegendEvents_MouseDownEvent(button, shift, x, y);
			this.parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DSuperLegendEvents_MouseMoveEvent e = new _DSuperLegendEvents_MouseMoveEvent(button, shift, x, y);
			this.parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DSuperLegendEvents_MouseUpEvent e = new _DSuperLegendEvents_MouseUpEvent(button, shift, x, y);
			this.parent.RaiseOnMouseUpEvent(parent, e);
		}

		public virtual void Click()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnClickEvent(parent, e);
		}

		public virtual void DblClick()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnDblClick(parent, e);
		}

		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DSuperLegendEvents_KeyDownEvent e = new _DSuperLegendEvents_KeyDownEvent(keyCode, shift);
			this.parent.RaiseOnKeyDownEvent(parent, e);
			// The copy back must follow the Raise call. If a handler sets e.keyCode to 0, the
			// caller sees 0 through keyCode, whereas a change to e.shift is never returned.
			keyCode = e.keyCode;
		}

		public virtual void KeyPress(ref short keyAscii)
		{
			_DSuperLegendEvents_KeyPressEvent e = new _DSuperLegendEvents_KeyPressEvent(keyAscii);
			this.parent.RaiseOnKeyPressEvent(parent, e);
			// Whatever a handler leaves in e.keyAscii becomes the caller's keyAscii.
			keyAscii = e.keyAscii;
		}

		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DSuperLegendEvents_KeyUpEvent e = new _DSuperLegendEvents_KeyUpEvent(keyCode, shift);
			this.parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}

		public virtual void Modified()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnModified(parent, e);
		}

		public virtual void EditableLayerChanged(int nIndex)
		{
			_DSuperLegendEvents_EditableLayerChangedEvent e = new _DSuperLegendEvents_EditableLayerChangedEvent(nIndex);
			this.parent.RaiseOnEditableLayerChanged(parent, e);
		}

		public virtual void BeforeLabelEdit(ref bool bCancel)
		{
			_DSuperLegendEvents_BeforeLabelEditEvent e = new _DSuperLegendEvents_BeforeLabelEditEvent(bCancel);
			this.parent.RaiseOnBeforeLabelEdit(parent, e);
			// A handler that sets e.bCancel to true returns true to the caller through bCancel.
			bCancel = e.bCancel;
		}

		public virtual void AfterLabelEdit(ref bool bCancel, string strNewString)
		{
			_DSuperLegendEvents_AfterLabelEditEvent e = new _DSuperLegendEvents_AfterLabelEditEvent(bCancel, strNewString);
			this.parent.RaiseOnAfterLabelEdit(parent, e);
			// Only bCancel returns to the caller; any change a handler makes to e.strNewString is
			// discarded.
			bCancel = e.bCancel;
		}

		public virtual void Collapsed(SuperMapLib.soTreeNode objNode)
		{
			_DSuperLegendEvents_CollapsedEvent e = new _DSuperLegendEvents_CollapsedEvent(objNode);
			// The soTreeNode reaches the Raise method as received; it is not copied or checked for
			// null.
			this.parent.RaiseOnCollapsed(parent, e);
		}

		public virtual void Expanded(SuperMapLib.soTreeNode objNode)
		{
			_DSuperLegendEvents_ExpandedEvent e = new _DSuperLegendEvents_ExpandedEvent(objNode);
			this.parent.RaiseOnExpanded(parent, e);
		}

		public virtual void NodeCheck(SuperMapLib.soTreeNode objNode)
		{
			_DSuperLegendEvents_NodeCheckEvent e = new _DSuperLegendEvents_NodeCheckEvent(objNode);
			this.parent.RaiseOnNodeCheck(parent, e);
		}

		public virtual void NodeClick(SuperMapLib.soTreeNode objNode)
		{
			_DSuperLegendEvents_NodeClickEvent e = new _DSuperLegendEvents_NodeClickEvent(objNode);
			this.parent.RaiseOnNodeClick(parent, e);
		}

		public virtual void AfterRefresh()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnAfterRefresh(parent, e);
		}

    }

}
