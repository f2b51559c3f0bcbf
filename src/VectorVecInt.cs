/*
 * Holds a native vector whose items are int vectors. A new one starts empty and is owned, and
 * Count and the indexer read it through native calls.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native vector of int vectors; each item is a view into it.
/// </summary>
public class VectorVecInt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VectorVecInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VectorVecInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorVecInt() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_VectorVecInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VectorVecInt() : this(openbabel_csharpPINVOKE.new_VectorVecInt(), true) {
  }

  public int Count {
    get {
      int ret = openbabel_csharpPINVOKE.VectorVecInt_size(swigCPtr);
      return ret;
    }
  }

  public VectorInt this[int index] {
    get {
      // Passing false makes the item a borrowed wrapper. Disposing it leaves the inner vector in
      // place, and since it reads the outer vector's storage, use it only while the outer vector
      // is undisposed.
      VectorInt ret = new VectorInt(openbabel_csharpPINVOKE.VectorVecInt_getitem(swigCPtr, index), false);
      return ret;
    }
  }
}

}
