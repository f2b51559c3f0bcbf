/*
 * Wraps a native free grid object through P/Invoke, so each method forwards this wrapper's handle
 * to a native function. Points go in with AddPoint and are read back by getting an iterator from
 * BeginPoints and passing it to BeginPoint and then NextPoint. Those two return point wrappers
 * that do not own native memory, and Dispose releases the native grid.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBFreeGrid : OBGenericData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// original pointer for its own native calls; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal OBFreeGrid(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBFreeGrid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBFreeGrid obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBFreeGrid() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle after the delete makes any later Dispose, including the finalizer's,
      // skip this block; only an owning wrapper deletes the native grid.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBFreeGrid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base wrapper then releases its own state.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native grid that this wrapper owns.
  /// </summary>
  public OBFreeGrid() : this(openbabel_csharpPINVOKE.new_OBFreeGrid(), true) {
  }

  public int NumPoints() {
    int ret = openbabel_csharpPINVOKE.OBFreeGrid_NumPoints(swigCPtr);
    return ret;
  }

  public void AddPoint(double x, double y, double z, double V) {
    openbabel_csharpPINVOKE.OBFreeGrid_AddPoint(swigCPtr, x, y, z, V);
  }

  public SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator BeginPoints() {
    // The iterator wrapper is created as owning its native iterator.
    SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator(openbabel_csharpPINVOKE.OBFreeGrid_BeginPoints(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator EndPoints() {
    SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator(openbabel_csharpPINVOKE.OBFreeGrid_EndPoints(swigCPtr), true);
    return ret;
  }

  public OBFreeGridPoint BeginPoint(SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator i) {
    IntPtr cPtr = openbabel_csharpPINVOKE.OBFreeGrid_BeginPoint(swigCPtr, SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator.getCPtr(i));
    // The point is wrapped without ownership, so disposing it never deletes the native point; a
    // zero pointer becomes null.
    OBFreeGridPoint ret = (cPtr == IntPtr.Zero) ? null : new OBFreeGridPoint(cPtr, false);
    // Errors raised in native code are held as pending and rethrown here, after the native call
    // returns.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OBFreeGridPoint NextPoint(SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator i) {
    IntPtr cPtr = openbabel_csharpPINVOKE.OBFreeGrid_NextPoint(swigCPtr, SWIGTYPE_p_std__vectorT_OpenBabel__OBFreeGridPoint_p_t__iterator.getCPtr(i));
    OBFreeGridPoint ret = (cPtr == IntPtr.Zero) ? null : new OBFreeGridPoint(cPtr, false);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
