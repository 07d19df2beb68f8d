/*
 * Declares the rocker switch's event interface and, for each of its fourteen events, a delegate
 * type with the same parameter list. A class that implements the interface can therefore hand each
 * call on to a delegate of exactly matching signature. The key code in OnKeyPress, OnKeyDown and
 * OnKeyUp and the data object in OnBeforeNewOPCData are passed by ref, so a handler can replace
 * the value the caller sees once the call returns.
 */
namespace iProfessionalLibrary
{
    /// <summary>
    /// Event interface of the three-way rocker switch. IiSwitchRocker3WayXEvents_SinkHelper
    /// implements it and forwards each event to the handler registered for it.
    /// </summary>
    public interface IiSwitchRocker3WayXEvents
    {
        void OnValueChange();
        void OnUpClick();
        void OnDownClick();
        /// <summary>
        /// A handler may overwrite the key code; the example program's handler upper-cases 'a' to
        /// 'A' this way.
        /// </summary>
        void OnKeyPress(ref short a);
        void OnClick();
        void OnDblClick();
        void OnMouseDown(short a, short b, int c, int d);
        void OnMouseMove(short a, int b, int c);
        void OnMouseUp(short a, short b, int c, int d);
        void OnKeyDown(ref short a, short b);
        void OnKeyUp(ref short a, short b);
        void OnValueChangeUser();
        void OnNewOPCData(int a);
        /// <summary>
        /// Since b is passed by ref, a handler can substitute the data object before the caller
        /// goes on to use it.
        /// </summary>
        void OnBeforeNewOPCData(int a, ref object b);
    }

    public delegate void IiSwitchRocker3WayXEvents_OnValueChangeEventHandler();
    public delegate void IiSwitchRocker3WayXEvents_OnUpClickEventHandler();
    public delegate void IiSwitchRocker3WayXEvents_OnDownClickEventHandler();
    public delegate void IiSwitchRocker3WayXEvents_OnKeyPressEventHandler(ref short a);
    public delegate void IiSwitchRocker3WayXEvents_OnClickEventHandler();
    public delegate void IiSwitchRocker3WayXEvents_OnDblClickEventHandler();
    public delegate void IiSwitchRocker3WayXEvents_OnMouseDownEventHandler(short a, short b, int c, int d);
    public delegate void IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler(short a, int b, int c);
    public delegate void IiSwitchRocker3WayXEvents_OnMouseUpEventHandler(short a, short b, int c, int d);
    public delegate void IiSwitchRocker3WayXEvents_OnKeyDownEventHandler(ref short a, short b);
    public delegate void IiSwitchRocker3WayXEvents_OnKeyUpEventHandler(ref short a, short b);
    public delegate void IiSwitchRocker3WayXEvents_OnValueChangeUserEventHandler();
    public delegate void IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler(int a);
    public delegate void IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler(int a, ref object b);
}
