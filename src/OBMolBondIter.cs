/*
 * Turns a native walk over the bonds of an OBMol into an IEnumerator<OBBond> usable by foreach.
 * MoveNext consults obHasNext and obAdvance on the native iterator, and the iterating flag gates
 * Current. Current wraps the bond under the cursor through __ref__ each time it is read.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class OBMolBondIter : IEnumerator<OBBond>, IDisposable, System.Collections.IEnumerator {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;
    protected bool iterating;

	internal OBMolBondIter(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(OBMolBondIter obj) {
		// A null argument yields a zero handle rather than an exception.
		return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
	}

	~OBMolBondIter() {
	  Dispose();
	}

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBMolBondIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual OBBond Current {
    get {
      if (!iterating) return null;
      return this.__ref__();
    }
  }

  System.Object System.Collections.IEnumerator.Current {
    get {
      return Current;
    }
  }

  public virtual bool MoveNext() {
    if (obHasNext()) {
      // For a molecule with three bonds, calls one to three return true, and the first of them
      // does not advance. The fourth call advances past the last bond and returns false.
      if (!iterating) { iterating = true; return true; }
      obAdvance();
      bool ret = obHasNext();
      if (!ret) { iterating = false; }
      return ret;
    }
    return false;
  }

  public void Reset() {
    // Rewinding is refused, so a new iterator must be constructed to enumerate again.
    throw new InvalidOperationException("Reset is not a supported operation");
  }



	public OBMolBondIter(OBMol mol) : this(openbabel_csharpPINVOKE.new_OBMolBondIter__SWIG_0(OBMol.getCPtr(mol)), true) {
	}

	public OBMolBondIter(OBMolBondIter bi) : this(openbabel_csharpPINVOKE.new_OBMolBondIter__SWIG_1(OBMolBondIter.getCPtr(bi)), true) {
	  if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
	}

	protected bool obHasNext() {
		bool ret = openbabel_csharpPINVOKE.OBMolBondIter_obHasNext(swigCPtr);
		return ret;
	}

	protected OBMolBondIter obAdvance() {
		OBMolBondIter ret = new OBMolBondIter(openbabel_csharpPINVOKE.OBMolBondIter_obAdvance__SWIG_0(swigCPtr), false);
		return ret;
	}

	protected OBMolBondIter obAdvance(int arg0) {
		OBMolBondIter ret = new OBMolBondIter(openbabel_csharpPINVOKE.OBMolBondIter_obAdvance__SWIG_1(swigCPtr, arg0), true);
		return ret;
	}

	protected OBBond __ref__() {
		// Each read of Current builds a new non-owning OBBond wrapper around the bond the cursor
		// points at.
		OBBond ret = new OBBond(openbabel_csharpPINVOKE.OBMolBondIter___ref__(swigCPtr), false);
		return ret;
	}

}

}
