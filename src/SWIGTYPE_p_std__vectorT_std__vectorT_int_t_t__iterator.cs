/*
 * Wraps a native pointer in a HandleRef that the static getCPtr reads back.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

public class SWIGTYPE_p_std__vectorT_std__vectorT_int_t_t__iterator {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__vectorT_int_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
