/*
 * Creates and owns a native molecule and grows it. NewAtom and NewResidue add members and return
 * wrappers that never free them. AddBond joins two existing atoms by index with a bond order and
 * reports success as a bool.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native molecule. The atoms, bonds and residues it hands out belong to it.
/// </summary>
public class OBMol : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OBMol(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBMol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBMol() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBMol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OBMol() : this(openbabel_csharpPINVOKE.new_OBMol(), true) {
  }

  public OBAtom NewAtom() {
    // The atom wrapper refers to an atom that belongs to this molecule, so keep the OBMol
    // undisposed while using it.
    OBAtom ret = new OBAtom(openbabel_csharpPINVOKE.OBMol_NewAtom(swigCPtr), false);
    return ret;
  }

  public bool AddBond(int beginIdx, int endIdx, int order) {
    bool ret = openbabel_csharpPINVOKE.OBMol_AddBond(swigCPtr, beginIdx, endIdx, order);
    return ret;
  }

  public OBResidue NewResidue() {
    OBResidue ret = new OBResidue(openbabel_csharpPINVOKE.OBMol_NewResidue(swigCPtr), false);
    return ret;
  }
}

}
