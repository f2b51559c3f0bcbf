/*
 * Opaque holder for a native iterator pointer. getCPtr returns its handle, or a zero handle for
 * null.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_std__vectorT_OpenBabel__OBInternalCoord_p_t__iterator {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_OpenBabel__OBInternalCoord_p_t__iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
