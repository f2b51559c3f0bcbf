/*
 * Opaque pointer holder: getCPtr yields its HandleRef, or a null HandleRef when the wrapper itself
 * is null.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

public class SWIGTYPE_p_std__vectorT_std__vectorT_unsigned_int_t_t {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__vectorT_unsigned_int_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
