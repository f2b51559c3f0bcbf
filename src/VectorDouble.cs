/*
 * Exposes a native growable vector of doubles with append, count and read-only indexing, each done
 * with one native call. A vector made with the public constructor owns its storage and deletes it
 * on Dispose. The tests build their inputs this way and copy results out by index from 0 to Count
 * - 1.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class VectorDouble : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VectorDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VectorDouble obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorDouble() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_VectorDouble(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VectorDouble() : this(openbabel_csharpPINVOKE.new_VectorDouble(), true) {
  }

  public void Add(double x) {
    openbabel_csharpPINVOKE.VectorDouble_Add(swigCPtr, x);
  }

  public int Count {
    get {
      int ret = openbabel_csharpPINVOKE.VectorDouble_size(swigCPtr);
      return ret;
    }
  }

  public double this[int index] {
    get {
      double ret = openbabel_csharpPINVOKE.VectorDouble_getitem(swigCPtr, index);
      return ret;
    }
  }
}

}
