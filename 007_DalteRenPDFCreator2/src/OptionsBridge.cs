using System;

namespace DalteRen.PDFCreator2
{
    public partial class OptionsBridge : IDisposable
    {
        protected unsafe IOptions* m_Options;

        /// <summary>
        /// Clear runs only when e is true, as it is from Dispose().
        /// </summary>
        protected virtual void Dispose(bool e)
        {
            if (e)
                Clear();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
