// Stand-in for the host program's screen types: only the members that the device proxies use.
namespace Siemens.Simatic.Hmi.Utah.GraphX {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Siemens.Simatic.Hmi.Utah.Common.Base;
    using Siemens.Simatic.Hmi.Utah.Common.Base.Collections;
    
    public enum TabObjectType {
    }
    
    public interface ISoftkeyHotkeyService {
    }
    
    public class HmiScreenItem : IPropertyTable {
        
        public TabObjectType AllowedActions { get; set; }
    }
    
    public class HmiDotNetScreenItem : HmiScreenItem {
        
        public string ES2RTChangedPropertyNames { get; set; }
        
        public Type ES2RTContainedType { get; set; }
        
        public string ES2RTTypeFullName {
            get {
                return this.ES2RTContainedType.FullName;
            }
        }
        
        public string ES2RTTypeAssemblyFullName {
            get {
                return this.ES2RTContainedType.Assembly.FullName;
            }
        }
        
        public string ES2RTTypeModuleName {
            get {
                return this.ES2RTContainedType.Module.Name;
            }
        }
    }
    
    public class HmiScreen : IPropertyTable {
        
        public string DynamicPreCode { get; set; }
        
        public IGetHmiCollection ES2RTDynamicVBScripts { get; set; }
        
        public IGetHmiCollection ES2RTEventsVBScripts { get; set; }
        
        public HmiObjectHandle ES2RTGetFirstItem { get; set; }
        
        public IList<HmiObjectHandle> ES2RTGetFirstItems { get; set; }
        
        public IList<HmiObjectHandle> ES2RTLayerBlob { get; set; }
        
        public IList<HmiObjectHandle> ES2RTSoftkeys { get; set; }
        
        public string EventPreCode { get; set; }
        
        public bool HasOverview { get; set; }
        
        public string HmiSubType { get; set; }
        
        public ICollection Names { get; set; }
        
        public HmiObjectHandle RDPContainer { get; set; }
        
        public ISoftkeyHotkeyService SoftkeyHotkeyService { get; set; }
    }
}

namespace Siemens.Simatic.Hmi.PL.GraphX.Renderer {
    
    public enum WindowFrameColor {
        BackgroundColor,
        BorderButtonBackgroundColor,
        BorderButtonForeColor,
        BorderButtonMouseOverBackgroundColor,
        BorderButtonMouseOverForeColor,
        BorderButtonPressedBackgroundColor,
        BorderButtonPressedForeColor,
        BorderColor,
        CaptionBorderColor,
        CaptionColor,
        CaptionTextColor,
        CloseButtonBackgroundColor,
        CloseButtonForeColor,
        HeaderSeparatorColor,
    }
    
    public enum WindowFrameType {
        Unknown,
    }
}
