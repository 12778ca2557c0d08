/*
 * Wraps a HmiScreen in a device proxy whose instance properties forward reads straight to the
 * wrapped screen, and for three of them also writes, so the proxy keeps no copy of their values.
 * The screen is held both in the DeviceProxyIPropertyTable base and in a typed field, and the
 * BaseHmiObject setter keeps the two in step. GetTargetType registers the screen type name with
 * TypeResolver on its first call and resolves it on every call, and CreateProxy builds a proxy for
 * another screen. Static members give class-wide window-frame settings: a shared color table, a
 * frame type and two fixed flags, the same for every screen.
 */
namespace Siemens.Simatic.Hmi.Utah.Device {
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using Siemens.Simatic.Hmi.Utah.Common.Base;
    using Siemens.Simatic.Hmi.Utah.Common.Base.Collections;
    using Siemens.Simatic.Hmi.Utah.GraphX;
    using Siemens.Simatic.Hmi.Utah.Tag;
    using Siemens.Simatic.Hmi.Utah.Connection;
    using Siemens.Simatic.Hmi.Utah.Tag.BaseHiding;
    using Siemens.Simatic.Hmi.Utah.Tag.BaseHiding.Collections;
    using Siemens.Simatic.Hmi.Utah.Curve;
    using Siemens.Simatic.Hmi.Utah.Report;
    using Siemens.Simatic.Hmi.Utah.Recipe;
    using Siemens.Simatic.Hmi.Utah.Alarm;
    using Siemens.Simatic.Hmi.Utah.Cycle;
    using Siemens.Simatic.Hmi.Utah.Device;
    using Siemens.Simatic.Hmi.Utah.RTSecurity;
    using Siemens.Simatic.Hmi.Utah.Logging;
    using Siemens.Simatic.Hmi.Utah.Scheduler;
    using Siemens.Automation.Basics;
    using Siemens.Simatic.Hmi.Utah.Scripting;
    
    
    /// <summary>
    /// Marks Item as the type's default member, the name that reflection reports through
    /// Type.GetDefaultMembers.
    /// </summary>
    [DefaultMemberAttribute("Item")]
    public class DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen : DeviceProxyIPropertyTable {
        
        private Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen baseHmiObject;
        
        /// <summary>
        /// Shared by all screen proxies; GetTargetType sets it to false after the first
        /// registration, so later calls do not call RegisterType again.
        /// </summary>
        private static bool IsNotRegistered = true;
        
        /// <summary>
        /// Backing field for DisableItemsOnDevice; nothing in this class assigns it, so the
        /// property always returns the initializer value.
        /// </summary>
        private static string s_DisableItemsOnDevice = "";
        
        /// <summary>
        /// One table shared by every screen proxy and built once, when the class is initialized. It
        /// maps 14 frame parts: 10 to Color.Transparent and four to opaque colors, namely White and
        /// three FromArgb colors, which FromArgb with three arguments makes fully opaque. The
        /// collection initializer calls Add, so a repeated key would throw and fail type
        /// initialization. Reading a part that is not listed through the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private static System.Collections.Generic.IDictionary<Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor, System.Drawing.Color> s_WindowFrameColorSet = new System.Collections.Generic.Dictionary<PL.GraphX.Renderer.WindowFrameColor, System.Drawing.Color> {
            {
                PL.GraphX.Renderer.WindowFrameColor.BackgroundColor,
                System.Drawing.Color.FromArgb(244, 244, 245)},
            {
                PL.GraphX.Renderer.WindowFrameColor.BorderButtonBackgroundColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.BorderButtonForeColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.BorderButtonMouseOverBackgroundColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.BorderButtonMouseOverForeColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.BorderButtonPressedBackgroundColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.BorderButtonPressedForeColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.BorderColor,
                System.Drawing.Color.White},
            {
                PL.GraphX.Renderer.WindowFrameColor.CaptionBorderColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.CaptionColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.CaptionTextColor,
                System.Drawing.Color.FromArgb(19, 25, 44)},
            {
                PL.GraphX.Renderer.WindowFrameColor.CloseButtonBackgroundColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.CloseButtonForeColor,
                System.Drawing.Color.Transparent},
            {
                PL.GraphX.Renderer.WindowFrameColor.HeaderSeparatorColor,
                System.Drawing.Color.FromArgb(28, 31, 48)}};
        
        /// <summary>
        /// Frame type reported by WindowFrameType; it starts as Unknown and no code in this class
        /// changes it.
        /// </summary>
        private static Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameType s_WindowFrameType = Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameType.Unknown; 
        
        public DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen(Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen BaseHmiObject) : 
                base(BaseHmiObject) {
            this.baseHmiObject = BaseHmiObject;
        }
        
        public override Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject BaseHmiObject {
            get {
                return base.BaseHmiObject;
            }
            set {
                base.BaseHmiObject = value;
                // A value that is not a HmiScreen leaves the typed field null while the base keeps
                // the value, and each forwarding property below would then throw
                // NullReferenceException.
                this.baseHmiObject = value as Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen;
            }
        }
        
        public override IHmiDeviceProxy CreateProxy(Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject hmiObject) {
            // The explicit cast throws InvalidCastException when hmiObject is not a HmiScreen;
            // null passes the cast and is wrapped as is.
            return new Siemens.Simatic.Hmi.Utah.Device.DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen(((Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen)(hmiObject)));
        }
        
        public static new System.Type GetTargetType() {
            if (DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.IsNotRegistered) {
                // Runs only on the first call while the flag is set, pairing the type name with a
                // second name; Resolve below runs on every call.
                Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.RegisterType("Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen", "Siemens.Simatic.Hmi.GraphX.GraphXManagers.Scan");
                DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.IsNotRegistered = false;
            }
            return Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.Resolve("Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen");
        }
        
        public static string DisableItemsOnDevice {
            get {
                return DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.s_DisableItemsOnDevice;
            }
        }
        
        /// <summary>
        /// Hides the base static of the same name and always returns null for this type.
        /// </summary>
        public new static System.Collections.Hashtable ES2RT_Event {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the shared dictionary itself rather than a copy, so a caller that edits it
        /// changes the colors reported for every screen proxy.
        /// </summary>
        public static System.Collections.Generic.IDictionary<Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor, System.Drawing.Color> WindowFrameColorSet {
            get {
                return DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.s_WindowFrameColorSet;
            }
        }
        
        public static Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameType WindowFrameType {
            get {
                return DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.s_WindowFrameType;
            }
        }
        
        /// <summary>
        /// This flag is always false and WindowFrameUsesSystemCaptionFont below is always true,
        /// whichever screen is wrapped.
        /// </summary>
        public static bool WindowFrameUsesCloseButtonMetricHeight {
            get {
                return false;
            }
        }
        
        public static bool WindowFrameUsesSystemCaptionFont {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Hidden from property grids by Browsable(false); the setter writes through to the wrapped
        /// screen, so the value lives only there.
        /// </summary>
        [NotCloned()]
        [BrowsableAttribute(false)]
        public string DynamicPreCode {
            get {
                return this.baseHmiObject.DynamicPreCode;
            }
            set {
                this.baseHmiObject.DynamicPreCode = value;
            }
        }
        
        /// <summary>
        /// Returns the wrapped screen's collection object as it comes; the proxy adds no filtering
        /// or wrapping of its own.
        /// </summary>
        [NotCloned()]
        [BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.Collections.IGetHmiCollection ES2RTDynamicVBScripts {
            get {
                return this.baseHmiObject.ES2RTDynamicVBScripts;
            }
        }
        
        [NotCloned()]
        [BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.Collections.IGetHmiCollection ES2RTEventsVBScripts {
            get {
                return this.baseHmiObject.ES2RTEventsVBScripts;
            }
        }
        
        [NotCloned()]
        [BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle ES2RTGetFirstItem {
            get {
                return this.baseHmiObject.ES2RTGetFirstItem;
            }
        }
        
        /// <summary>
        /// Like ES2RTLayerBlob and ES2RTSoftkeys below, hands back the list the wrapped screen
        /// returns, without the proxy wrapping or copying it.
        /// </summary>
        [NotCloned()]
        [BrowsableAttribute(false)]
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTGetFirstItems {
            get {
                return this.baseHmiObject.ES2RTGetFirstItems;
            }
        }
        
        [NotCloned()]
        [BrowsableAttribute(false)]
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTLayerBlob {
            get {
                return this.baseHmiObject.ES2RTLayerBlob;
            }
        }
        
        [NotCloned()]
        [BrowsableAttribute(false)]
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTSoftkeys {
            get {
                return this.baseHmiObject.ES2RTSoftkeys;
            }
        }
        
        /// <summary>
        /// Reads and writes go straight to the wrapped screen, the same as DynamicPreCode.
        /// </summary>
        [NotCloned()]
        [BrowsableAttribute(false)]
        public string EventPreCode {
            get {
                return this.baseHmiObject.EventPreCode;
            }
            set {
                this.baseHmiObject.EventPreCode = value;
            }
        }
        
        /// <summary>
        /// Read-only through the proxy; each access reads the flag from the wrapped screen again.
        /// </summary>
        [BrowsableAttribute(false)]
        public bool HasOverview {
            get {
                return this.baseHmiObject.HasOverview;
            }
        }
        
        /// <summary>
        /// One of the three settable properties here; unlike DynamicPreCode and EventPreCode, it
        /// carries no NotCloned attribute.
        /// </summary>
        [BrowsableAttribute(false)]
        public string HmiSubType {
            get {
                return this.baseHmiObject.HmiSubType;
            }
            set {
                this.baseHmiObject.HmiSubType = value;
            }
        }
        
        [BrowsableAttribute(false)]
        public System.Collections.ICollection Names {
            get {
                return this.baseHmiObject.Names;
            }
        }
        
        /// <summary>
        /// Returns the wrapped screen's handle unchanged; the proxy does not resolve it to an
        /// object.
        /// </summary>
        [BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle RDPContainer {
            get {
                return this.baseHmiObject.RDPContainer;
            }
        }
        
        /// <summary>
        /// Exposes the wrapped screen's service object directly, so calls made on it act on that
        /// screen's own service.
        /// </summary>
        [NotCloned()]
        [BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.GraphX.ISoftkeyHotkeyService SoftkeyHotkeyService {
            get {
                return this.baseHmiObject.SoftkeyHotkeyService;
            }
        }
    }
}
