/*
 * Opaque holder for a native pointer. getCPtr yields a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_p_double {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_p_double obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
