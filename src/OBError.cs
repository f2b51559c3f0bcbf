/*
 * Wraps a native error record built from a method name and a message. The public constructor
 * allocates and owns it, and Dispose deletes it.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBError : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBError(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBError() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OBError(string method, string errorMsg) : this(openbabel_csharpPINVOKE.new_OBError(method, errorMsg), true) {
    // Any exception recorded during the native constructor call is rethrown here, so it surfaces
    // in the constructor and not later.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
