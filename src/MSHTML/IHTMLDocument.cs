using System.Runtime.InteropServices;

namespace MSHTML
{
	/// <summary>
	/// Base MSHTML document interface of IHTMLDocument2.
	/// </summary>
	[ComImport, Guid("626FC520-A41E-11CF-A731-00A0C9082637"), TypeIdentifier]
	public interface IHTMLDocument
	{
	}
}
