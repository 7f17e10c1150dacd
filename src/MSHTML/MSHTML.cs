/*
 * Declares the few MSHTML document object model members the program reaches through COM: a
 * document's body and selection, running editing commands, an element's inner HTML, and pasting
 * HTML into a text range. Each member is bound by its dispatch ID, and the runtime's interop layer
 * supplies its body.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region Partial MSHTML interface definitions
namespace MSHTML
{
	[ComImport, Guid("332C4425-26CB-11D0-B483-00C04FD90119"), TypeIdentifier]
	public interface IHTMLDocument2 : IHTMLDocument
	{
		[DispId(1004)]
		IHTMLElement body {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][DispId(1004)][return:MarshalAs(UnmanagedType.Interface)] get;}

		[DispId(1017)]
		IHTMLSelectionObject selection {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][DispId(1017)][return:MarshalAs(UnmanagedType.Interface)] get;}

		/// <summary>
		/// showUI defaults to false and value is an optional VARIANT, so a caller can pass only the
		/// command name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1065)]
		bool execCommand([MarshalAs(UnmanagedType.BStr), In]string cmdID, [Optional, DefaultParameterValue(false), In]bool showUI, [MarshalAs(UnmanagedType.Struct), Optional, In]object value);
	}
}
namespace MSHTML
{
	[ComImport, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
	public interface IHTMLElement
	{
		[DispId(-2147417086)]
		string innerHTML {[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][DispId(-2147417086)][return:MarshalAs(UnmanagedType.BStr)] get;[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][DispId(-2147417086)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;}
	}
}
namespace MSHTML
{
	[ComImport, Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
	public interface IHTMLSelectionObject
	{
		/// <summary>
		/// The range comes back untyped as an IDispatch object, so it must be cast to IHTMLTxtRange
		/// before pasteHTML can be called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1001)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object createRange();
	}
}
namespace MSHTML
{
	[ComImport, Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
	public interface IHTMLTxtRange
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1026)]
		void pasteHTML([MarshalAs(UnmanagedType.BStr), In] string html);
	}
}
#endregion
