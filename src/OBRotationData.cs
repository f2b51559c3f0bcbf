/*
 * Stores rotational data: a rotor type, a vector of rotational constants and a symmetry number.
 * SetData sets all three together, and separate getters read them back. The rotor type crosses to
 * native code as an int in both directions.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBRotationData : OBGenericData {
  private HandleRef swigCPtr;

  internal OBRotationData(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBRotationData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBRotationData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBRotationData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBRotationData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Always throws, so this type cannot be obtained through Downcast.
  /// </summary>
  public override DType Downcast<DType>() {
    throw new System.NotImplementedException("Downcast<DTYPE> is not implemented in OBRotationData");
  }
  
  /// <summary>
  /// Values are implicit, from UNKNOWN as 0 to LINEAR as 3; SetData and GetRotorType depend on that
  /// numbering when they cast.
  /// </summary>
  public enum RType {
    UNKNOWN,
    ASYMMETRIC,
    SYMMETRIC,
    LINEAR 
  }

  public OBRotationData() : this(openbabel_csharpPINVOKE.new_OBRotationData(), true) {
  }

  public void SetData(OBRotationData.RType RotorType, VectorDouble RotationalConstants, int SymmetryNumber) {
    // The enum is cast to int for the native call, so ASYMMETRIC goes across as 1.
    openbabel_csharpPINVOKE.OBRotationData_SetData(swigCPtr, (int)RotorType, VectorDouble.getCPtr(RotationalConstants), SymmetryNumber);
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorDouble GetRotConsts() {
    // Unlike the other getters in these files, the returned vector owns its native storage, so
    // disposing the wrapper frees the native vector it holds.
    VectorDouble ret = new VectorDouble(openbabel_csharpPINVOKE.OBRotationData_GetRotConsts(swigCPtr), true);
    return ret;
  }

  public int GetSymmetryNumber() {
    int ret = openbabel_csharpPINVOKE.OBRotationData_GetSymmetryNumber(swigCPtr);
    return ret;
  }

  public OBRotationData.RType GetRotorType() {
    // An int outside the enum range casts without error and yields an unnamed RType value.
    OBRotationData.RType ret = (OBRotationData.RType)openbabel_csharpPINVOKE.OBRotationData_GetRotorType(swigCPtr);
    return ret;
  }

}

}
