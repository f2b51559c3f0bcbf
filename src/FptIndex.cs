/*
 * Wraps a native FptIndex and gives access to its header, fptdata and seekdata members, plus Read
 * and CheckFP, all forwarded through openbabel_csharpPINVOKE with this object's handle. The member
 * getters return new non-owning wrappers over native pointers, so disposing those wrappers never
 * frees the index's data. Each get also yields a distinct managed object, so two reads are not
 * reference-equal. CheckFP returns null when the native call yields a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class FptIndex : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal FptIndex(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public FptIndex() : this(openbabel_csharpPINVOKE.new_FptIndex(), true) {
    }

    internal static HandleRef getCPtr(FptIndex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~FptIndex() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            openbabel_csharpPINVOKE.delete_FptIndex(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public FptIndexHeader header {
      set {
        // A null value reaches native code as a zero pointer, because getCPtr maps null to
        // IntPtr.Zero.
        openbabel_csharpPINVOKE.FptIndex_header_set(swigCPtr, FptIndexHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = openbabel_csharpPINVOKE.FptIndex_header_get(swigCPtr);
        // false marks the wrapper as non-owning, so its Dispose leaves the native header in place.
        FptIndexHeader ret = (cPtr == IntPtr.Zero) ? null : new FptIndexHeader(cPtr, false);
        return ret;
      } 
    }

    public VectorUInt fptdata {
      set {
        openbabel_csharpPINVOKE.FptIndex_fptdata_set(swigCPtr, VectorUInt.getCPtr(value));
      } 
      get {
        IntPtr cPtr = openbabel_csharpPINVOKE.FptIndex_fptdata_get(swigCPtr);
        VectorUInt ret = (cPtr == IntPtr.Zero) ? null : new VectorUInt(cPtr, false);
        return ret;
      } 
    }

    public VectorUInt seekdata {
      set {
        openbabel_csharpPINVOKE.FptIndex_seekdata_set(swigCPtr, VectorUInt.getCPtr(value));
      } 
      get {
        IntPtr cPtr = openbabel_csharpPINVOKE.FptIndex_seekdata_get(swigCPtr);
        VectorUInt ret = (cPtr == IntPtr.Zero) ? null : new VectorUInt(cPtr, false);
        return ret;
      } 
    }

    public bool Read(SWIGTYPE_p_std__istream pIndexstream) {
      // The bool result comes straight from the native call, and no pending exception is checked
      // afterwards.
      bool ret = openbabel_csharpPINVOKE.FptIndex_Read(swigCPtr, SWIGTYPE_p_std__istream.getCPtr(pIndexstream));
      return ret;
    }

    public OBFingerprint CheckFP() {
      IntPtr cPtr = openbabel_csharpPINVOKE.FptIndex_CheckFP(swigCPtr);
      OBFingerprint ret = (cPtr == IntPtr.Zero) ? null : new OBFingerprint(cPtr, false);
      return ret;
    }

  }

}
