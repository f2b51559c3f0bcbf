/*
 * Same shape as the double vector, but for ints. Add appends on the native side, Count asks for
 * the native size on each read, and the indexer reads one element per call. The ownership flag
 * decides whether Dispose deletes the native vector, and the public constructor creates an owned
 * one.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class VectorInt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VectorInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VectorInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorInt() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_VectorInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VectorInt() : this(openbabel_csharpPINVOKE.new_VectorInt(), true) {
  }

  public void Add(int x) {
    openbabel_csharpPINVOKE.VectorInt_Add(swigCPtr, x);
  }

  public int Count {
    get {
      int ret = openbabel_csharpPINVOKE.VectorInt_size(swigCPtr);
      return ret;
    }
  }

  public int this[int index] {
    get {
      int ret = openbabel_csharpPINVOKE.VectorInt_getitem(swigCPtr, index);
      return ret;
    }
  }
}

}
