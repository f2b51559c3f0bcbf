/*
 * Wraps a native SMARTS matcher behind a handle so managed code can create it, match patterns
 * against a molecule and release it. The public constructor allocates the native object and marks
 * it owned; Dispose or the finalizer deletes it only if owned, then zeroes the handle. Each match
 * forwards its arguments' handles to native code and rethrows any exception that native code left
 * pending.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenBabel {
    public class OBSmartsMatcher : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal OBSmartsMatcher(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// this call throwing.
        /// </summary>
        internal static HandleRef getCPtr(OBSmartsMatcher obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OBSmartsMatcher() {
            Dispose();
        }

        public virtual void Dispose() {
            // Under the lock, a repeated or concurrent Dispose sees the zeroed handle and does not
            // delete twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        openbabel_csharpPINVOKE.delete_OBSmartsMatcher(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public OBSmartsMatcher() : this(openbabel_csharpPINVOKE.new_OBSmartsMatcher(), true) {
        }

        public bool match(OBMol mol, SWIGTYPE_p_OpenBabel__Pattern pat, VectorVecInt mlist, bool single) {
            bool ret = openbabel_csharpPINVOKE.OBSmartsMatcher_match__SWIG_0(swigCPtr, OBMol.getCPtr(mol), SWIGTYPE_p_OpenBabel__Pattern.getCPtr(pat), VectorVecInt.getCPtr(mlist), single);
            // Native errors are recorded rather than thrown, so this check surfaces them before
            // ret is returned.
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool match(OBMol mol, SWIGTYPE_p_OpenBabel__Pattern pat, VectorVecInt mlist) {
            // Omits the single flag, leaving that choice to the native overload.
            bool ret = openbabel_csharpPINVOKE.OBSmartsMatcher_match__SWIG_1(swigCPtr, OBMol.getCPtr(mol), SWIGTYPE_p_OpenBabel__Pattern.getCPtr(pat), VectorVecInt.getCPtr(mlist));
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
