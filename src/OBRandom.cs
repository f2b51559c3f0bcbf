/*
 * Owns a native random number source, which the public constructor creates and Dispose deletes. It
 * has no members of its own and is passed to calls that need randomness, such as a random
 * rotation.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBRandom : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBRandom(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBRandom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBRandom() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBRandom(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OBRandom() : this(openbabel_csharpPINVOKE.new_OBRandom(), true) {
  }
}

}
