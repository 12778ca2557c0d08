// Stand-in for the host program's Common.Base types: only the members that the device proxies use.
namespace Siemens.Simatic.Hmi.Utah.Common.Base {
    using System;
    using System.Collections.Generic;
    
    public interface IHmiObject {
    }
    
    public interface IPropertyTable : IHmiObject {
    }
    
    public class HmiObjectHandle {
    }
    
    [AttributeUsage(AttributeTargets.Property)]
    public class NotClonedAttribute : Attribute {
    }
    
    /// <summary>
    /// Records which assembly holds a type and loads the type from it by its full name.
    /// </summary>
    public static class TypeResolver {
        
        private static readonly Dictionary<string, string> s_AssemblyOfType = new Dictionary<string, string>();
        
        public static void RegisterType(string typeFullName, string assemblyName) {
            s_AssemblyOfType[typeFullName] = assemblyName;
        }
        
        public static Type Resolve(string typeFullName) {
            return Type.GetType(typeFullName + ", " + s_AssemblyOfType[typeFullName]);
        }
    }
}

namespace Siemens.Simatic.Hmi.Utah.Common.Base.Collections {
    
    public interface IGetHmiCollection {
    }
}
