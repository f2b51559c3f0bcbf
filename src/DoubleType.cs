using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class DoubleType : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// The wrapper owns the native object created here.
    /// </summary>
    public DoubleType() : this(openbabelcsharpPINVOKE.new_DoubleType(), true) {
    }

    internal static HandleRef getCPtr(DoubleType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DoubleType() {
      Dispose();
    }

    /// <summary>
    /// Every get and set is its own native call. Nothing is cached, so hi and lo are read and
    /// written independently.
    /// </summary>
    public uint hi {
      set {
        openbabelcsharpPINVOKE.DoubleType_hi_set(swigCPtr, value);
      } 
      get {
        uint ret = openbabelcsharpPINVOKE.DoubleType_hi_get(swigCPtr);
        return ret;
      } 
    }

    public uint lo {
      set {
        openbabelcsharpPINVOKE.DoubleType_lo_set(swigCPtr, value);
      } 
      get {
        uint ret = openbabelcsharpPINVOKE.DoubleType_lo_get(swigCPtr);
        return ret;
      } 
    }

  }

}
