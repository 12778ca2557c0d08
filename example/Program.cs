// Does the host program's part: looks up type keys in the settings-source table and wraps a
// stand-in screen and .NET screen item in this panel's device proxies.
namespace Siemens.Simatic.Hmi.Utah.Example {
    using System;
    using System.Reflection;
    using Siemens.Simatic.Hmi.Utah.Common.Base;
    using Siemens.Simatic.Hmi.Utah.Device;
    using Siemens.Simatic.Hmi.Utah.GraphX;
    
    /// <summary>
    /// Main runs top to bottom once: it prints the panel name, looks up type keys in DeviceConsts'
    /// table, then builds proxies over one HmiScreen and one HmiDotNetScreenItem and prints what
    /// they report.
    /// </summary>
    public static class Program {
        
        public static void Main(string[] args) {
            Console.WriteLine("Panel: " + DeviceConsts.s_FullDeviceName);
            // Any command-line arguments replace all three default keys; running with just
            // Tag_HmiTag looks up that one key only.
            string[] typeKeys = args.Length > 0 ? args : new[] { "GraphX_HmiScreen", "Alarm_HmiAlarmClass", "Curve_HmiTrendViewCurve" };
            foreach (string typeKey in typeKeys) {
                // SettingsSource returns null for an unknown key, and the ?? prints a message in
                // its place.
                Console.WriteLine(typeKey + ": " + (SettingsSource(typeKey) ?? "no such type in the table"));
            }
            
            // Names holds two entries, so the count printed through the proxy is 2, and
            // RDPContainer is set so the null check prints True.
            HmiScreen screen = new HmiScreen { DynamicPreCode = "Dim a", EventPreCode = "Dim b", HmiSubType = "Popup", HasOverview = true, Names = new[] { "Main", "Haupt" }, RDPContainer = new HmiObjectHandle() };
            DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen screenProxy = new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen(screen);
            Console.WriteLine("Screen: DynamicPreCode=" + screenProxy.DynamicPreCode + ", EventPreCode=" + screenProxy.EventPreCode + ", HasOverview=" + screenProxy.HasOverview + ", Names=" + screenProxy.Names.Count + ", RDPContainer set=" + (screenProxy.RDPContainer != null));
            screenProxy.HmiSubType = "Slidein";
            // This reads the screen object rather than the proxy, so it shows whether the write
            // through the proxy reached the wrapped screen.
            Console.WriteLine("Screen after a write through the proxy: HmiSubType=" + screen.HmiSubType);
            // An empty member name with BindingFlags.GetProperty calls the type's default member,
            // the string indexer declared in DeviceProxyIPropertyTable, which reflects the
            // property named EventPreCode on the proxy's runtime type.
            Console.WriteLine("Read by name through the default member: EventPreCode=" + typeof(DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen).InvokeMember("", BindingFlags.GetProperty, null, screenProxy, new object[] { "EventPreCode" }));
            // These are static members read from the proxy class, so no instance is involved and
            // the values are the same for every screen.
            Console.WriteLine("Frame: " + DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.WindowFrameType + ", UsesCloseButtonMetricHeight=" + DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.WindowFrameUsesCloseButtonMetricHeight + ", UsesSystemCaptionFont=" + DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.WindowFrameUsesSystemCaptionFont + ", DisableItemsOnDevice='" + DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.DisableItemsOnDevice + "'");
            foreach (var colour in DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.WindowFrameColorSet) {
                // ToArgb packs alpha, red, green and blue into one int, and X8 prints it as eight
                // hex digits; Color.Transparent prints as 00FFFFFF.
                Console.WriteLine("  " + colour.Key + " = #" + colour.Value.ToArgb().ToString("X8"));
            }
            
            // ES2RTContainedType has to be set, because HmiDotNetScreenItem derives the type name,
            // assembly name and module name from it; for typeof(Uri) the full name is System.Uri.
            HmiDotNetScreenItem item = new HmiDotNetScreenItem { ES2RTContainedType = typeof(Uri), ES2RTChangedPropertyNames = "Text;Width" };
            DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem itemProxy = new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem(item);
            Console.WriteLine(".NET item: " + itemProxy.ES2RTTypeFullName + " in " + itemProxy.ES2RTTypeAssemblyFullName + " (" + itemProxy.ES2RTTypeModuleName + "), changed " + itemProxy.ES2RTChangedPropertyNames + ", AllowedActions=" + itemProxy.AllowedActions + ", AllowUnknownProperties=" + DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem.AllowUnknownProperties);
            
            // CreateProxy builds a second proxy over the new screen and leaves screenProxy on its
            // own screen; the cast on the next line throws InvalidCastException if another proxy
            // type comes back.
            IHmiDeviceProxy created = screenProxy.CreateProxy(new HmiScreen { HmiSubType = "Template" });
            Console.WriteLine("CreateProxy: " + created.GetType().Name + " with HmiSubType=" + ((DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen)created).HmiSubType);
            // GetTargetType is static and is called on each proxy class;
            // DeviceProxyIPropertyTable's version gives IPropertyTable, so the printed names show
            // what each class supplies.
            Console.WriteLine("Target types: " + DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.GetTargetType().AssemblyQualifiedName + "; " + DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem.GetTargetType().FullName);
        }
        
        private static string SettingsSource(string typeKey) {
            // GetLength(0) counts rows of the two-column table: column 0 is the type key and
            // column 1 the device model whose settings that type uses.
            for (int row = 0; row < DeviceConsts.s_TypeToAssemblyMap.GetLength(0); row++) {
                // Strings compare with ==, which is ordinal and case-sensitive, and the first
                // matching row wins.
                if (DeviceConsts.s_TypeToAssemblyMap[row, 0] == typeKey) {
                    return DeviceConsts.s_TypeToAssemblyMap[row, 1];
                }
            }
            return null;
        }
    }
}
