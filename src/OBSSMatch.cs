/*
 * Wraps a native OBSSMatch built from a molecule and a pattern, and runs matching into a
 * VectorVecInt through one of two native overloads. The public constructor creates and owns the
 * native object, then rethrows any exception the native constructor left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class OBSSMatch : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal OBSSMatch(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OBSSMatch(OBMol arg0, SWIGTYPE_p_OpenBabel__Pattern arg1) : this(openbabel_csharpPINVOKE.new_OBSSMatch(OBMol.getCPtr(arg0), SWIGTYPE_p_OpenBabel__Pattern.getCPtr(arg1)), true) {
      // This check runs only after the chained constructor has stored the handle and set ownership
      // to true.
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

    internal static HandleRef getCPtr(OBSSMatch obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OBSSMatch() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            openbabel_csharpPINVOKE.delete_OBSSMatch(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// v collects the matches. A null v reaches native code as a zero pointer.
    /// </summary>
    public void Match(VectorVecInt v, int bidx) {
      // bidx is forwarded unchecked.
      openbabel_csharpPINVOKE.OBSSMatch_Match__SWIG_0(swigCPtr, VectorVecInt.getCPtr(v), bidx);
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Match(VectorVecInt v) {
      // Calls the native overload without an index, rather than supplying a default bidx from
      // here.
      openbabel_csharpPINVOKE.OBSSMatch_Match__SWIG_1(swigCPtr, VectorVecInt.getCPtr(v));
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
