/*
 * Holds a list of rings as molecule data, derived from OBGenericData. The constructor gives the
 * base an upcast pointer for its own calls, while this class keeps the derived pointer for
 * SetData, PushBack and GetData. Dispose releases the derived side first and then runs the base
 * disposal.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBRingData : OBGenericData {
  private HandleRef swigCPtr;

  /// <summary>
  /// OBRingData_SWIGUpcast converts the pointer to the base type's view, so base members address
  /// the same native object.
  /// </summary>
  internal OBRingData(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBRingData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBRingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBRingData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // swigCMemOwn is inherited from the base and is cleared before base.Dispose runs.
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBRingData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OBRingData() : this(openbabel_csharpPINVOKE.new_OBRingData__SWIG_0(), true) {
  }

  public OBRingData(OBRingData arg0) : this(openbabel_csharpPINVOKE.new_OBRingData__SWIG_1(OBRingData.getCPtr(arg0)), true) {
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetData(VectorpRing vr) {
    openbabel_csharpPINVOKE.OBRingData_SetData(swigCPtr, VectorpRing.getCPtr(vr));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PushBack(OBRing r) {
    openbabel_csharpPINVOKE.OBRingData_PushBack(swigCPtr, OBRing.getCPtr(r));
  }

  public VectorpRing GetData() {
    // The returned list does not own its native storage; it views the ring pointers held by this
    // object.
    VectorpRing ret = new VectorpRing(openbabel_csharpPINVOKE.OBRingData_GetData(swigCPtr), false);
    return ret;
  }

}

}
