/*
 * Tests two interop library pieces without a live control: an ActiveX wrapper that is used before
 * it has a handle, and an event sink whose handler fields are set directly. The sink tests call
 * the sink's interface methods the way the control would, then check that the registered delegates
 * ran and that ref arguments come back to the caller.
 */
using System;
using System.Windows.Forms;
using AxiptActiveXLib;
using iProfessionalLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The two library parts.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void PluginMemberBeforeAttachThrowsNamingTheMember()
        {
            using (AxiptPlugin plugin = new AxiptPlugin())
            {
                // The plugin is never sited or shown, so each member call throws, and the
                // exception text must name the member that was called.
                AxHost.InvalidActiveXStateException ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plugin.wysStatusToString(3));
                Assert.Contains("wysStatusToString", ex.ToString());
                object callback = null;
                ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plugin.setMouseDownCallback(ref callback));
                Assert.Contains("setMouseDownCallback", ex.ToString());
            }
        }

        private static IiSwitchRocker3WayXEvents_SinkHelper NewSink()
        {
            // Passing true lets Activator use the sink helper's non-public constructor.
            return (IiSwitchRocker3WayXEvents_SinkHelper)Activator.CreateInstance(typeof(IiSwitchRocker3WayXEvents_SinkHelper), true);
        }

        [Fact]
        public void SinkCallsTheRegisteredHandlerAndRefArgumentsComeBack()
        {
            IiSwitchRocker3WayXEvents sink = NewSink();
            int down = 0;
            ((IiSwitchRocker3WayXEvents_SinkHelper)sink).m_OnMouseDownDelegate = (a, b, c, d) => down = a * 1000 + c + d;
            ((IiSwitchRocker3WayXEvents_SinkHelper)sink).m_OnKeyDownDelegate = (ref short key, short shift) => key += shift;
            ((IiSwitchRocker3WayXEvents_SinkHelper)sink).m_OnBeforeNewOPCDataDelegate = (int id, ref object data) => data = id;
            // Worked numbers: mouse-down (2, 0, 30, 4) gives 2*1000+30+4 = 2034; key 10 plus shift
            // 5 gives 15; the data handler replaces "old" with the id 7.
            sink.OnMouseDown(2, 0, 30, 4);
            short pressed = 10;
            sink.OnKeyDown(ref pressed, 5);
            object value = "old";
            sink.OnBeforeNewOPCData(7, ref value);
            Assert.Equal(2034, down);
            Assert.Equal(15, pressed);
            Assert.Equal(7, value);
        }

        [Fact]
        public void SinkDropsEventsWithoutAHandler()
        {
            IiSwitchRocker3WayXEvents sink = NewSink();
            short key = 65;
            object value = "old";
            // No delegates are set, so these calls must do nothing, and the ref arguments keep 65
            // and "old".
            sink.OnValueChange();
            sink.OnKeyPress(ref key);
            sink.OnBeforeNewOPCData(1, ref value);
            Assert.Equal(65, key);
            Assert.Equal("old", value);
        }
    }
}
