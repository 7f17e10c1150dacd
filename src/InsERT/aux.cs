/*
 * Declares a COM-imported interface with one member, a read-only Identyfikator property reached at
 * dispatch ID 0 and marked as the default member.
 */
namespace InsERT {

    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("BA076A35-78AF-4343-8511-14AEEAB126F9")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Reflection.DefaultMemberAttribute("Identyfikator")]
    public interface aux : auv {
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object Identyfikator {
            // The runtime's COM interop supplies this getter, and it returns the VARIANT as an
            // object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
}
