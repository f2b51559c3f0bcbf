/*
 * Wraps a native OBRingSearch and forwards ring operations to it. These cover adding a ring from a
 * closure bond in a molecule, saving a ring given as two int deques, sorting, removing with an int
 * argument, writing and iterating. BeginRings and EndRings return opaque iterator wrappers that
 * can only be passed back into native calls. Only AddRingFromClosure and SaveUniqueRing check for
 * a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public partial class OBRingSearch : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal OBRingSearch(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OBRingSearch() : this(openbabel_csharpPINVOKE.new_OBRingSearch(), true) {
    }

    internal static HandleRef getCPtr(OBRingSearch obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OBRingSearch() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            openbabel_csharpPINVOKE.delete_OBRingSearch(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public void SortRings() {
      openbabel_csharpPINVOKE.OBRingSearch_SortRings(swigCPtr);
    }

    /// <summary>
    /// arg0 is passed through unchanged, and no range check happens on this side.
    /// </summary>
    public void RemoveRedundant(int arg0) {
      openbabel_csharpPINVOKE.OBRingSearch_RemoveRedundant(swigCPtr, arg0);
    }

    public void AddRingFromClosure(OBMol arg0, OBBond arg1) {
      openbabel_csharpPINVOKE.OBRingSearch_AddRingFromClosure(swigCPtr, OBMol.getCPtr(arg0), OBBond.getCPtr(arg1));
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool SaveUniqueRing(SWIGTYPE_p_std__dequeT_int_t arg0, SWIGTYPE_p_std__dequeT_int_t arg1) {
      // A null deque wrapper is sent as a zero pointer.
      bool ret = openbabel_csharpPINVOKE.OBRingSearch_SaveUniqueRing(swigCPtr, SWIGTYPE_p_std__dequeT_int_t.getCPtr(arg0), SWIGTYPE_p_std__dequeT_int_t.getCPtr(arg1));
      if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void WriteRings() {
      openbabel_csharpPINVOKE.OBRingSearch_WriteRings(swigCPtr);
    }

    public SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator BeginRings() {
      // Each call wraps the returned native pointer in a new iterator object. The true flag is
      // accepted by the iterator constructor but not stored.
      SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator(openbabel_csharpPINVOKE.OBRingSearch_BeginRings(swigCPtr), true);
      return ret;
    }

    public SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator EndRings() {
      SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_OpenBabel__OBRing_p_t__iterator(openbabel_csharpPINVOKE.OBRingSearch_EndRings(swigCPtr), true);
      return ret;
    }

  }

}
