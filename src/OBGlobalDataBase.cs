namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the typer wrappers. It holds the upcast pointer and the ownership flag they share.
/// </summary>
public class OBGlobalDataBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBGlobalDataBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBGlobalDataBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBGlobalDataBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBGlobalDataBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
