/*
 * Wraps a native serial-number data object that derives from OBGenericData. The base class is
 * built from the upcast pointer, and this class keeps the original pointer for its own calls.
 * GetData and SetData exchange the native map through its handle wrapper. Dispose deletes the
 * native object only when this wrapper owns it, and then runs the base Dispose.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBSerialNums : OBGenericData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer returned by the upcast call, while swigCPtr keeps the
  /// original pointer.
  /// </summary>
  internal OBSerialNums(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBSerialNums_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBSerialNums obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBSerialNums() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete, so a second Dispose finds
          // no owned memory to free.
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBSerialNums(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override DType Downcast<DType>() {
    // Every call to Downcast on this type throws.
    throw new NotImplementedException("Downcast<DTYPE> is not implemented in OBSerialNums");
  }

  public OBSerialNums() : this(openbabel_csharpPINVOKE.new_OBSerialNums__SWIG_0(), true) {
  }

  public OBSerialNums(OBSerialNums cp) : this(openbabel_csharpPINVOKE.new_OBSerialNums__SWIG_1(OBSerialNums.getCPtr(cp)), true) {
    // Throws here if the native copy raised an error.
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__mapT_int_OpenBabel__OBAtom_p_t GetData() {
    // The map wrapper is created with ownership set to false.
    SWIGTYPE_p_std__mapT_int_OpenBabel__OBAtom_p_t ret = new SWIGTYPE_p_std__mapT_int_OpenBabel__OBAtom_p_t(openbabel_csharpPINVOKE.OBSerialNums_GetData(swigCPtr), false);
    return ret;
  }

  public void SetData(SWIGTYPE_p_std__mapT_int_OpenBabel__OBAtom_p_t sm) {
    openbabel_csharpPINVOKE.OBSerialNums_SetData(swigCPtr, SWIGTYPE_p_std__mapT_int_OpenBabel__OBAtom_p_t.getCPtr(sm));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
