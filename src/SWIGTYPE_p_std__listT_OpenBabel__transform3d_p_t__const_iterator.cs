/*
 * Opaque holder for a native iterator pointer. A default-constructed instance and a null argument
 * both give getCPtr a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_std__listT_OpenBabel__transform3d_p_t__const_iterator {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_OpenBabel__transform3d_p_t__const_iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
