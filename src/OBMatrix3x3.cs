/*
 * Wraps a native 3x3 matrix in a managed class. Each instance holds a native pointer and an
 * ownership flag, and every method passes that pointer and its arguments to a matching entry point
 * in openbabel_csharpPINVOKE. Matrix and vector results come back as new wrapper objects that own
 * their native memory. Calls that take wrapper arguments check SWIGPendingException afterwards, so
 * an error recorded on the native side is rethrown as a managed exception. Dispose can be called
 * directly or from the finalizer, and it frees the native object at most once, only if this
 * wrapper owns it.
 */
namespace OpenBabel {
    using global::System;
    using global::System.Runtime.InteropServices;

    
    public class OBMatrix3x3 : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper. The HandleRef keeps the wrapper from being
        /// collected while a native call is using the pointer, and Dispose resets it to zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Every public constructor passes
        /// true here, while wrappers built from other pointers get whatever the caller passes.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal OBMatrix3x3(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives native calls the pointer of a wrapper. A null wrapper becomes a zero pointer
        /// instead of throwing a NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(OBMatrix3x3 obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Frees the native object from the finalizer thread for wrappers that were never disposed
        /// explicitly.
        /// </summary>
        ~OBMatrix3x3() {
            Dispose();
        }
        
        /// <summary>
        /// The ownership flag is cleared before the delete and the handle is zeroed after it. A
        /// second call, for example from the finalizer after an explicit Dispose, then finds a zero
        /// handle and deletes nothing. A wrapper that does not own its pointer just drops it.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        openbabel_csharpPINVOKE.delete_OBMatrix3x3(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public OBMatrix3x3() : this(openbabel_csharpPINVOKE.new_OBMatrix3x3__SWIG_0(), true) {
        }
        
        public OBMatrix3x3(double s) : this(openbabel_csharpPINVOKE.new_OBMatrix3x3__SWIG_1(s), true) {
        }
        
        public OBMatrix3x3(OBVector3 row1, OBVector3 row2, OBVector3 row3) : this(openbabel_csharpPINVOKE.new_OBMatrix3x3__SWIG_2(OBVector3.getCPtr(row1), OBVector3.getCPtr(row2), OBVector3.getCPtr(row3)), true) {
            // The native matrix has already been created when a pending native error is rethrown
            // here.
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the caller's array to native code through its cast pointer, and the native side
        /// writes the matrix values into it.
        /// </summary>
        public void GetArray(CDoubleArray m) {
        openbabel_csharpPINVOKE.OBMatrix3x3_GetArray(swigCPtr, SWIGTYPE_p_double.getCPtr(m.cast()));
    }

        /// <summary>
        /// The returned native matrix is wrapped with ownership, so disposing the result frees only
        /// that matrix and not this one.
        /// </summary>
        public OBMatrix3x3 inverse() {
            OBMatrix3x3 ret = new OBMatrix3x3(openbabel_csharpPINVOKE.OBMatrix3x3_inverse(swigCPtr), true);
            return ret;
        }

        public OBMatrix3x3 transpose() {
            OBMatrix3x3 ret = new OBMatrix3x3(openbabel_csharpPINVOKE.OBMatrix3x3_transpose(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Changes this matrix through the given random source, then rethrows any pending native
        /// error.
        /// </summary>
        public void randomRotation(OBRandom rnd) {
            openbabel_csharpPINVOKE.OBMatrix3x3_randomRotation(swigCPtr, OBRandom.getCPtr(rnd));
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double determinant() {
            double ret = openbabel_csharpPINVOKE.OBMatrix3x3_determinant(swigCPtr);
            return ret;
        }

        public bool isSymmetric() {
            bool ret = openbabel_csharpPINVOKE.OBMatrix3x3_isSymmetric(swigCPtr);
            return ret;
        }

        public bool isOrthogonal() {
            bool ret = openbabel_csharpPINVOKE.OBMatrix3x3_isOrthogonal(swigCPtr);
            return ret;
        }

        public bool isDiagonal() {
            bool ret = openbabel_csharpPINVOKE.OBMatrix3x3_isDiagonal(swigCPtr);
            return ret;
        }

        public bool isUnitMatrix() {
            bool ret = openbabel_csharpPINVOKE.OBMatrix3x3_isUnitMatrix(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Row and column go straight to native code with no range check on this side.
        /// </summary>
        public double Get(int row, int column) {
            double ret = openbabel_csharpPINVOKE.OBMatrix3x3_Get(swigCPtr, row, column);
            return ret;
        }

        public void Set(int row, int column, double v) {
            openbabel_csharpPINVOKE.OBMatrix3x3_Set(swigCPtr, row, column, v);
        }

        public void SetColumn(int column, OBVector3 v) {
            openbabel_csharpPINVOKE.OBMatrix3x3_SetColumn(swigCPtr, column, OBVector3.getCPtr(v));
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRow(int row, OBVector3 v) {
            openbabel_csharpPINVOKE.OBMatrix3x3_SetRow(swigCPtr, row, OBVector3.getCPtr(v));
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The row and column getters take uint indexes, while Set, SetRow and SetColumn take int.
        /// Each getter returns a new vector wrapper that owns its native memory.
        /// </summary>
        public OBVector3 GetColumn(uint col) {
            OBVector3 ret = new OBVector3(openbabel_csharpPINVOKE.OBMatrix3x3_GetColumn(swigCPtr, col), true);
            return ret;
        }

        public OBVector3 GetRow(uint row) {
            OBVector3 ret = new OBVector3(openbabel_csharpPINVOKE.OBMatrix3x3_GetRow(swigCPtr, row), true);
            return ret;
        }

        public void SetupRotMat(double x, double y, double z) {
            openbabel_csharpPINVOKE.OBMatrix3x3_SetupRotMat(swigCPtr, x, y, z);
        }

        public void PlaneReflection(OBVector3 norm) {
            openbabel_csharpPINVOKE.OBMatrix3x3_PlaneReflection(swigCPtr, OBVector3.getCPtr(norm));
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RotAboutAxisByAngle(OBVector3 axis, double angle) {
            openbabel_csharpPINVOKE.OBMatrix3x3_RotAboutAxisByAngle(swigCPtr, OBVector3.getCPtr(axis), angle);
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void FillOrth(double alpha, double beta, double gamma, double a, double b, double c) {
            openbabel_csharpPINVOKE.OBMatrix3x3_FillOrth(swigCPtr, alpha, beta, gamma, a, b, c);
        }

        /// <summary>
        /// eigenvals is passed by pointer for native code to fill. The pending check runs before
        /// the return, so on a native error the caller never receives the new matrix wrapper.
        /// </summary>
        public OBMatrix3x3 findEigenvectorsIfSymmetric(OBVector3 eigenvals) {
            OBMatrix3x3 ret = new OBMatrix3x3(openbabel_csharpPINVOKE.OBMatrix3x3_findEigenvectorsIfSymmetric(swigCPtr, OBVector3.getCPtr(eigenvals)), true);
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static method that works on raw arrays of size n rather than on a matrix instance,
        /// passing each array's cast pointer to native code.
        /// </summary>
        public static void jacobi(uint n, CDoubleArray a, CDoubleArray d, CDoubleArray v) {
            openbabel_csharpPINVOKE.OBMatrix3x3_jacobi(n, SWIGTYPE_p_double.getCPtr(a.cast()), SWIGTYPE_p_double.getCPtr(d.cast()), SWIGTYPE_p_double.getCPtr(v.cast()));
        }

    }

}
