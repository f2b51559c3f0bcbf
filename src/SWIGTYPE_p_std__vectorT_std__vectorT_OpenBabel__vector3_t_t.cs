/*
 * Typed holder for one HandleRef, with no other state.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

public class SWIGTYPE_p_std__vectorT_std__vectorT_OpenBabel__vector3_t_t {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__vectorT_OpenBabel__vector3_t_t obj) {
    // A null wrapper maps to IntPtr.Zero instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
