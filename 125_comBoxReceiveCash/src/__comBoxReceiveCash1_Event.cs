namespace comBoxReceiveCash
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    internal class __comBoxReceiveCash1_Event
    {
        public event comBoxReceiveCash1_InterfaceChangedEventHandler InterfaceChanged;

        public event comBoxReceiveCash1_IllegalAccessEventHandler IllegalAccess;

        public event comBoxReceiveCash1_DeviceOfflineEventHandler DeviceOffline;

        public event comBoxReceiveCash1_UnKnownEventHandler UnKnown;

        /// <summary>
        /// A single callback delivers the event code with escrowed amount, device and error status.
        /// </summary>
        public event comBoxReceiveCash1_NextEventHandler Next;
    }
}
