/*
 * Checks how the screen and item proxies follow the object they wrap. CreateProxy must return a
 * separate proxy over the given object, and setting BaseHmiObject must redirect later reads. An
 * object of the wrong type must be refused by CreateProxy but kept by the setter. GetTargetType
 * must resolve the host types through TypeResolver.
 */
namespace Siemens.Simatic.Hmi.Utah.Tests {
    using System;
    using Siemens.Simatic.Hmi.Utah.Common.Base;
    using Siemens.Simatic.Hmi.Utah.Device;
    using Siemens.Simatic.Hmi.Utah.GraphX;
    using Xunit;
    using ItemProxy = Siemens.Simatic.Hmi.Utah.Device.DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem;
    using ScreenProxy = Siemens.Simatic.Hmi.Utah.Device.DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen;
    
    public class ProxyLifecycleTests {
        
        [Fact]
        public void CreateProxyAndRePointingFollowTheGivenObject() {
            ScreenProxy screenProxy = new ScreenProxy(new HmiScreen { HmiSubType = "Popup" });
            ScreenProxy createdScreenProxy = Assert.IsType<ScreenProxy>(screenProxy.CreateProxy(new HmiScreen { HmiSubType = "Template" }));
            Assert.NotSame(screenProxy, createdScreenProxy);
            Assert.Equal("Template", createdScreenProxy.HmiSubType);
            HmiScreen other = new HmiScreen { HmiSubType = "Slidein" };
            // The read after re-pointing must see Slidein, so the proxy may not keep values taken
            // from the first screen.
            screenProxy.BaseHmiObject = other;
            Assert.Same(other, screenProxy.BaseHmiObject);
            Assert.Equal("Slidein", screenProxy.HmiSubType);
            
            ItemProxy itemProxy = new ItemProxy(new HmiDotNetScreenItem { ES2RTChangedPropertyNames = "Text" });
            ItemProxy createdItemProxy = Assert.IsType<ItemProxy>(itemProxy.CreateProxy(new HmiDotNetScreenItem { ES2RTChangedPropertyNames = "Width" }));
            Assert.NotSame(itemProxy, createdItemProxy);
            Assert.Equal("Width", createdItemProxy.ES2RTChangedPropertyNames);
            itemProxy.BaseHmiObject = new HmiDotNetScreenItem { ES2RTChangedPropertyNames = "Height" };
            Assert.Equal("Height", itemProxy.ES2RTChangedPropertyNames);
        }
        
        [Fact]
        public void CreateProxyRejectsAnObjectOfAnotherType() {
            ScreenProxy screenProxy = new ScreenProxy(new HmiScreen());
            ItemProxy itemProxy = new ItemProxy(new HmiDotNetScreenItem());
            // HmiScreenItem is an IPropertyTable but neither an HmiScreen nor an
            // HmiDotNetScreenItem, which derives from it, so both proxies are expected to refuse
            // it with a cast error.
            Assert.Throws<InvalidCastException>(() => screenProxy.CreateProxy(new HmiScreenItem()));
            Assert.Throws<InvalidCastException>(() => itemProxy.CreateProxy(new HmiScreenItem()));
        }
        
        [Fact]
        public void RePointingToAnotherTypeKeepsItInTheBaseAndBreaksForwarding() {
            ScreenProxy screenProxy = new ScreenProxy(new HmiScreen());
            ItemProxy itemProxy = new ItemProxy(new HmiDotNetScreenItem());
            HmiScreenItem plainItem = new HmiScreenItem();
            // The setter takes any IHmiObject, so the wrong type is stored as given; the test
            // expects the forwarded reads to throw NullReferenceException, not
            // InvalidCastException.
            screenProxy.BaseHmiObject = plainItem;
            itemProxy.BaseHmiObject = plainItem;
            Assert.Same(plainItem, screenProxy.BaseHmiObject);
            Assert.Same(plainItem, itemProxy.BaseHmiObject);
            Assert.Throws<NullReferenceException>(() => screenProxy.HmiSubType);
            Assert.Throws<NullReferenceException>(() => itemProxy.AllowedActions);
        }
        
        [Fact]
        public void GetTargetTypeRegistersOnceAndResolvesTheHostTypes() {
            Assert.Same(typeof(HmiScreen), ScreenProxy.GetTargetType());
            Assert.Same(typeof(HmiDotNetScreenItem), ItemProxy.GetTargetType());
            
            // Registered on the first call only: a later registration is not overwritten.
            TypeResolver.RegisterType("Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen", "NoSuchAssembly");
            try {
                // TypeResolver.Resolve passes the full name plus NoSuchAssembly to Type.GetType,
                // which returns null when the assembly cannot be found, so null shows the lookup
                // ran again on this call.
                Assert.Null(ScreenProxy.GetTargetType());
            } finally {
                // TypeResolver keeps its entries in one static dictionary, so the real assembly
                // name is put back for later tests in the same process.
                TypeResolver.RegisterType("Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen", typeof(HmiScreen).Assembly.GetName().Name);
            }
        }
    }
}
