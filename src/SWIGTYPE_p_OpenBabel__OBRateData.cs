/*
 * Opaque holder for a native pointer; the handle is read only through getCPtr, and nothing here
 * releases the memory it points to.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OpenBabel__OBRateData {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OpenBabel__OBRateData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OpenBabel__OBRateData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OpenBabel__OBRateData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
