/*
 * Lists native ring pointers and, unlike the atom list, can grow. Add stores the pointer behind an
 * OBRing wrapper, and the indexer wraps a stored pointer back without ownership.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native vector of ring pointers. It never owns the rings.
/// </summary>
public class VectorpRing : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VectorpRing(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VectorpRing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorpRing() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_VectorpRing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VectorpRing() : this(openbabel_csharpPINVOKE.new_VectorpRing(), true) {
  }

  public void Add(OBRing x) {
    // Only the pointer is stored, so the added ring must stay alive while the list refers to it. A
    // null ring is passed as a zero pointer.
    openbabel_csharpPINVOKE.VectorpRing_Add(swigCPtr, OBRing.getCPtr(x));
  }

  public int Count {
    get {
      int ret = openbabel_csharpPINVOKE.VectorpRing_size(swigCPtr);
      return ret;
    }
  }

  public OBRing this[int index] {
    get {
      OBRing ret = new OBRing(openbabel_csharpPINVOKE.VectorpRing_getitem(swigCPtr, index), false);
      return ret;
    }
  }
}

}
