// Stand-in for the host program's device proxy types: only the members that the device proxies use.
namespace Siemens.Simatic.Hmi.Utah.Device {
    using System;
    using System.Collections;
    using Siemens.Simatic.Hmi.Utah.Common.Base;
    
    public interface IHmiDeviceProxy {
        
        IHmiObject BaseHmiObject { get; set; }
        
        IHmiDeviceProxy CreateProxy(IHmiObject hmiObject);
    }
    
    /// <summary>
    /// Base of the device proxies. Its statics hold the values that the proxies hide with new.
    /// </summary>
    public abstract class DeviceProxyIPropertyTable : IHmiDeviceProxy {
        
        private IHmiObject baseHmiObject;
        
        protected DeviceProxyIPropertyTable(IPropertyTable BaseHmiObject) {
            this.baseHmiObject = BaseHmiObject;
        }
        
        public virtual IHmiObject BaseHmiObject {
            get {
                return this.baseHmiObject;
            }
            set {
                this.baseHmiObject = value;
            }
        }
        
        public abstract IHmiDeviceProxy CreateProxy(IHmiObject hmiObject);
        
        public static Type GetTargetType() {
            return typeof(IPropertyTable);
        }
        
        public static bool AllowUnknownProperties {
            get {
                return false;
            }
        }
        
        public static bool DontValidAllowUnknownProperties {
            get {
                return false;
            }
        }
        
        public static Hashtable ES2RT_Event {
            get {
                return new Hashtable();
            }
        }
        
        /// <summary>
        /// The default member: the value of this proxy's property of the given name.
        /// </summary>
        public object this[string propertyName] {
            get {
                return this.GetType().GetProperty(propertyName).GetValue(this);
            }
        }
    }
}
