using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ECompositeViewer
{

    // Summary:
    //     C68FE8EE-D443-4E00-873E-359D8C82C542
    [ComImport]

		[Guid("C68FE8EE-D443-4E00-873E-359D8C82C542")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAdPage
    {
        // Summary:
        //     Start loading the page
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]

				/// <summary>
				/// Start loading the page
				/// </summary>
        void Load();
        //
        // Summary:
        //     Interrupt loading the page
        //
        // Returns:
        //     void
        //
        // Parameters:
        //   nDwfResultCode:
        //     Reason for interruption
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
				/// <summary>
				/// Interrupt loading the page
				/// </summary>

        void Stop([In] uint nDwfResultCode);
        //
        // Summary:
        //     Returns the scene contained in this page
        //
        // Returns:
        //     void
        //
        // Parameters:
        //   pVal:
        //     The scene contained in the page
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(208)]
				/// <summary>
				///            Returns the scene contained in this page
				/// </summary>

        void _Scene([MarshalAs(UnmanagedType.Struct)] out object pVal);
        //
        // Summary:
        //     Returns the loading result
        //
        // Returns:
        //     void
        //
        // Parameters:
        //   pVal:
        //     The loading result
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(209)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Returns the loading result
				/// </summary>

        void _LoadResult(out int pVal);
        //
        // Summary:
        //     Returns a handle to the object performing the loading work.
        //
        // Returns:
        //     void
        //
        // Parameters:
        //   pVal:
        //     The thread handle
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Returns a handle to the object performing the loading work.
				/// </summary>

        void _ThreadHandle(out int pVal);
        //
        // Summary:
        //     Claim the lock on this page
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Claim the lock on this page
				/// </summary>

        void _RequestLock();
        //
        // Summary:
        //     Release the lock on this object.
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Release the lock on this object.
				/// </summary>

        void _ReleaseLock();
        //
        // Summary:
        //     Copy the state of that page onto this page
        //
        // Returns:
        //     void
        //
        // Parameters:
        //   pIDisp:
        //     The source page
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(312)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Copy the state of that page onto this page
				/// </summary>

        void _CopyState([In][MarshalAs(UnmanagedType.IDispatch)] object pIDisp);
        //
        // Summary:
        //     Clear loading state for a page
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(313)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Clear loading state for a page
				/// </summary>

        void _Clear();
        //
        // Summary:
        //     Destroy the scene in the page
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(314)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Destroy the scene in the page
				/// </summary>

        void _DestroyScene();
        //
        // Summary:
        //     Marshal a page for InterThreadMarshal
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(315)]
				/// <summary>
				/// Marshal a page for InterThreadMarshal
				/// </summary>

        void _Suspend();
        //
        // Summary:
        //     Unmarshal a suspended page
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(316)]
				/// <summary>
				/// Unmarshal a suspended page
				/// </summary>

        void _Resume();
        //
        // Summary:
        //     Show or hide collaboration markups
        //
        // Returns:
        //     void
        //
        // Parameters:
        //   Show:
        //     Show (true) or hide (false)
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(317)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Show or hide collaboration markups
				/// </summary>

        void _ShowMarkups([In] bool Show);
        //
        // Summary:
        //     Obtain the IAdObjectDefinition for the requested object
        //
        // Returns:
        //     void
        //
        // Parameters:
        //   W2dId:
        //     w2dId
        //
        //   nodeId:
        //     The object for which the IAdObjectDefinition is being requested
        //
        //   pVal:
        //     The IAdObjectDefinition of that object
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(318)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
				/// <summary>
				/// Obtain the IAdObjectDefinition for the requested object
				/// </summary>

        void _FindObjectDefinition([In] int W2dId, [In] int nodeId, [MarshalAs(UnmanagedType.IDispatch)] out object pVal);
        //
        // Summary:
        //     Clear the expression for all layers
        //
        // Returns:
        //     void
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(319)]
				/// <summary>
				/// Clear the expression for all layers
				/// </summary>

        void _ClearLayerExpressions();
    }

    // Summary:
    //     BF7FB2E1-C9E3-42C5-868B-1A54CD1D3C86
    [ComImport]

		[Guid("BF7FB2E1-C9E3-42C5-868B-1A54CD1D3C86")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAdPageLayer
    {
        /// <summary>
        /// Members of a ComImport dual interface take vtable slots in declaration order, so adding,
        /// removing or reordering members here breaks early-bound calls. Late-bound callers go by
        /// the DispId instead.
        /// </summary>
        [DispId(1)]
        string Name
        {

						// The marshaller converts the returned BSTR into a managed string. There
						// is no setter under DispId 1, so callers can read the name here but not
						// change it.
						[MethodImpl(MethodImplOptions.InternalCall)]
						[DispId(1)]
						[return: MarshalAs(UnmanagedType.BStr)]
						get;
        }
        /// <summary>
        /// The property and each of its accessors carry the same DispId 2, so reads and writes
        /// reach one dispatch member.
        /// </summary>
        [DispId(2)]
        bool Visible
        {

						// With no MarshalAs, a bool on a COM interface is passed as a
						// VARIANT_BOOL, not as a four-byte Win32 BOOL.
						[MethodImpl(MethodImplOptions.InternalCall)]
						[DispId(2)]
						get;
						// The new visibility flag goes only from the caller into the component.
						[MethodImpl(MethodImplOptions.InternalCall)]
						[DispId(2)]
						[param: In]
						set;
        }
        /// <summary>
        /// This interface writes the name only through this member. Reads still go through Name
        /// under DispId 1, so a value set here is read back through a different member.
        /// </summary>
        [DispId(101)]
        string _Name
        {

						// The string is passed to the component as a BSTR.
						[MethodImpl(MethodImplOptions.InternalCall)]
						[DispId(101)]
						[param: In]
						[param: MarshalAs(UnmanagedType.BStr)]
						set;
        }
        /// <summary>
        /// The index can be both read and written under DispId 102. This interface sets no limit on
        /// its range.
        /// </summary>
        [DispId(102)]
        int _Index
        {

						// InternalCall means the runtime's COM interop supplies the call, so there
						// is no managed body to step into.
						[MethodImpl(MethodImplOptions.InternalCall)]
						[DispId(102)]
						get;
						// The new index goes only from the caller into the component.
						[MethodImpl(MethodImplOptions.InternalCall)]
						[DispId(102)]
						[param: In]
						set;
        }
        /// <summary>
        /// The scene can be set here but not read back. IAdPage._Scene returns a page's scene as an
        /// object of the same VARIANT form.
        /// </summary>
        [DispId(103)]
        object _Scene
        {

						// UnmanagedType.Struct passes the object as a VARIANT, so the component
						// receives a wrapped value rather than a typed interface pointer.
						[MethodImpl(MethodImplOptions.InternalCall)]
						[DispId(103)]
						[param: In]
						[param: MarshalAs(UnmanagedType.Struct)]
						set;
        }
    }
}
