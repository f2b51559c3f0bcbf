/*
 * Opaque holder for a native pointer. An instance made with the implicit default constructor
 * carries a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {

  public class SWIGTYPE_p_OpenBabel__OBPlugin__PluginMapType__const_iterator {
    private HandleRef swigCPtr;

    internal static HandleRef getCPtr(SWIGTYPE_p_OpenBabel__OBPlugin__PluginMapType__const_iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
