/*
 * Opaque holder for a native pointer. A default-constructed instance and a null argument both give
 * a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_std__vectorT_OpenBabel__OBExternalBond_t {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_OpenBabel__OBExternalBond_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
