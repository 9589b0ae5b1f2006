/*
 * Holds an error code plus two integer codes; an instance is built from given values, copied from
 * another, or defaults to ERR_SUCCESS with zeros, and its comparisons and conversion use only the
 * error code.
 */
using System;

namespace DalteRen.PDFCreator2
{
    public class Error : IDisposable
    {
        protected ErrorCode m_ErrorCode;
        protected int m_EEC;
        protected int m_SEC;

        public Error(ErrorCode _ErrorCode, int EEC, int SEC)
        {
            m_ErrorCode = _ErrorCode;
            m_EEC = EEC;
            m_SEC = SEC;
        }

        public Error(Error e)
        {
            m_ErrorCode = e.m_ErrorCode;
            m_EEC = e.m_EEC;
            m_SEC = e.m_SEC;
        }

        public Error()
        {
            m_ErrorCode = ErrorCode.ERR_SUCCESS;
            m_EEC = 0;
            m_SEC = 0;
        }

        public virtual ErrorCode GetErrorCode()
        {
            return m_ErrorCode;
        }

        public virtual int GetEEC()
        {
            return m_EEC;
        }

        public virtual int GetSEC()
        {
            return m_SEC;
        }

        /// <summary>
        /// The EEC and SEC values are ignored here, so instances with the same ErrorCode but
        /// different extra codes compare equal.
        /// </summary>
        public virtual bool op_Equality(Error e)
        {
            return m_ErrorCode == e.m_ErrorCode;
        }

        public virtual bool op_Equality(ErrorCode ec)
        {
            return m_ErrorCode == ec;
        }

        public virtual bool op_Inequality(Error e)
        {
            return m_ErrorCode != e.m_ErrorCode;
        }

        public virtual bool op_Inequality(ErrorCode ec)
        {
            return m_ErrorCode != ec;
        }

        public virtual ErrorCode op_Implicit()
        {
            return m_ErrorCode;
        }

        /// <summary>
        /// Both extra codes reset to zero so earlier values don't stay with the new code; returns
        /// this to allow chaining.
        /// </summary>
        public virtual Error op_Assign(ErrorCode ec)
        {
            m_ErrorCode = ec;
            m_EEC = 0;
            m_SEC = 0;
            return this;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Has nothing to release; subclasses may override it to free their own resources.
        /// </summary>
        protected virtual void Dispose(bool e)
        {
        }
    }
}
