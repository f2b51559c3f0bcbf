/*
 * Carries a native pointer as a HandleRef; getCPtr returns it, substituting IntPtr.Zero for a null
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

public class SWIGTYPE_p_std__vectorT_unsigned_short_t {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_unsigned_short_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
