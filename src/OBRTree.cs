/*
 * Wraps a native tree-node object behind a HandleRef and forwards each call through
 * openbabel_csharpPINVOKE. The public constructor creates a native node owned by this wrapper.
 * Dispose, which the finalizer also calls, deletes that node at most once and then clears the
 * handle.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBRTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBRTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBRTree obj) {
    // A null object maps to a zero handle, so a null parent reaches the native constructor as
    // IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBRTree() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // delete the node twice.
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBRTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OBRTree(OBAtom arg0, OBRTree arg1) : this(openbabel_csharpPINVOKE.new_OBRTree(OBAtom.getCPtr(arg0), OBRTree.getCPtr(arg1)), true) {
  }

  public int GetAtomIdx() {
    int ret = openbabel_csharpPINVOKE.OBRTree_GetAtomIdx(swigCPtr);
    return ret;
  }

  public void PathToRoot(VectorpAtom arg0) {
    openbabel_csharpPINVOKE.OBRTree_PathToRoot(swigCPtr, VectorpAtom.getCPtr(arg0));
    // Native errors are recorded as pending and are rethrown here once the call returns.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
