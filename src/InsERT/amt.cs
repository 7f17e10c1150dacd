namespace InsERT {

    /// <summary>
    /// Base automation interface (IDispatch) of the objects, collections and positions.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020400-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface amt {
    }

    /// <summary>
    /// Base automation interface (IDispatch) of aux.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020400-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface auv {
    }

    /// <summary>
    /// Base automation interface (IDispatch) of _Obiekt.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020400-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface _GTA {
    }
}
