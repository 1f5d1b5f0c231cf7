/*
 * Tests that write a [General] config file, build the plugin so its base constructor reads that
 * file, then check what Awake hands to PersonalBoomboxPlugin and how ConfigBindClamp bounds a read
 * value.
 */
using System.IO;
using System.Reflection;
using PersonalBoombox;
using SonicBoombox;
using Xunit;

public class Tests {
    private static SonicBoomboxPlugin Load(string config) {
        Directory.CreateDirectory("BepInEx/config");
        File.WriteAllText("BepInEx/config/Idiot.cfg", "[General]\n" + config);
        return new SonicBoomboxPlugin();
    }

    [Fact]
    public void AwakeHandsOnSettings() {
        SonicBoomboxPlugin plugin = Load("Override Price Flag = true\nOverride Price Value = 500");
        plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
        // The requests list is static and keeps entries from earlier calls, so the last entry is
        // the one this Awake call added.
        PersonalBoomboxPlugin.RequestData data = PersonalBoomboxPlugin.requests[^1];
        Assert.Equal((plugin.GetType().Assembly.Location, true, 500), (data.path, data.overridePriceFlag, data.overridePriceValue));
    }

    [Fact]
    public void ConfigBindClampPullsValueIntoRange() {
        Assert.Equal(1000, Load("Price = 1500").ConfigBindClamp("General", "Price", 30, "", 0, 1000).Value);
    }
}
