/*
 * Holds a COM object's connection point container. Init then looks up one connection point by a
 * fixed interface ID and starts an empty sink helper list. Dispose runs Finalize once.
 */
namespace AM8TB {

    internal sealed partial class IAM8TaskBuilderEvents_EventProvider : IAM8TaskBuilderEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
            // The interface ID is built from its raw 16 bytes, and the lookup needs these exact
            // bytes.
            System.Guid tmp_IID = new System.Guid(new byte[] {
                        218,
                        156,
                        33,
                        205,
                        183,
                        167,
                        11,
                        76,
                        159,
                        151,
                        170,
                        202,
                        190,
                        31,
                        173,
                        156});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_IID, out pICP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pICP));
            // The helper list is created only here, so it stays null until Init runs.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public IAM8TaskBuilderEvents_EventProvider(object obj) {
            // The cast throws InvalidCastException if obj lacks IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        public void Dispose() {
            Finalize();
            // Suppressing the finalizer keeps the collector from running Finalize a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
