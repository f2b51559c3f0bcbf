/*
 * Wraps a native DoubleType object and exposes its two unsigned fields, hi and lo, as properties.
 * Each get or set reads or writes the native field directly, and no value is cached on the managed
 * side.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class DoubleType : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native object. The public constructor passes
    /// true, while wrappers built around an existing pointer may pass false.
    /// </summary>
    internal DoubleType(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public DoubleType() : this(openbabel_csharpPINVOKE.new_DoubleType(), true) {
    }

    internal static HandleRef getCPtr(DoubleType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DoubleType() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // Clearing the flag and zeroing the handle together make a second Dispose a no-op.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            openbabel_csharpPINVOKE.delete_DoubleType(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public uint hi {
      set {
        openbabel_csharpPINVOKE.DoubleType_hi_set(swigCPtr, value);
      } 
      get {
        uint ret = openbabel_csharpPINVOKE.DoubleType_hi_get(swigCPtr);
        return ret;
      } 
    }

    public uint lo {
      set {
        openbabel_csharpPINVOKE.DoubleType_lo_set(swigCPtr, value);
      } 
      get {
        uint ret = openbabel_csharpPINVOKE.DoubleType_lo_get(swigCPtr);
        return ret;
      } 
    }

  }

}
