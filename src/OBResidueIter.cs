/*
 * Adapts a native residue iterator over a molecule to the .NET enumerator interfaces, so foreach
 * can walk residues. MoveNext drives the native obHasNext and obAdvance calls and uses the
 * iterating flag to tell the first step from later ones. Current reads the residue under the
 * native cursor through __ref__.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;

public class OBResidueIter : System.Collections.Generic.IEnumerator<OBResidue>,  System.IDisposable, System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// False before the first successful MoveNext and again once the cursor runs out; Current returns
  /// null whenever it is false.
  /// </summary>
  protected bool iterating;

  internal OBResidueIter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OBResidueIter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBResidueIter() {
    Dispose();
  }

  /// <summary>
  /// A second call finds the handle zero and only suppresses finalization again; the native
  /// iterator is deleted only when this wrapper owns it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBResidueIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual OBResidue Current { 
    get {
      if (!iterating)
        return null;

      return __ref__();
    }
  }

  
  object System.Collections.IEnumerator.Current {
    get {
      return Current;
    }
  }
  
  /// <summary>
  /// The first call does not advance. With residues A and B, the first call returns true with A
  /// current, the second advances to B and returns true, and the third advances past B, finds no
  /// next, clears iterating and returns false.
  /// </summary>
  public virtual bool MoveNext() {
    if ( obHasNext() ) {
      if ( !iterating ) {
        iterating = true;
        return true;
      } else {
        obAdvance();
        bool result = obHasNext();
        if ( !result ) iterating = false;
        return result;
      }
    }

    return false;
  }

  public void Reset() {
    throw new System.InvalidOperationException("Reset is not a supported operation");
  }

  public OBResidueIter(OBMol mol) : this(openbabel_csharpPINVOKE.new_OBResidueIter__SWIG_0(OBMol.getCPtr(mol)), true) {
  }

  public OBResidueIter(OBResidueIter ri) : this(openbabel_csharpPINVOKE.new_OBResidueIter__SWIG_1(OBResidueIter.getCPtr(ri)), true) {
    if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  protected bool obHasNext() {
    bool ret = openbabel_csharpPINVOKE.OBResidueIter_obHasNext(swigCPtr);
    return ret;
  }

  protected OBResidueIter obAdvance() {
    // The returned wrapper does not own its pointer and MoveNext discards it; only the advance of
    // this instance matters.
    OBResidueIter ret = new OBResidueIter(openbabel_csharpPINVOKE.OBResidueIter_obAdvance__SWIG_0(swigCPtr), false);
    return ret;
  }

  protected OBResidueIter obAdvance(int arg0) {
    OBResidueIter ret = new OBResidueIter(openbabel_csharpPINVOKE.OBResidueIter_obAdvance__SWIG_1(swigCPtr, arg0), true);
    return ret;
  }

  protected OBResidue __ref__() {
    // The residue wrapper does not own its native object, so disposing it leaves the molecule's
    // residue in place.
    OBResidue ret = new OBResidue(openbabel_csharpPINVOKE.OBResidueIter___ref__(swigCPtr), false);
    return ret;
  }

}

}
