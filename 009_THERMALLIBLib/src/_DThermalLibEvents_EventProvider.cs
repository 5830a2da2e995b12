/*
 * Wraps a COM object's connection-point container so event sinks can be tracked and later
 * detached. The constructor stores the container, Init looks up one connection point by a fixed
 * interface ID and creates the sink list, and Dispose unadvises each stored sink by its cookie.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace THERMALLIBLib {
    internal sealed partial class _DThermalLibEvents_EventProvider : _DThermalLibEvents_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Until this runs, both the connection point and the sink list stay null.
        /// </summary>
        private void Init() {
            IConnectionPoint val = null;
            Guid iID = default;
            byte[] array = new byte[16];
            array[0] = 78;
            array[1] = 162;
            array[2] = 66;
            array[3] = 68;
            array[4] = 157;
            array[5] = 169;
            array[6] = 54;
            array[7] = 77;
            array[8] = 138;
            array[9] = 110;
            array[10] = 190;
            array[11] = 111;
            array[12] = 98;
            array[13] = 161;
            array[14] = 167;
            array[15] = 206;
            // The Guid constructor needs exactly 16 bytes.
            iID = new Guid(array);
            m_ConnectionPointContainer.FindConnectionPoint(ref iID, out val);
            m_ConnectionPoint = val;
            // The list is created together with the connection point, so Dispose's null check on
            // the connection point also keeps the loop off a null list.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer.
        /// </summary>
        public _DThermalLibEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose() {
            if (m_ConnectionPoint != null) foreach (_DThermalLibEvents_SinkHelper sink in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            // Every connected sink is unadvised above, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
