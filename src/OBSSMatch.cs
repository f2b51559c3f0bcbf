using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class OBSSMatch : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// The native matcher is built and owned before this body runs. A pending native exception is
    /// then rethrown from the constructor.
    /// </summary>
    public OBSSMatch(OBMol arg0, SWIGTYPE_p_OpenBabel__Pattern arg1) : this(openbabelcsharpPINVOKE.new_OBSSMatch(OBMol.getCPtr(arg0), SWIGTYPE_p_OpenBabel__Pattern.getCPtr(arg1)), true) {
      if (openbabelcsharpPINVOKE.SWIGPendingException.Pending) throw openbabelcsharpPINVOKE.SWIGPendingException.Retrieve();
    }

    internal static HandleRef getCPtr(OBSSMatch obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OBSSMatch() {
      Dispose();
    }

    /// <summary>
    /// v is an opaque handle. A null v reaches native code as a zero pointer.
    /// </summary>
    public void Match(vvInt v, int bidx) {
      openbabelcsharpPINVOKE.OBSSMatch_Match__SWIG_0(swigCPtr, vvInt.getCPtr(v), bidx);
      if (openbabelcsharpPINVOKE.SWIGPendingException.Pending) throw openbabelcsharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the other Match, with bidx omitted.
    /// </summary>
    public void Match(vvInt v) {
      openbabelcsharpPINVOKE.OBSSMatch_Match__SWIG_1(swigCPtr, vvInt.getCPtr(v));
      if (openbabelcsharpPINVOKE.SWIGPendingException.Pending) throw openbabelcsharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
