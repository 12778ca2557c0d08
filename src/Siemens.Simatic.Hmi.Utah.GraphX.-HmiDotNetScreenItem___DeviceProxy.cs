/*
 * Wraps a HmiDotNetScreenItem in a device proxy so that the read-only properties below can forward
 * straight to it. The object is held both in the DeviceProxyIPropertyTable base and in a field of
 * its own type. GetTargetType registers the wrapped type name with TypeResolver and then resolves
 * it, and CreateProxy builds a further proxy for another object of the same type. The static
 * members hide base statics of the same name and return fixed answers: unknown properties are
 * allowed, and ES2RT_Event is null.
 */
namespace Siemens.Simatic.Hmi.Utah.Device {
    using System;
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
    
    
    public class DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem : DeviceProxyIPropertyTable {
        
        private Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem baseHmiObject;
        
        /// <summary>
        /// Shared by all instances of this proxy; GetTargetType sets it to false after the first
        /// registration, so later calls skip RegisterType and go straight to Resolve.
        /// </summary>
        private static bool IsNotRegistered = true;
        
        public DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem(Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem BaseHmiObject) : 
                base(BaseHmiObject) {
            this.baseHmiObject = BaseHmiObject;
        }
        
        public override Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject BaseHmiObject {
            get {
                return base.BaseHmiObject;
            }
            set {
                base.BaseHmiObject = value;
                // The as cast leaves the typed field null when value is of another type, while the
                // base still holds the value; each forwarding getter below would then throw
                // NullReferenceException.
                this.baseHmiObject = value as Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem;
            }
        }
        
        public override IHmiDeviceProxy CreateProxy(Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject hmiObject) {
            // The explicit cast throws InvalidCastException for any other object type; a null
            // argument passes the cast and yields a proxy around null.
            return new Siemens.Simatic.Hmi.Utah.Device.DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem(((Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem)(hmiObject)));
        }
        
        public static new System.Type GetTargetType() {
            if (DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem.IsNotRegistered) {
                // Runs only while the flag is still set, and pairs the wrapped type name with a
                // second name for TypeResolver.
                Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.RegisterType("Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem", "Siemens.Simatic.Hmi.GraphX.GraphXManagers.Scan");
                DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem.IsNotRegistered = false;
            }
            return Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.Resolve("Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem");
        }
        
        public new static bool AllowUnknownProperties {
            get {
                return true;
            }
        }
        
        public new static bool DontValidAllowUnknownProperties {
            get {
                return true;
            }
        }
        
        /// <summary>
        /// Hides the base static of the same name and always returns null, so callers get no event
        /// table for this type.
        /// </summary>
        public new static System.Collections.Hashtable ES2RT_Event {
            get {
                return null;
            }
        }
        
        public Siemens.Simatic.Hmi.Utah.GraphX.TabObjectType AllowedActions {
            get {
                // Reads AllowedActions through the HmiScreenItem view of the wrapped object,
                // unlike the other getters, which use the typed field directly.
                return ((Siemens.Simatic.Hmi.Utah.GraphX.HmiScreenItem)(this.baseHmiObject)).AllowedActions;
            }
        }
        
        public string ES2RTChangedPropertyNames {
            get {
                return this.baseHmiObject.ES2RTChangedPropertyNames;
            }
        }
        
        public System.Type ES2RTContainedType {
            get {
                return this.baseHmiObject.ES2RTContainedType;
            }
        }
        
        public string ES2RTTypeAssemblyFullName {
            get {
                return this.baseHmiObject.ES2RTTypeAssemblyFullName;
            }
        }
        
        public string ES2RTTypeFullName {
            get {
                return this.baseHmiObject.ES2RTTypeFullName;
            }
        }
        
        public string ES2RTTypeModuleName {
            get {
                return this.baseHmiObject.ES2RTTypeModuleName;
            }
        }
    }
}
