using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class CharPtrLess : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Passes true so this wrapper owns the native object it has just created.
    /// </summary>
    public CharPtrLess() : this(openbabelcsharpPINVOKE.new_CharPtrLess(), true) {
    }

    internal static HandleRef getCPtr(CharPtrLess obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose when the wrapper is collected without an explicit Dispose call.
    /// </summary>
    ~CharPtrLess() {
      Dispose();
    }

  }

}
