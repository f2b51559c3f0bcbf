/*
 * Gives managed code an owned or borrowed handle to a native index header. It exposes no fields.
 * It passes the pointer on, and deletes the object once on Dispose or finalization only if it owns
 * it.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class FptIndexHeader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FptIndexHeader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FptIndexHeader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FptIndexHeader() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_FptIndexHeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
