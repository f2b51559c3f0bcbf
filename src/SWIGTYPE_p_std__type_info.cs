/*
 * Opaque holder for a native pointer. getCPtr yields a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_std__type_info {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_std__type_info obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
