/*
 * Receives the callbacks of the IiSwitchRocker3WayXEvents interface and hands each one to its
 * matching public delegate field. Each method checks only its own field and does nothing when that
 * field is null, so only events with an assigned handler reach managed code. Key and OPC callbacks
 * pass some arguments by reference, so values a handler changes flow back to the caller. The class
 * never fills its fields or m_dwCookie after construction, so outside code does.
 */
namespace iProfessionalLibrary
{
    /// <summary>
    /// FHidden hides the type in type-library browsers, and ClassInterfaceType.None stops COM from
    /// generating a class interface, so COM callers reach this object only through the event
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiSwitchRocker3WayXEvents_SinkHelper : IiSwitchRocker3WayXEvents
    {
        /// <summary>
        /// Each callback has one field, and a null field means no handler. Because the fields are
        /// public, any code holding the sink can assign or replace them.
        /// </summary>
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnValueChangeEventHandler m_OnValueChangeDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnUpClickEventHandler m_OnUpClickDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnDownClickEventHandler m_OnDownClickDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnClickEventHandler m_OnClickDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnValueChangeUserEventHandler m_OnValueChangeUserDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public iProfessionalLibrary.IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        /// <summary>
        /// The constructor sets this to zero and the class never reads it, so any other value it
        /// holds was stored by outside code.
        /// </summary>
        public int m_dwCookie;
        public void OnValueChange()
        {
            // Calling a null delegate would throw NullReferenceException, so this check makes an
            // unhandled event a no-op.
            if (m_OnValueChangeDelegate != null)
            {
                m_OnValueChangeDelegate();
            }
        }
        public void OnUpClick()
        {
            if (m_OnUpClickDelegate != null)
            {
                m_OnUpClickDelegate();
            }
        }
        public void OnDownClick()
        {
            if (m_OnDownClickDelegate != null)
            {
                m_OnDownClickDelegate();
            }
        }
        /// <summary>
        /// The handler gets a by reference, so a value it assigns replaces the caller's value. With
        /// no handler, a comes back unchanged.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref a);
            }
        }
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
            }
        }
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
            }
        }
        public void OnMouseDown(short a, short b, int c, int d)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(a, b, c, d);
            }
        }
        public void OnMouseMove(short a, int b, int c)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(a, b, c);
            }
        }
        public void OnMouseUp(short a, short b, int c, int d)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(a, b, c, d);
            }
        }
        /// <summary>
        /// Only the first argument is passed by reference. The handler gets b as a copy and cannot
        /// send a change to it back.
        /// </summary>
        public void OnKeyDown(ref short a, short b)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(ref a, b);
            }
        }
        public void OnKeyUp(ref short a, short b)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(ref a, b);
            }
        }
        public void OnValueChangeUser()
        {
            if (m_OnValueChangeUserDelegate != null)
            {
                m_OnValueChangeUserDelegate();
            }
        }
        public void OnNewOPCData(int a)
        {
            if (m_OnNewOPCDataDelegate != null)
            {
                m_OnNewOPCDataDelegate(a);
            }
        }
        /// <summary>
        /// The handler may replace b with another object or with null, and the caller sees that
        /// replacement after the call returns.
        /// </summary>
        public void OnBeforeNewOPCData(int a, ref object b)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                m_OnBeforeNewOPCDataDelegate(a, ref b);
            }
        }
        /// <summary>
        /// This constructor is internal, so only code in this assembly can create the sink. The
        /// assignments repeat the default values the fields would have anyway.
        /// </summary>
        internal IiSwitchRocker3WayXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangeDelegate = null;
            m_OnUpClickDelegate = null;
            m_OnDownClickDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnClickDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnValueChangeUserDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
        }
    }
}
