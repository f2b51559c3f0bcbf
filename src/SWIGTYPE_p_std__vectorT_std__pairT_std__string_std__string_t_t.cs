/*
 * Opaque wrapper whose only state is a native handle, exposed to internal callers through one
 * static accessor.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

public class SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
