/*
 * Opaque holder for a native map pointer. It has no members beyond the handle, and getCPtr maps
 * null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_std__mapT_char_const_p_OpenBabel__OBPlugin_p_OpenBabel__CharPtrLess_t {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_char_const_p_OpenBabel__OBPlugin_p_OpenBabel__CharPtrLess_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
