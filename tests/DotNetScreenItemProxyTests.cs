/*
 * Checks the proxy over a .NET screen item. Its instance properties must come from the wrapped
 * item, including the three names derived from the contained type. Its static flags are read
 * through ItemProxy and through DeviceProxyIPropertyTable, and the test expects different values
 * from each.
 */
namespace Siemens.Simatic.Hmi.Utah.Tests {
    using System;
    using Siemens.Simatic.Hmi.Utah.Device;
    using Siemens.Simatic.Hmi.Utah.GraphX;
    using Xunit;
    using ItemProxy = Siemens.Simatic.Hmi.Utah.Device.DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem;
    
    public class DotNetScreenItemProxyTests {
        
        [Fact]
        public void GivesTheWrappedItemsMetadataAndThePanelsFlags() {
            HmiDotNetScreenItem item = new HmiDotNetScreenItem { ES2RTContainedType = typeof(Uri), ES2RTChangedPropertyNames = "Text;Width", AllowedActions = (TabObjectType)3 };
            ItemProxy proxy = new ItemProxy(item);
            
            // Assert.Same requires the very Type object set on the item.
            Assert.Same(typeof(Uri), proxy.ES2RTContainedType);
            Assert.Equal("Text;Width", proxy.ES2RTChangedPropertyNames);
            Assert.Equal("System.Uri", proxy.ES2RTTypeFullName);
            Assert.Equal(typeof(Uri).Assembly.FullName, proxy.ES2RTTypeAssemblyFullName);
            Assert.Equal(typeof(Uri).Module.Name, proxy.ES2RTTypeModuleName);
            Assert.Equal((TabObjectType)3, proxy.AllowedActions);
            
            Assert.True(ItemProxy.AllowUnknownProperties);
            Assert.True(ItemProxy.DontValidAllowUnknownProperties);
            // The base's ES2RT_Event builds a new Hashtable on every read, so it is never null;
            // the item proxy's is expected to be null.
            Assert.Null(ItemProxy.ES2RT_Event);
            Assert.False(DeviceProxyIPropertyTable.AllowUnknownProperties);
            Assert.False(DeviceProxyIPropertyTable.DontValidAllowUnknownProperties);
            Assert.NotNull(DeviceProxyIPropertyTable.ES2RT_Event);
        }
    }
}
