/*
 * Reads a native vector of unsigned ints. It has no public constructor and no Add, so it only
 * wraps vectors handed out by native code, such as the atom pairs that a pair iterator yields. The
 * flag given at wrapping decides whether Dispose deletes it.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class VectorUInt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VectorUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VectorUInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorUInt() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_VectorUInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      int ret = openbabel_csharpPINVOKE.VectorUInt_size(swigCPtr);
      return ret;
    }
  }

  public uint this[int index] {
    get {
      uint ret = openbabel_csharpPINVOKE.VectorUInt_getitem(swigCPtr, index);
      return ret;
    }
  }
}

}
