/*
 * Wraps a native message handler. The ThrowError overloads pass messages in, converting
 * OBMessageLevel and ErrorQualifier to int. The per-level count methods, GetMessagesOfLevel and
 * GetMessageSummary read results back. Starting, stopping, limiting and clearing the log, and
 * setting the output level and stream, are separate calls, each of which passes this wrapper's
 * pointer. Dispose frees the native handler the same way as the other wrappers: once, and only
 * when owned.
 */
namespace OpenBabel {
    using global::System;
    using global::System.Runtime.InteropServices;

    
    public class OBMessageHandler : IDisposable {
        /// <summary>
        /// Native handler pointer. The HandleRef keeps this wrapper alive during native calls, and
        /// Dispose resets it to zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native handler. The public constructor sets it to
        /// true.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal OBMessageHandler(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper becomes a zero pointer for native calls.
        /// </summary>
        internal static HandleRef getCPtr(OBMessageHandler obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~OBMessageHandler() {
            Dispose();
        }
        
        /// <summary>
        /// The ownership flag is cleared before the delete and the handle is zeroed after it, so
        /// repeated calls, including the one from the finalizer, delete at most once.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        openbabel_csharpPINVOKE.delete_OBMessageHandler(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public OBMessageHandler() : this(openbabel_csharpPINVOKE.new_OBMessageHandler(), true) {
        }

        /// <summary>
        /// The overloads differ only in how many arguments reach native code. Arguments that are
        /// left out are not sent from here. Each overload checks for a pending native exception
        /// afterwards.
        /// </summary>
        public void ThrowError(OBError err, ErrorQualifier qqualifier) {
            openbabel_csharpPINVOKE.OBMessageHandler_ThrowError__SWIG_0(swigCPtr, OBError.getCPtr(err), (int)qqualifier);
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ThrowError(OBError err) {
            openbabel_csharpPINVOKE.OBMessageHandler_ThrowError__SWIG_1(swigCPtr, OBError.getCPtr(err));
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ThrowError(string method, string errorMsg, OBMessageLevel level, ErrorQualifier qualifier) {
            openbabel_csharpPINVOKE.OBMessageHandler_ThrowError__SWIG_2(swigCPtr, method, errorMsg, (int)level, (int)qualifier);
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ThrowError(string method, string errorMsg, OBMessageLevel level) {
            openbabel_csharpPINVOKE.OBMessageHandler_ThrowError__SWIG_3(swigCPtr, method, errorMsg, (int)level);
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ThrowError(string method, string errorMsg) {
            openbabel_csharpPINVOKE.OBMessageHandler_ThrowError__SWIG_4(swigCPtr, method, errorMsg);
            if (openbabel_csharpPINVOKE.SWIGPendingException.Pending) throw openbabel_csharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new string-vector wrapper that owns its native memory and holds the messages
        /// for the given level.
        /// </summary>
        public VectorString GetMessagesOfLevel(OBMessageLevel arg0) {
            VectorString ret = new VectorString(openbabel_csharpPINVOKE.OBMessageHandler_GetMessagesOfLevel(swigCPtr, (int)arg0), true);
            return ret;
        }

        public void StartLogging() {
            openbabel_csharpPINVOKE.OBMessageHandler_StartLogging(swigCPtr);
        }

        public void StopLogging() {
            openbabel_csharpPINVOKE.OBMessageHandler_StopLogging(swigCPtr);
        }

        /// <summary>
        /// max is unsigned, so a negative limit cannot be passed.
        /// </summary>
        public void SetMaxLogEntries(uint max) {
            openbabel_csharpPINVOKE.OBMessageHandler_SetMaxLogEntries(swigCPtr, max);
        }

        public uint GetMaxLogEntries() {
            uint ret = openbabel_csharpPINVOKE.OBMessageHandler_GetMaxLogEntries(swigCPtr);
            return ret;
        }

        public void ClearLog() {
            openbabel_csharpPINVOKE.OBMessageHandler_ClearLog(swigCPtr);
        }

        public void SetOutputLevel(OBMessageLevel level) {
            openbabel_csharpPINVOKE.OBMessageHandler_SetOutputLevel(swigCPtr, (int)level);
        }

        /// <summary>
        /// Converts the native int back to OBMessageLevel with a plain cast, which does not check
        /// that the value is a defined member.
        /// </summary>
        public OBMessageLevel GetOutputLevel() {
            OBMessageLevel ret = (OBMessageLevel)openbabel_csharpPINVOKE.OBMessageHandler_GetOutputLevel(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Only the stream's pointer is passed to native code.
        /// </summary>
        public void SetOutputStream(SWIGTYPE_p_std__ostream os) {
            openbabel_csharpPINVOKE.OBMessageHandler_SetOutputStream(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(os));
        }

        /// <summary>
        /// A zero pointer becomes null. Any other pointer gets a wrapper whose ownership flag is
        /// false.
        /// </summary>
        public SWIGTYPE_p_std__ostream GetOutputStream() {
            IntPtr cPtr = openbabel_csharpPINVOKE.OBMessageHandler_GetOutputStream(swigCPtr);
            SWIGTYPE_p_std__ostream ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__ostream(cPtr, false);
            return ret;
        }

        /// <summary>
        /// StartErrorWrap and StopErrorWrap return the native call's bool result unchanged.
        /// </summary>
        public bool StartErrorWrap() {
            bool ret = openbabel_csharpPINVOKE.OBMessageHandler_StartErrorWrap(swigCPtr);
            return ret;
        }

        public bool StopErrorWrap() {
            bool ret = openbabel_csharpPINVOKE.OBMessageHandler_StopErrorWrap(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Each count comes directly from the native handler as an unsigned value.
        /// </summary>
        public uint GetErrorMessageCount() {
            uint ret = openbabel_csharpPINVOKE.OBMessageHandler_GetErrorMessageCount(swigCPtr);
            return ret;
        }

        public uint GetWarningMessageCount() {
            uint ret = openbabel_csharpPINVOKE.OBMessageHandler_GetWarningMessageCount(swigCPtr);
            return ret;
        }

        public uint GetInfoMessageCount() {
            uint ret = openbabel_csharpPINVOKE.OBMessageHandler_GetInfoMessageCount(swigCPtr);
            return ret;
        }

        public uint GetAuditMessageCount() {
            uint ret = openbabel_csharpPINVOKE.OBMessageHandler_GetAuditMessageCount(swigCPtr);
            return ret;
        }

        public uint GetDebugMessageCount() {
            uint ret = openbabel_csharpPINVOKE.OBMessageHandler_GetDebugMessageCount(swigCPtr);
            return ret;
        }

        public string GetMessageSummary() {
            string ret = openbabel_csharpPINVOKE.OBMessageHandler_GetMessageSummary(swigCPtr);
            return ret;
        }

    }

}
