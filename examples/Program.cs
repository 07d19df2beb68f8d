using System;
using System.Windows.Forms;
using AxiptActiveXLib;
using iProfessionalLibrary;

namespace LibraryExample
{
    /// <summary>
    /// Uses the two library parts: the AxiptPlugin wrapper and the rocker switch's event sink.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // No ActiveX control is hosted here, so the wrapper is never attached and its own
            // guard refuses the call, naming the member.
            AxiptPlugin plugin = new AxiptPlugin();
            try
            {
                plugin.getVersion();
            }
            catch (AxHost.InvalidActiveXStateException ex)
            {
                Console.WriteLine("AxiptPlugin.getVersion: " + ex.GetType().Name + " " + ex);
            }

            // The interop's event provider creates the sink; its constructor is internal.
            IiSwitchRocker3WayXEvents_SinkHelper sink = (IiSwitchRocker3WayXEvents_SinkHelper)Activator.CreateInstance(typeof(IiSwitchRocker3WayXEvents_SinkHelper), true);
            sink.m_OnKeyPressDelegate = (ref short key) => key = (short)char.ToUpper((char)key);
            short pressed = (short)'a';
            sink.OnKeyPress(ref pressed);
            Console.WriteLine("OnKeyPress handler changed the key to: " + (char)pressed);

            object data = "unchanged";
            sink.OnBeforeNewOPCData(1, ref data);
            Console.WriteLine("OnBeforeNewOPCData without a handler left: " + data);
        }
    }
}
