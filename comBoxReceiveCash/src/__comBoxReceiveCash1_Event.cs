/*
 * Declares the five events a COM event source exposes to .NET subscribers, each event typed by its
 * own handler delegate.
 */
namespace comBoxReceiveCash
{
    using System.Runtime.InteropServices;

    public interface __comBoxReceiveCash1_Event
    {
        event comBoxReceiveCash1_InterfaceChangedEventHandler InterfaceChanged;

        event comBoxReceiveCash1_IllegalAccessEventHandler IllegalAccess;

        event comBoxReceiveCash1_DeviceOfflineEventHandler DeviceOffline;

        event comBoxReceiveCash1_UnKnownEventHandler UnKnown;

        event comBoxReceiveCash1_NextEventHandler Next;
    }
}
