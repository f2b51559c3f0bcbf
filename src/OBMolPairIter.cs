/*
 * Enumerates the items of a native pair iterator over an OBMol, returning each as a VectorUInt.
 * MoveNext and the iterating flag follow the same first-call-without-advance scheme as the other
 * enumerators, and Current reads the item through __ref__.
 */
namespace OpenBabel {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class OBMolPairIter : IEnumerator<VectorUInt>, IDisposable, System.Collections.IEnumerator {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;
    protected bool iterating;

	internal OBMolPairIter(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(OBMolPairIter obj) {
		return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
	}

	~OBMolPairIter() {
	  Dispose();
	}

  public virtual void Dispose() {
    // The lock makes the ownership check and the delete one step, so two threads disposing
    // together delete at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          openbabel_csharpPINVOKE.delete_OBMolPairIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Unlike the atom and bond enumerators, each read returns a wrapper that owns its native vector,
  /// so that vector is freed natively when the wrapper is disposed or finalized.
  /// </summary>
  public virtual VectorUInt Current {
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
      if (!iterating) { iterating = true; return true; }
      // The wrapper returned by obAdvance is non-owning and unused; only the movement of the
      // native cursor matters.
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



	public OBMolPairIter(OBMol mol) : this(openbabel_csharpPINVOKE.new_OBMolPairIter__SWIG_0(OBMol.getCPtr(mol)), true) {
	}

	/// <summary>
	/// Rethrows any exception that the native copy recorded as pending.
	/// </summary>
	public OBMolPairIter(OBMolPairIter ai) : this(openbabel_csharpPINVOKE.new_OBMolPairIter__SWIG_1(OBMolPairIter.getCPtr(ai)), true) {
	  if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
	}

	protected bool obHasNext() {
		bool ret = openbabel_csharpPINVOKE.OBMolPairIter_obHasNext(swigCPtr);
		return ret;
	}

	protected OBMolPairIter obAdvance() {
		OBMolPairIter ret = new OBMolPairIter(openbabel_csharpPINVOKE.OBMolPairIter_obAdvance(swigCPtr), false);
		return ret;
	}

	protected VectorUInt __ref__() {
		VectorUInt ret = new VectorUInt(openbabel_csharpPINVOKE.OBMolPairIter___ref__(swigCPtr), true);
		return ret;
	}

}

}
