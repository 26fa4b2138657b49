/*
 * Declares three COM interop interfaces over one unmanaged component: two incoming interfaces with
 * identical members, and one outgoing event interface. Managed code casts a COM object to one of
 * the incoming interfaces. It sets the path strings, calls methods such as OpenDB, the editing
 * methods and CloseDB, and reads status through properties like ErrorMsg. The component calls back
 * into an object that implements the event interface. These declarations impose no order of calls;
 * any sequence the component requires is enforced only on its side.
 */
namespace Ec700IG
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// No InterfaceType is given, so the runtime treats this as a dual interface and binds calls by
    /// vtable slot. Members must stay in the component's order, with each property accessor taking
    /// its own slot, or calls land on the wrong entry. FHidden only marks the interface
    /// hidden in the type library.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("2D2E4FBC-0DD6-4E76-9C2D-5699F4868BD1")]
    public interface _uecIG
    {
        
        /// <summary>
        /// Only a setter is declared, so PathJob is write-only from managed code and reading it
        /// fails at compile time. The BSTR is passed In only, so anything the component does to it
        /// is not copied back.
        /// </summary>
        [DispId(1745027079)]
        string PathJob
        {
            // InternalCall on a ComImport member means there is no managed body; the runtime
            // routes the call through its COM stub to the matching vtable slot.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027078)]
        string PathHelp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027077)]
        string PathMaster
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ErrorMsg is read-only. The returned BSTR is turned into a managed string and the native
        /// copy is freed by the marshaller; a null BSTR comes back as null.
        /// </summary>
        [DispId(1745027076)]
        string ErrorMsg
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The property is a 32-bit signed int, so a native value outside that range cannot be
        /// represented here.
        /// </summary>
        [DispId(1745027075)]
        int Floors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
        }

        /// <summary>
        /// In COM interop a bool defaults to VARIANT_BOOL, so any nonzero value from the component
        /// reads as true and zero reads as false.
        /// </summary>
        [DispId(1745027074)]
        bool FloorSel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
        }

        [DispId(1745027073)]
        int LowerFloor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;
        }

        /// <summary>
        /// TreeHDim declares both accessors, and each takes its own slot in the order written here:
        /// the getter first, then the setter. Both share one DispId, which late-bound callers use
        /// to tell a get from a put.
        /// </summary>
        [DispId(1745027072)]
        int TreeHDim
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In()]
            set;
        }

        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the component is raised as an
        /// exception instead of being returned.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenDB([In] [MarshalAs(UnmanagedType.BStr)] string vstrVal);
        
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDB();
        
        /// <summary>
        /// The parameterless editing calls pass no data, so whatever they act on is state held
        /// inside the component.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add();
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert();
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw();
        
        /// <summary>
        /// Both ints go by value, and the bool result uses VARIANT_BOOL as described for FloorSel.
        /// When a call fails by HRESULT it throws rather than returning false.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FloorsCreate(
        [In()] int vlngLowerFloor, 
        [In()] int vlngFloors);
        
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FloorsRenum([In()] int vlngLowerFloor);
        
        /// <summary>
        /// Struct marshalling passes each object as a VARIANT pointer in both directions. The
        /// component can replace either value, and the replacement is written back into the
        /// caller's variable after the call.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetElem(
        [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vastrElem0, 
        [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vastrElem1);
        
        /// <summary>
        /// rstrMsg is an in/out BSTR reference. The caller's string is sent in, and the variable
        /// may come back holding a different string set by the component, including null.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ElemUsed(
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdElem, 
        [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string rstrMsg);
        
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ElemErase(
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdElem, 
        [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string rstrMsg);
        
        /// <summary>
        /// The three id strings are positional, so swapping vstrIdBefore and vstrIdAfter compiles
        /// but passes the values reversed.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ElemChange(
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrTipoElem, 
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdBefore, 
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdAfter, 
        [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string rstrMsg);
        
        /// <summary>
        /// The return attribute marshals the result the same way as ErrorMsg, turning a null BSTR
        /// into null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string CheckDB([In()] [MarshalAs(UnmanagedType.BStr)] string vstrFolder);
    }
    
    /// <summary>
    /// This has the same members and DispIds as _uecIG under a different Guid. A cast asks the
    /// object for this Guid, so a change to one declaration is not carried over to the other.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("A25B004F-01E2-4D94-81BF-20F5C8B5B759")]
    public interface uecIG___v2
    {
        
        /// <summary>
        /// Casting a COM object to this type makes the runtime ask the object for this interface's
        /// Guid. When the object does not provide it, the cast throws InvalidCastException even if
        /// _uecIG succeeds.
        /// </summary>
        [DispId(1745027079)]
        string PathJob
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027078)]
        string PathHelp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027077)]
        string PathMaster
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1745027076)]
        string ErrorMsg
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027075)]
        int Floors
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
        }

        [DispId(1745027074)]
        bool FloorSel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
        }

        [DispId(1745027073)]
        int LowerFloor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;
        }

        /// <summary>
        /// The getter-then-setter slot order here must follow the same rule as the TreeHDim
        /// declaration in _uecIG.
        /// </summary>
        [DispId(1745027072)]
        int TreeHDim
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Calls made through this interface raise HRESULT failures as exceptions, just as the
        /// matching member of _uecIG does.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenDB([In] [MarshalAs(UnmanagedType.BStr)] string vstrVal);
        
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDB();
        
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add();
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert();
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw();
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FloorsCreate(
        [In()] int vlngLowerFloor, 
        [In()] int vlngFloors);
        
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FloorsRenum([In()] int vlngLowerFloor);
        
        /// <summary>
        /// The VARIANT in/out behaviour matches SetElem in _uecIG: both objects may be replaced
        /// when the call returns.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetElem(
        [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vastrElem0, 
        [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vastrElem1);
        
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ElemUsed(
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdElem, 
        [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string rstrMsg);
        
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ElemErase(
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdElem, 
        [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string rstrMsg);
        
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ElemChange(
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrTipoElem, 
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdBefore, 
        [In()] [MarshalAs(UnmanagedType.BStr)] string vstrIdAfter, 
        [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string rstrMsg);
        
        /// <summary>
        /// CheckDB is the last method, so new members appended after it leave the existing slots
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string CheckDB([In()] [MarshalAs(UnmanagedType.BStr)] string vstrFolder);
    }
    
    /// <summary>
    /// The control's event interface; its own Guid is not in these files, so this one is generated.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("467C27C0-2502-4BFB-9C68-98F4BDD91DBB")]
    public interface __uecIG
    {
        
        /// <summary>
        /// The component raises events through IDispatch::Invoke using DispIds 1 and 2, so a sink
        /// is matched by DispId rather than by slot. level is passed by reference, so a handler can
        /// change it and the component sees the new value once the handler returns.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NodeClick([In()] [Out()] ref int level);
        
        /// <summary>
        /// Help carries no arguments, so a handler gets no data from the component with this event.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Help();
    }
}
