/*
 * Wraps a native bit vector in which managed code can switch bits on and test them. A new OBBitVec
 * owns its native object, which Dispose or the finalizer deletes once. Wrappers made from pointers
 * handed out elsewhere free nothing.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBBitVec : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBBitVec(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBBitVec obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBBitVec() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBBitVec(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OBBitVec() : this(openbabel_csharpPINVOKE.new_OBBitVec(), true) {
  }

  public void SetBitOn(uint bit) {
    openbabel_csharpPINVOKE.OBBitVec_SetBitOn(swigCPtr, bit);
  }

  /// <summary>
  /// Takes the bit index as int, unlike SetBitOn's uint.
  /// </summary>
  public bool BitIsSet(int bit) {
    bool ret = openbabel_csharpPINVOKE.OBBitVec_BitIsSet(swigCPtr, bit);
    return ret;
  }
}

}
