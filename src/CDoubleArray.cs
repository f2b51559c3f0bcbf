/*
 * Holds a native buffer of doubles whose length is fixed when it is built. Callers fill and read
 * it one index at a time, then pass cast() to native calls that take a raw double pointer.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native C array of doubles, handed to native calls through cast().
/// </summary>
public class CDoubleArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CDoubleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDoubleArray() {
    Dispose();
  }

  /// <summary>
  /// The owned flag is cleared before the delete, so the buffer is never deleted twice. A second
  /// call finds the handle already zero and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_CDoubleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CDoubleArray(int nelements) : this(openbabel_csharpPINVOKE.new_CDoubleArray(nelements), true) {
  }

  public double getitem(int index) {
    double ret = openbabel_csharpPINVOKE.CDoubleArray_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, double value) {
    openbabel_csharpPINVOKE.CDoubleArray_setitem(swigCPtr, index, value);
  }

  /// <summary>
  /// The returned pointer does not own the buffer, so it is only usable while this array is
  /// undisposed. A zero native pointer comes back as null.
  /// </summary>
  public SWIGTYPE_p_double cast() {
    IntPtr cPtr = openbabel_csharpPINVOKE.CDoubleArray_cast(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }
}

}
