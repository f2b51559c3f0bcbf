/*
 * Lists native atom pointers. Count and the indexer read them, and each item comes back as an
 * OBAtom that does not own its atom. It has no Add, so its contents come from native code, and
 * disposing an owned list deletes the list, not the atoms.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class VectorpAtom : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VectorpAtom(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VectorpAtom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorpAtom() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_VectorpAtom(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VectorpAtom() : this(openbabel_csharpPINVOKE.new_VectorpAtom(), true) {
  }

  public int Count {
    get {
      int ret = openbabel_csharpPINVOKE.VectorpAtom_size(swigCPtr);
      return ret;
    }
  }

  public OBAtom this[int index] {
    get {
      OBAtom ret = new OBAtom(openbabel_csharpPINVOKE.VectorpAtom_getitem(swigCPtr, index), false);
      return ret;
    }
  }
}

}
