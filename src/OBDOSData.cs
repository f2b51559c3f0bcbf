/*
 * Wraps a native object that holds one double and three double vectors, exposed through
 * OBGenericData. The wrapper keeps a handle to the native object, frees it on Dispose or
 * finalization when it owns it, and forwards every setter and getter to the native calls.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBDOSData : OBGenericData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class stores the original one, so base and
  /// derived calls each use a pointer of their own type.
  /// </summary>
  internal OBDOSData(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBDOSData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBDOSData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBDOSData() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete, then zeroing the handle, makes a second Dispose or the
  /// finalizer skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBDOSData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OBDOSData() : this(openbabel_csharpPINVOKE.new_OBDOSData(), true) {
  }

  public void SetData(double arg0, VectorDouble arg1, VectorDouble arg2, VectorDouble arg3) {
    openbabel_csharpPINVOKE.OBDOSData_SetData(swigCPtr, arg0, VectorDouble.getCPtr(arg1), VectorDouble.getCPtr(arg2), VectorDouble.getCPtr(arg3));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetFermiEnergy() {
    double ret = openbabel_csharpPINVOKE.OBDOSData_GetFermiEnergy(swigCPtr);
    return ret;
  }

  public VectorDouble GetEnergies() {
    // The returned wrapper owns its native vector, so disposing it frees that memory; each call
    // yields a separate wrapper.
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBDOSData_GetEnergies(swigCPtr), true);
    return ret;
  }

  public VectorDouble GetDensities() {
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBDOSData_GetDensities(swigCPtr), true);
    return ret;
  }

  public VectorDouble GetIntegration() {
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBDOSData_GetIntegration(swigCPtr), true);
    return ret;
  }

}

}
