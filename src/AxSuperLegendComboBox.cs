/*
 * Hosts a COM control inside Windows Forms through AxHost, which creates it from the CLSID given
 * to the base constructor. AxHost calls AttachInterfaces to cast the created object into ocx. It
 * then calls CreateSink to hook eventMulticaster to the object's event connection point, and later
 * DetachSink to release that link through cookie. Every public property and method except Font
 * forwards to ocx and throws InvalidActiveXStateException while ocx is null, so callers must wait
 * until the control has been created.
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
	/// Event sink handed to the connection point in CreateSink; it keeps the owning control in
	/// parent and has no members beyond the constructor.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSuperLegendComboBoxEventMulticaster : SuperLegendLib._DSuperLegendComboBoxEvents
	{

		private AxSuperLegendComboBox parent;

		public AxSuperLegendComboBoxEventMulticaster(AxSuperLegendComboBox parent)
		{
			this.parent = parent;
		}

    }
	/// <summary>
	///A Windows Forms control designed to host an ActiveX Control.
	/// </summary>
	[DesignTimeVisible(true)]
	[ClsidAttribute("{8e5b27c5-847c-4bfb-9f10-f02d018d6e2d}")]
	public class AxSuperLegendComboBox : AxHost
	{
		/// <summary>
		/// Typed reference to the hosted object, set only by AttachInterfaces; it stays null before
		/// that call or when the cast fails.
		/// </summary>
		private SuperLegendLib._DSuperLegendComboBox ocx;
		private AxSuperLegendComboBoxEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection-point link created by CreateSink; DetachSink disconnects it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		public AxSuperLegendComboBox() : base("8e5b27c5-847c-4bfb-9f10-f02d018d6e2d")
		{
			// Lets AxHost invoke AboutBox, which throws if called before ocx is attached.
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

		[ComAliasName("stdole.StdFont")]
		[DispId(-512)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Font Font
		{
			get
			{
				// Reads the hosted font only when ocx exists and PropsValid() is true; otherwise
				// it falls back to the Windows Forms font.
				if (ocx != null && PropsValid())
				{
					return AxHost.GetFontFromIFont(this.ocx.Font);
				}
				return base.Font;
			}
			set
			{
				// base.Font is updated first, so the managed side keeps the value even when ocx is
				// still null and the hosted font is left untouched.
				base.Font = value;
				if (ocx != null)
				{
					ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
				}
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
				// The hosted color is an OLE color (a UInt32 per ComAliasName) and is converted to
				// a Color here; the setter converts back with GetOleColorFromColor.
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

		[DispId(2)]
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

		public virtual bool Connect(object objSupermap)
		{
			if ((ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Returns the hosted control's own result; objSupermap is passed through untouched as
			// an object.
			return ocx.Connect(objSupermap);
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
				eventMulticaster = new AxSuperLegendComboBoxEventMulticaster(this);
				// Any failure is swallowed, which leaves cookie null and delivers no events;
				// DetachSink's later Disconnect call then throws, and that exception is swallowed
				// too.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SuperLegendLib._DSuperLegendComboBoxEvents));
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
				// If the object does not implement _DSuperLegendComboBox, the exception is
				// swallowed, ocx stays null and every guarded member throws
				// InvalidActiveXStateException.
				ocx = (SuperLegendLib._DSuperLegendComboBox) GetOcx();
			}
			catch(Exception)
			{
			}
		}

	}

}
