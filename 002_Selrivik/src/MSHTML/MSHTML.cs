/*
 * Declares COM interop views of the browser HTML document model: the document, its elements,
 * element collections, the current selection and control ranges. Each interface is marked
 * ComImport with a fixed Guid, so the runtime reaches it on a COM object by that interface id
 * instead of implementing it in managed code. TypeIdentifier lets each interface count as
 * equivalent to another declaration with the same Guid. MarshalAs rules map strings to BSTRs,
 * object values to VARIANTs and returned objects to COM interface pointers. Callers go from
 * IHTMLDocument2 to its body, images and selection, and from there to ranges and elements.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSHTML
{
	[Guid("3050F1D8-98B5-11CF-BB82-00AA00BDCE0B")]
	[ComImport]
	[TypeIdentifier]
	public interface IHTMLBodyElement
	{
		/// <summary>
		/// InternalCall with the Runtime code type means there is no managed body; the call is
		/// dispatched to the underlying COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2013)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IHTMLTxtRange createTextRange();
	}

	[Guid("3050F29C-98B5-11CF-BB82-00AA00BDCE0B")]
	[DefaultMember("item")]
	[ComImport]
	[TypeIdentifier]
	public interface IHTMLControlRange
	{
		/// <summary>
		/// DispId 0 is the standard default-value dispatch id, matching the DefaultMember attribute
		/// on the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IHTMLElement item([In] int index);

		[DispId(1005)]
		int length
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1005)]
			get;
		}
	}

	[Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
	[ComImport]
	[TypeIdentifier]
	public interface IHTMLDocument2 : IHTMLDocument
	{
		[DispId(1004)]
		IHTMLElement body
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1004)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1011)]
		IHTMLElementCollection images
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1011)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The DOM designMode property, read and written as a BSTR, which turns whole-document
		/// editing on or off.
		/// </summary>
		[DispId(1014)]
		string designMode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1014)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1014)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1017)]
		IHTMLSelectionObject selection
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1017)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1018)]
		string readyState
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1018)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Takes its arguments as a params array, so several pieces can be written in one call;
		/// close ends the written stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1054)]
		void write([In] params object[] psarray);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1057)]
		void close();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1058)]
		void clear();

		/// <summary>
		/// These three query an editing command by its string identifier: whether it can run,
		/// whether it is currently on, and its current value as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1060)]
		bool queryCommandEnabled([In][MarshalAs(UnmanagedType.BStr)] string cmdID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1061)]
		bool queryCommandState([In][MarshalAs(UnmanagedType.BStr)] string cmdID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1064)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object queryCommandValue([In][MarshalAs(UnmanagedType.BStr)] string cmdID);
	}

	[Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B")]
	[ComImport]
	[TypeIdentifier]
	public interface IHTMLElement
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-2147417610)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object getAttribute([In][MarshalAs(UnmanagedType.BStr)] string strAttributeName, [In] int lFlags = 0);

		[DispId(-2147417108)]
		string tagName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(-2147417108)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(-2147418104)]
		IHTMLElement parentElement
		{
			[DispId(-2147418104)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(-2147418038)]
		IHTMLStyle style
		{
			[DispId(-2147418038)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B")]
	[DefaultMember("item")]
	[ComImport]
	[TypeIdentifier]
	public interface IHTMLElementCollection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
		/// enumerator as an IEnumerator, so the collection works in foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Both arguments are optional VARIANTs. The result comes back as IDispatch and needs a
		/// cast to IHTMLElement or another interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object item([In][Optional][MarshalAs(UnmanagedType.Struct)] object name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object index);
	}

	[Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B")]
	[ComImport]
	[TypeIdentifier]
	public interface IHTMLSelectionObject
	{
		/// <summary>
		/// Returns IDispatch because the object returned depends on the kind of selection, which
		/// type reports as a string; callers cast it to the matching range interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1001)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object createRange();

		[DispId(1004)]
		string type
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1004)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
