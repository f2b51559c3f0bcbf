/*
 * Holds a native pointer in an opaque handle that other wrappers pass back to native calls; there
 * is no Dispose, so this wrapper never frees it.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OpenBabel__OBNasaThermoData {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OpenBabel__OBNasaThermoData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OpenBabel__OBNasaThermoData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OpenBabel__OBNasaThermoData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
