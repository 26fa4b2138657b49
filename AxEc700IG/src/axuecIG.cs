/*
 * Hosts an ActiveX control in a Windows Forms AxHost and exposes its COM interface as .NET
 * properties, methods and events. AttachInterfaces stores the control's interface in ocx, and each
 * member then forwards to it after checking that it is not null. Events go the other way:
 * CreateSink connects a sink object to the control's event interface, and the sink's callbacks
 * raise NodeClick and Help on this host. CreateSink uses ocx, so it only works after
 * AttachInterfaces has set it, and DetachSink needs the cookie that CreateSink keeps.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxEc700IG
{
    /// <summary>
    /// ClsidAttribute and the string passed to the base constructor name the same COM class, so
    /// AxHost creates that control when the handle is made.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{0a6bb7f9-c8cc-4487-a12e-7971132b842e}")]
    [DefaultEvent("NodeClick")]
    public class AxuecIG : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, and stays null if that cast fails because
		/// the exception is swallowed; every member below then throws InvalidActiveXStateException
		/// instead of a NullReferenceException.
		/// </summary>
		private Ec700IG._uecIG ocx = null;
		private AxuecIGEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Holds the connection between the control and eventMulticaster; DetachSink calls
		/// Disconnect on it so the control stops calling back into the sink.
		/// </summary>
		private ConnectionPointCookie cookie = null;
		/// <summary>
		/// Delegate chains built by the event accessors and invoked by the Raise methods; null
		/// while no handler is subscribed.
		/// </summary>
		private __uecIG_NodeClickEventHandler nodeClickHandler = null;
		private EventHandler helpHandler = null;
		
		public AxuecIG() : base("0a6bb7f9-c8cc-4487-a12e-7971132b842e")
		{
		}

		/// <summary>
		/// Write-only; it is hidden from the property grid and from designer serialization because
		/// its value can only reach the control at run time.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027079)]
		public virtual String PathJob
		{
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("PathJob", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PathJob = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027078)]
		public virtual String PathHelp
		{
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("PathHelp", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PathHelp = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027077)]
		public virtual String PathMaster
		{
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("PathMaster", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PathMaster = value;
			}
		}

		/// <summary>
		/// Read-only values taken from the live control on each get; nothing is cached here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027076)]
		public virtual String ErrorMsg
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("ErrorMsg", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ErrorMsg;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027075)]
		public virtual int Floors
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("Floors", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Floors;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027074)]
		public virtual bool FloorSel
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FloorSel", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FloorSel;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027073)]
		public virtual int LowerFloor
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("LowerFloor", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LowerFloor;
			}
		}

		/// <summary>
		/// The only property here with both get and set; both forward to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027072)]
		public virtual int TreeHDim
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("TreeHDim", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TreeHDim;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("TreeHDim", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TreeHDim = value;
			}
		}

		public event __uecIG_NodeClickEventHandler NodeClick
		{
			// Synchronized locks the instance, so concurrent add and remove calls don't lose a
			// combined handler; removing the last handler leaves the field null, which
			// RaiseOnNodeClick checks.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				nodeClickHandler =
					(__uecIG_NodeClickEventHandler)System.Delegate.Combine(nodeClickHandler, value); 
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				nodeClickHandler =
					(__uecIG_NodeClickEventHandler)System.Delegate.Remove(nodeClickHandler, value); 
			}
		}
		public event System.EventHandler Help
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				helpHandler =
					(EventHandler)System.Delegate.Combine(helpHandler, value); 
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				helpHandler =
					(EventHandler)System.Delegate.Remove(helpHandler, value); 
			}
		}

		public virtual void OpenDB(String vstrVal)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("OpenDB", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OpenDB(vstrVal);
		}

		public virtual void CloseDB()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("CloseDB", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.CloseDB();
		}

		public virtual void Add()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Add", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Add();
		}

		public virtual void Insert()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Insert", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Insert();
		}

		public virtual void Copy()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Copy();
		}

		public virtual void Delete()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Delete", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Delete();
		}

		public virtual void Draw()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Draw();
		}

		public virtual bool FloorsCreate(int vlngLowerFloor, int vlngFloors)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("FloorsCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.FloorsCreate(vlngLowerFloor, vlngFloors);
		}

		public virtual bool FloorsRenum(int vlngLowerFloor)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("FloorsRenum", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.FloorsRenum(vlngLowerFloor);
		}

		/// <summary>
		/// Both arguments pass by reference to the control, so whatever it writes back replaces the
		/// caller's values.
		/// </summary>
		public virtual void SetElem(ref object vastrElem0, ref object vastrElem1)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetElem", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetElem(ref vastrElem0, ref vastrElem1);
		}

		/// <summary>
		/// The bool result comes from the control, and any text it sets in rstrMsg is passed back
		/// through the ref argument.
		/// </summary>
		public virtual bool ElemUsed(String vstrIdElem, ref String rstrMsg)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ElemUsed", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ElemUsed(vstrIdElem, ref rstrMsg);
		}

		public virtual bool ElemErase(String vstrIdElem, ref String rstrMsg)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ElemErase", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ElemErase(vstrIdElem, ref rstrMsg);
		}

		public virtual bool ElemChange(String vstrTipoElem, String vstrIdBefore, String vstrIdAfter, 
			ref String rstrMsg)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ElemChange", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ElemChange(vstrTipoElem, vstrIdBefore, vstrIdAfter, ref rstrMsg);
		}

		public virtual String CheckDB(String vstrFolder)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("CheckDB", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.CheckDB(vstrFolder);
		}

		/// <summary>
		/// AxHost calls this to start events; any failure, such as ocx being null, is swallowed,
		/// and the control then raises no events through this host.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxuecIGEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(Ec700IG.__uecIG));
			}
			catch(Exception)
			{
			}

		}
        /// <summary>
        /// Exceptions are swallowed here too, which also covers a cookie that CreateSink never set.
        /// </summary>
        protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}

		}
        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast fails if it lacks the _uecIG
        /// interface; that failure leaves ocx null.
        /// </summary>
        protected override void AttachInterfaces()
		{
			try
			{
				ocx = (Ec700IG._uecIG)GetOcx();

			}
			catch(Exception)
			{
			}

		}

		/// <summary>
		/// Called by the sink; the null check handles the case where no handler is subscribed.
		/// </summary>
		internal void RaiseOnNodeClick(object sender, __uecIG_NodeClickEvent e)
		{
			if (nodeClickHandler != null)
			{
				nodeClickHandler(sender, e);
			}
		}
		internal void RaiseOnHelp(object sender, System.EventArgs e)
		{
			if (helpHandler != null)
			{
				helpHandler(sender, e);
			}
		}
	}


	#region Event delegates
	/// <summary>
	/// level is a public writable field, so a NodeClick handler can change it and the sink sends
	/// the new value back to the control.
	/// </summary>
	public class __uecIG_NodeClickEvent
	{
		public int level;

		public __uecIG_NodeClickEvent(int level)
		{
			this.level = level;
		}
	}

	/// <summary>
	/// ClassInterfaceType.None means COM sees only the implemented event interface, which
	/// ConnectionPointCookie requires of the sink.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxuecIGEventMulticaster : Ec700IG.__uecIG
	{
		private AxuecIG parent;

		public AxuecIGEventMulticaster(AxuecIG parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Copies the control's level into the event, raises it, then copies it back into the ref
		/// argument; for example, if the control passes 2 and a handler sets e.level to 0, the
		/// control sees 0.
		/// </summary>
		public virtual void NodeClick(ref int level)
		{
			__uecIG_NodeClickEvent e = new __uecIG_NodeClickEvent(level);
			parent.RaiseOnNodeClick(parent, e);
			level = e.level;
		}


		/// <summary>
		/// Help carries no data, so an empty EventArgs is raised with the host as sender.
		/// </summary>
		public virtual void Help()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnHelp(parent, e);
		}


	}

	/// <summary>
	/// Signature that NodeClick handlers must match; the sender is the AxuecIG host, not the COM
	/// object.
	/// </summary>
	public delegate void __uecIG_NodeClickEventHandler(object sender, __uecIG_NodeClickEvent e);
	#endregion
}
