/*
 * Adapts a native depth-first walk over an OBMol's atoms to IEnumerator<OBAtom>, following the
 * same pattern as the breadth-first wrapper. MoveNext calls obHasNext and obAdvance, and Current
 * wraps the atom under the cursor through __ref__. The iterating flag records whether enumeration
 * has started and not yet ended. Each public constructor owns the native iterator it creates,
 * which Dispose frees.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class OBMolAtomDFSIter : IEnumerator<OBAtom>, IDisposable, System.Collections.IEnumerator {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;
    protected bool iterating;

	internal OBMolAtomDFSIter(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(OBMolAtomDFSIter obj) {
		return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
	}

	~OBMolAtomDFSIter() {
	  Dispose();
	}

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBMolAtomDFSIter(swigCPtr);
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
      // Returning true here without advancing lets a foreach loop see the start atom first.
      if (!iterating) { iterating = true; return true; }
      obAdvance();
      bool ret = obHasNext();
      if (!ret) { iterating = false; }
      return ret;
    }
    return false;
  }

  public void Reset() {
    throw new InvalidOperationException("Reset is not a supported operation");
  }



	public OBMolAtomDFSIter(OBMol mol, int StartIndex) : this(openbabel_csharpPINVOKE.new_OBMolAtomDFSIter__SWIG_0(OBMol.getCPtr(mol), StartIndex), true) {
	}

	public OBMolAtomDFSIter(OBMol mol) : this(openbabel_csharpPINVOKE.new_OBMolAtomDFSIter__SWIG_1(OBMol.getCPtr(mol)), true) {
	}

	/// <summary>
	/// A native failure during the copy is recorded as a pending exception, which is checked and
	/// rethrown here.
	/// </summary>
	public OBMolAtomDFSIter(OBMolAtomDFSIter ai) : this(openbabel_csharpPINVOKE.new_OBMolAtomDFSIter__SWIG_2(OBMolAtomDFSIter.getCPtr(ai)), true) {
	  if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
	}

	protected bool obHasNext() {
		bool ret = openbabel_csharpPINVOKE.OBMolAtomDFSIter_obHasNext(swigCPtr);
		return ret;
	}

	protected OBMolAtomDFSIter obAdvance() {
		// The returned wrapper does not own its native object and MoveNext discards it, so no
		// native delete follows from it.
		OBMolAtomDFSIter ret = new OBMolAtomDFSIter(openbabel_csharpPINVOKE.OBMolAtomDFSIter_obAdvance__SWIG_0(swigCPtr), false);
		return ret;
	}

	protected OBMolAtomDFSIter obAdvance(int arg0) {
		// Unlike the no-argument overload, this wrapper owns its native object and frees it on
		// Dispose.
		OBMolAtomDFSIter ret = new OBMolAtomDFSIter(openbabel_csharpPINVOKE.OBMolAtomDFSIter_obAdvance__SWIG_1(swigCPtr, arg0), true);
		return ret;
	}

	protected OBAtom __ref__() {
		OBAtom ret = new OBAtom(openbabel_csharpPINVOKE.OBMolAtomDFSIter___ref__(swigCPtr), false);
		return ret;
	}

	public OBAtom next() {
		IntPtr cPtr = openbabel_csharpPINVOKE.OBMolAtomDFSIter_next(swigCPtr);
		// A zero pointer from the native call becomes null; otherwise the atom is wrapped without
		// taking ownership.
		OBAtom ret = (cPtr == IntPtr.Zero) ? null : new OBAtom(cPtr, false);
		return ret;
	}

}

}
