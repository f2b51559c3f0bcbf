/*
 * Wraps a native vector of strings, marshalling each string as it is appended or read. An owned
 * vector is deleted on Dispose or finalization, while a borrowed one only drops its handle.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class VectorString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VectorString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VectorString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_VectorString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VectorString() : this(openbabel_csharpPINVOKE.new_VectorString(), true) {
  }

  public void Add(string x) {
    openbabel_csharpPINVOKE.VectorString_Add(swigCPtr, x);
    // An exception recorded while the string crossed into native code is rethrown here, so Add
    // reports it to the caller.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = openbabel_csharpPINVOKE.VectorString_size(swigCPtr);
      return ret;
    }
  }

  public string this[int index] {
    get {
      string ret = openbabel_csharpPINVOKE.VectorString_getitem(swigCPtr, index);
      return ret;
    }
  }
}

}
