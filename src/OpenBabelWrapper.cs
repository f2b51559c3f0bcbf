/*
 * Wraps raw native addresses in small opaque handle classes, so managed code can hold and pass
 * them without touching what they point to. Each of the nine classes stores one HandleRef, built
 * from an IntPtr by its internal constructor, and hands it back through the static getCPtr for
 * marshalling into native calls. A null wrapper reference becomes a zero handle rather than an
 * exception, so callers can pass null straight through. None of the classes releases the memory it
 * points to.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__pairT_std__string_std__string_t {
  /// <summary>
  /// Pairs the address with this wrapper, so the wrapper stays reachable and is not collected for
  /// the length of any native call the handle is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr as given, IntPtr.Zero included, with no check; the bool argument is not read.
  /// </summary>
  internal SWIGTYPE_p_std__pairT_std__string_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives derived classes an empty handle with no owning wrapper and a zero address.
  /// </summary>
  protected SWIGTYPE_p_std__pairT_std__string_std__string_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// For obj == null this returns a fresh HandleRef whose Handle is IntPtr.Zero. Otherwise it
  /// returns the stored handle unchanged, so two calls on one wrapper yield the same address.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_std__string_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_double_t__iterator {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_std__vectorT_double_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_double_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_double_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_OpenBabel__OBBase_p_t {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_std__vectorT_OpenBabel__OBBase_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_OpenBabel__OBBase_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_OpenBabel__OBBase_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_OpenBabel__OBOrbital_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_uint32_t_t {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_std__vectorT_uint32_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_uint32_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_uint32_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_std__vectorT_unsigned_char_p_t__iterator {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_std__vectorT_unsigned_char_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_unsigned_char_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_unsigned_char_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// As with the other wrappers, getCPtr on a null instance yields a zero address, so native code
/// receives a null pointer instead of managed code throwing.
/// </summary>
public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;
  internal SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
