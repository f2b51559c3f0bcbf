using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class FptIndex : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Passes true, so this wrapper owns the new native index.
    /// </summary>
    public FptIndex() : this(openbabelcsharpPINVOKE.new_FptIndex(), true) {
    }

    internal static HandleRef getCPtr(FptIndex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~FptIndex() {
      Dispose();
    }

    /// <summary>
    /// Getters wrap the native member without ownership, so the returned wrapper never frees it.
    /// Keep this FptIndex alive while using that wrapper.
    /// </summary>
    public FptIndexHeader header {
      set {
        // A null value reaches native code as a zero pointer.
        openbabelcsharpPINVOKE.FptIndex_header_set(swigCPtr, FptIndexHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = openbabelcsharpPINVOKE.FptIndex_header_get(swigCPtr);
        FptIndexHeader ret = (cPtr == IntPtr.Zero) ? null : new FptIndexHeader(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same non-owning rule as header. A zero pointer from native code becomes null.
    /// </summary>
    public vectorUnsignedInt fptdata {
      set {
        openbabelcsharpPINVOKE.FptIndex_fptdata_set(swigCPtr, vectorUnsignedInt.getCPtr(value));
      } 
      get {
        IntPtr cPtr = openbabelcsharpPINVOKE.FptIndex_fptdata_get(swigCPtr);
        vectorUnsignedInt ret = (cPtr == IntPtr.Zero) ? null : new vectorUnsignedInt(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Non-owning wrapper, like fptdata. It must not outlive this index.
    /// </summary>
    public vectorUnsignedInt seekdata {
      set {
        openbabelcsharpPINVOKE.FptIndex_seekdata_set(swigCPtr, vectorUnsignedInt.getCPtr(value));
      } 
      get {
        IntPtr cPtr = openbabelcsharpPINVOKE.FptIndex_seekdata_get(swigCPtr);
        vectorUnsignedInt ret = (cPtr == IntPtr.Zero) ? null : new vectorUnsignedInt(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The stream is passed as an opaque handle. The result is the native success flag.
    /// </summary>
    public bool Read(SWIGTYPE_p_std__istream pIndexstream) {
      bool ret = openbabelcsharpPINVOKE.FptIndex_Read(swigCPtr, SWIGTYPE_p_std__istream.getCPtr(pIndexstream));
      return ret;
    }

    /// <summary>
    /// Returns null when native code gives a zero pointer. Otherwise it returns a non-owning
    /// wrapper.
    /// </summary>
    public OBFingerprint CheckFP() {
      IntPtr cPtr = openbabelcsharpPINVOKE.FptIndex_CheckFP(swigCPtr);
      OBFingerprint ret = (cPtr == IntPtr.Zero) ? null : new OBFingerprint(cPtr, false);
      return ret;
    }

  }

}
