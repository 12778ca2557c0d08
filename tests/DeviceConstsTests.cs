/*
 * Checks DeviceConsts' panel name and its type-to-settings table. Table copies the two-column
 * array into a dictionary, and Dictionary.Add throws on a repeated key, so both tests also fail if
 * a type key appears twice. The first test pins single rows; the second collects every key whose
 * source is this panel's own name.
 */
namespace Siemens.Simatic.Hmi.Utah.Tests {
    using System.Collections.Generic;
    using Siemens.Simatic.Hmi.Utah.Device;
    using Xunit;
    
    public class DeviceConstsTests {
        
        private static Dictionary<string, string> Table() {
            Dictionary<string, string> table = new Dictionary<string, string>();
            for (int row = 0; row < DeviceConsts.s_TypeToAssemblyMap.GetLength(0); row++) {
                table.Add(DeviceConsts.s_TypeToAssemblyMap[row, 0], DeviceConsts.s_TypeToAssemblyMap[row, 1]);
            }
            return table;
        }
        
        [Fact]
        public void TableNamesTheModelThatSuppliesEachTypesSettings() {
            Dictionary<string, string> table = Table();
            Assert.Equal("StandardKP700_PE1810", DeviceConsts.s_FullDeviceName);
            Assert.Equal(DeviceConsts.s_FullDeviceName, table["GraphX_HmiScreen"]);
            Assert.Equal("StandardTP1900_PE1810", table["Tag_HmiTag"]);
            Assert.Equal("StandardTP1200_PE1711", table["Curve_HmiTrendViewCurve"]);
        }
        
        [Fact]
        public void ExactlyTheSevenListedTypesTakeTheirSettingsFromThisPanel() {
            List<string> own = new List<string>();
            foreach (KeyValuePair<string, string> row in Table()) {
                if (row.Value == DeviceConsts.s_FullDeviceName) {
                    own.Add(row.Key);
                }
            }
            // Ordinal sorting orders by character code, independent of culture, so the expected
            // array's order stays fixed.
            own.Sort(System.StringComparer.Ordinal);
            Assert.Equal(new[] { "Communication_HmiAreaPointer", "Curve_HmiCurve", "Device_HmiDevice", "GraphX_HmiDotNetScreenItem", "GraphX_HmiScreen", "GraphX_HmiScreenItem", "Scripting_HmiFunctionList" }, own);
        }
    }
}
