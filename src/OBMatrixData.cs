/*
 * Wraps a native data entry that holds a 3x3 matrix, as a subclass of OBGenericData. SetData
 * passes a matrix wrapper's pointer in, and GetData returns a new OBMatrix3x3 wrapper that owns
 * its native memory.
 */
namespace OpenBabel {
    using global::System;
    using global::System.Runtime.InteropServices;

    
    public class OBMatrixData : OBGenericData {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The base class receives the pointer upcast to its own type, while this class keeps the
        /// original pointer. The two may differ, so each level uses its own.
        /// </summary>
        internal OBMatrixData(IntPtr cPtr, bool cMemoryOwn) : base(openbabel_csharpPINVOKE.OBMatrixData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(OBMatrixData obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~OBMatrixData() {
            Dispose();
        }
        
        /// <summary>
        /// Deletes through the derived entry point and clears the inherited ownership flag before
        /// base.Dispose runs.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        openbabel_csharpPINVOKE.delete_OBMatrixData(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Downcasting is not supported for this type and always throws.
        /// </summary>
        public override DType Downcast<DType>() {
            throw new NotImplementedException("Downcast<DTYPE> is not implemented in OBMatrixData");
        }

        public OBMatrixData() : this(openbabel_csharpPINVOKE.new_OBMatrixData(), true) {
        }

        public void SetData(OBMatrix3x3 data) {
            openbabel_csharpPINVOKE.OBMatrixData_SetData(swigCPtr, OBMatrix3x3.getCPtr(data));
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OBMatrix3x3 GetData() {
            OBMatrix3x3 ret = new OBMatrix3x3(openbabel_csharpPINVOKE.OBMatrixData_GetData(swigCPtr), true);
            return ret;
        }

    }

}
