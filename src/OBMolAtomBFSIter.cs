/*
 * Exposes a native breadth-first walk over the atoms of an OBMol as a .NET enumerator of OBAtom.
 * MoveNext steps the native iterator through obHasNext and obAdvance, and Current wraps the atom
 * it points at through __ref__. The iterating flag links the two. Each public constructor owns the
 * native iterator it creates, and Dispose or the finalizer frees it once.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class OBMolAtomBFSIter : IEnumerator<OBAtom>, IDisposable, System.Collections.IEnumerator {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;
    protected bool iterating;

	internal OBMolAtomBFSIter(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(OBMolAtomBFSIter obj) {
		return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
	}

	~OBMolAtomBFSIter() {
	  Dispose();
	}

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks the object as released, so repeated Dispose calls and the finalizer
      // skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBMolAtomBFSIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual OBAtom Current {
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
      // The first successful call does not advance, so the start atom is the first value of
      // Current; each later call advances and then tests whether anything is left.
      if (!iterating) { iterating = true; return true; }
      obAdvance();
      bool ret = obHasNext();
      // Clearing the flag makes Current return null once the walk is exhausted.
      if (!ret) { iterating = false; }
      return ret;
    }
    return false;
  }

  public void Reset() {
    throw new InvalidOperationException("Reset is not a supported operation");
  }



	public OBMolAtomBFSIter(OBMol mol, int StartIndex) : this(openbabel_csharpPINVOKE.new_OBMolAtomBFSIter__SWIG_0(OBMol.getCPtr(mol), StartIndex), true) {
	}

	public OBMolAtomBFSIter(OBMol mol) : this(openbabel_csharpPINVOKE.new_OBMolAtomBFSIter__SWIG_1(OBMol.getCPtr(mol)), true) {
	}

	public OBMolAtomBFSIter(OBMolAtomBFSIter ai) : this(openbabel_csharpPINVOKE.new_OBMolAtomBFSIter__SWIG_2(OBMolAtomBFSIter.getCPtr(ai)), true) {
	  if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
	}

	protected bool obHasNext() {
		bool ret = openbabel_csharpPINVOKE.OBMolAtomBFSIter_obHasNext(swigCPtr);
		return ret;
	}

	protected OBMolAtomBFSIter obAdvance() {
		OBMolAtomBFSIter ret = new OBMolAtomBFSIter(openbabel_csharpPINVOKE.OBMolAtomBFSIter_obAdvance__SWIG_0(swigCPtr), false);
		return ret;
	}

	protected OBMolAtomBFSIter obAdvance(int arg0) {
		OBMolAtomBFSIter ret = new OBMolAtomBFSIter(openbabel_csharpPINVOKE.OBMolAtomBFSIter_obAdvance__SWIG_1(swigCPtr, arg0), true);
		return ret;
	}

	protected OBAtom __ref__() {
		// The atom wrapper does not own its native atom, so disposing it leaves the molecule
		// intact.
		OBAtom ret = new OBAtom(openbabel_csharpPINVOKE.OBMolAtomBFSIter___ref__(swigCPtr), false);
		return ret;
	}

	public int CurrentDepth() {
		int ret = openbabel_csharpPINVOKE.OBMolAtomBFSIter_CurrentDepth(swigCPtr);
		return ret;
	}

}

}
