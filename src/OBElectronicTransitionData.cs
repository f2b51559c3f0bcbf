/*
 * Wraps a native object that stores several parallel lists of doubles, exposed through
 * OBGenericData. Each Set method sends a VectorDouble's handle to the native side and rethrows any
 * exception raised there. Each Get method wraps the returned vector in a new owning VectorDouble.
 * Dispose releases the native object once, and the finalizer calls Dispose as a fallback.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBElectronicTransitionData : OBGenericData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, and this class keeps the original pointer for its own
  /// native calls.
  /// </summary>
  internal OBElectronicTransitionData(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBElectronicTransitionData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null hands the native side a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(OBElectronicTransitionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBElectronicTransitionData() {
    Dispose();
  }

  /// <summary>
  /// The handle check makes repeated calls harmless. Ownership is dropped before the delete so the
  /// native object is never freed twice. GC.SuppressFinalize stops the finalizer from running
  /// Dispose again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBElectronicTransitionData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OBElectronicTransitionData() : this(openbabel_csharpPINVOKE.new_OBElectronicTransitionData(), true) {
  }

  /// <summary>
  /// The pending-exception check turns an error raised during the native call into a managed
  /// exception here; without it, the error would stay queued.
  /// </summary>
  public void SetData(VectorDouble wavelengths, VectorDouble forces) {
    openbabel_csharpPINVOKE.OBElectronicTransitionData_SetData(swigCPtr, VectorDouble.getCPtr(wavelengths), VectorDouble.getCPtr(forces));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEDipole(VectorDouble arg0) {
    openbabel_csharpPINVOKE.OBElectronicTransitionData_SetEDipole(swigCPtr, VectorDouble.getCPtr(arg0));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotatoryStrengthsVelocity(VectorDouble arg0) {
    openbabel_csharpPINVOKE.OBElectronicTransitionData_SetRotatoryStrengthsVelocity(swigCPtr, VectorDouble.getCPtr(arg0));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotatoryStrengthsLength(VectorDouble arg0) {
    openbabel_csharpPINVOKE.OBElectronicTransitionData_SetRotatoryStrengthsLength(swigCPtr, VectorDouble.getCPtr(arg0));
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorDouble GetWavelengths() {
    // Ownership is true, so the caller's VectorDouble frees its native vector when disposed. The
    // getters never check for a pending exception.
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBElectronicTransitionData_GetWavelengths(swigCPtr), true);
    return ret;
  }

  public VectorDouble GetForces() {
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBElectronicTransitionData_GetForces(swigCPtr), true);
    return ret;
  }

  public VectorDouble GetEDipole() {
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBElectronicTransitionData_GetEDipole(swigCPtr), true);
    return ret;
  }

  public VectorDouble GetRotatoryStrengthsVelocity() {
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBElectronicTransitionData_GetRotatoryStrengthsVelocity(swigCPtr), true);
    return ret;
  }

  public VectorDouble GetRotatoryStrengthsLength() {
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBElectronicTransitionData_GetRotatoryStrengthsLength(swigCPtr), true);
    return ret;
  }

}

}
