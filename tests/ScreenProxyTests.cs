/*
 * Checks the screen proxy. Every instance property must read through to the wrapped HmiScreen, and
 * the three strings must also write through. The frame settings are static and shared. Each
 * reference-typed value gets its own object so that Assert.Same can tell which screen property
 * each proxy property reads.
 */
namespace Siemens.Simatic.Hmi.Utah.Tests {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using Siemens.Simatic.Hmi.PL.GraphX.Renderer;
    using Siemens.Simatic.Hmi.Utah.Common.Base;
    using Siemens.Simatic.Hmi.Utah.Common.Base.Collections;
    using Siemens.Simatic.Hmi.Utah.Device;
    using Siemens.Simatic.Hmi.Utah.GraphX;
    using Xunit;
    using ScreenProxy = Siemens.Simatic.Hmi.Utah.Device.DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen;
    
    public class ScreenProxyTests {
        
        /// <summary>
        /// One class implements both interfaces so one type fills both script-collection slots and
        /// the softkey service; three separate instances keep them apart.
        /// </summary>
        private class HostService : IGetHmiCollection, ISoftkeyHotkeyService {
        }
        
        [Fact]
        public void ForwardsReadsAndWritesToTheWrappedScreen() {
            HostService dynamicScripts = new HostService(), eventScripts = new HostService(), softkeyService = new HostService();
            HmiObjectHandle first = new HmiObjectHandle(), container = new HmiObjectHandle();
            List<HmiObjectHandle> firstItems = new List<HmiObjectHandle>(), layerBlob = new List<HmiObjectHandle>(), softkeys = new List<HmiObjectHandle>();
            string[] names = { "Main" };
            HmiScreen screen = new HmiScreen { DynamicPreCode = "Dim a", EventPreCode = "Dim b", HmiSubType = "Popup", ES2RTDynamicVBScripts = dynamicScripts, ES2RTEventsVBScripts = eventScripts, ES2RTGetFirstItem = first, ES2RTGetFirstItems = firstItems, ES2RTLayerBlob = layerBlob, ES2RTSoftkeys = softkeys, HasOverview = true, Names = names, RDPContainer = container, SoftkeyHotkeyService = softkeyService };
            ScreenProxy proxy = new ScreenProxy(screen);
            
            // Tuples compare element by element, so one assertion checks all three strings in
            // order.
            Assert.Equal(("Dim a", "Dim b", "Popup"), (proxy.DynamicPreCode, proxy.EventPreCode, proxy.HmiSubType));
            Assert.Same(dynamicScripts, proxy.ES2RTDynamicVBScripts);
            Assert.Same(eventScripts, proxy.ES2RTEventsVBScripts);
            Assert.Same(first, proxy.ES2RTGetFirstItem);
            Assert.Same(firstItems, proxy.ES2RTGetFirstItems);
            Assert.Same(layerBlob, proxy.ES2RTLayerBlob);
            Assert.Same(softkeys, proxy.ES2RTSoftkeys);
            Assert.True(proxy.HasOverview);
            Assert.Same(names, proxy.Names);
            Assert.Same(container, proxy.RDPContainer);
            Assert.Same(softkeyService, proxy.SoftkeyHotkeyService);
            
            proxy.DynamicPreCode = "Dim c";
            proxy.EventPreCode = "Dim d";
            proxy.HmiSubType = "Slidein";
            // The values are read from screen, not from the proxy, so the writes must have reached
            // the wrapped object.
            Assert.Equal(("Dim c", "Dim d", "Slidein"), (screen.DynamicPreCode, screen.EventPreCode, screen.HmiSubType));
            // An empty name with GetProperty calls the default member, the string indexer, which
            // reflects EventPreCode off the proxy and must see the value just written.
            Assert.Equal("Dim d", typeof(ScreenProxy).InvokeMember("", BindingFlags.GetProperty, null, proxy, new object[] { "EventPreCode" }));
        }
        
        [Fact]
        public void GivesThePanelsFixedFrameSettings() {
            IDictionary<WindowFrameColor, Color> colours = ScreenProxy.WindowFrameColorSet;
            // WindowFrameColor has 14 members, so 14 entries keyed by it give every member one
            // colour.
            Assert.Equal(14, colours.Count);
            // unchecked is needed because these literals exceed int.MaxValue, while ToArgb returns
            // a signed int.
            Assert.Equal(unchecked((int)0xFFF4F4F5), colours[WindowFrameColor.BackgroundColor].ToArgb());
            Assert.Equal(unchecked((int)0xFFFFFFFF), colours[WindowFrameColor.BorderColor].ToArgb());
            Assert.Equal(unchecked((int)0xFF13192C), colours[WindowFrameColor.CaptionTextColor].ToArgb());
            Assert.Equal(unchecked((int)0xFF1C1F30), colours[WindowFrameColor.HeaderSeparatorColor].ToArgb());
            // Color's == also compares how a colour was made, not only its ARGB value; with four
            // opaque entries checked above, 10 means every other entry is Color.Transparent
            // itself.
            int transparent = 0;
            foreach (Color colour in colours.Values) {
                transparent += colour == Color.Transparent ? 1 : 0;
            }
            Assert.Equal(10, transparent);
            Assert.Equal(WindowFrameType.Unknown, ScreenProxy.WindowFrameType);
            Assert.Equal("", ScreenProxy.DisableItemsOnDevice);
            Assert.False(ScreenProxy.WindowFrameUsesCloseButtonMetricHeight);
            Assert.True(ScreenProxy.WindowFrameUsesSystemCaptionFont);
            Assert.Null(ScreenProxy.ES2RT_Event);
        }
        
        [Fact]
        public void FrameColourSetIsOneSharedDictionary() {
            // The test expects the property to return one shared dictionary, so this write is
            // visible on the next read; the finally restores Transparent so the count of 10 in the
            // frame settings test still holds.
            ScreenProxy.WindowFrameColorSet[WindowFrameColor.CaptionColor] = Color.Red;
            try {
                Assert.Equal(Color.Red, ScreenProxy.WindowFrameColorSet[WindowFrameColor.CaptionColor]);
            } finally {
                ScreenProxy.WindowFrameColorSet[WindowFrameColor.CaptionColor] = Color.Transparent;
            }
        }
    }
}
