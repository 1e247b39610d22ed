namespace AM8TB {

    internal sealed partial class IAM8TaskBuilderEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink helper by its cookie, clears the list and releases the connection
        /// point. Does nothing when Init has not run.
        /// </summary>
        public void Finalize() {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    return;
                }
                foreach (IAM8TaskBuilderEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                this.m_aEventSinkHelpers.Clear();
                if (System.Runtime.InteropServices.Marshal.IsComObject(this.m_ConnectionPoint)) {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
        }
    }
}
