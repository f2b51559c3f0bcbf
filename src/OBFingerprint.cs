/*
 * Holds a pointer to a native fingerprint object. There is no public constructor, so instances
 * come from native calls, and Dispose deletes the native object only when this wrapper was created
 * as its owner.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBFingerprint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBFingerprint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBFingerprint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBFingerprint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBFingerprint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
