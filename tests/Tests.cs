/*
 * Checks that loading the plugin registers exactly one OtherLoader direct load with the expected
 * arguments.
 */
#:package xunit.v3@3.2.2
#:project ../src
using BepInEx.Bootstrap;
using BRAMETIA.Gerber_Breaching_Hammer;
using Xunit;

public class PluginTests {
    [Fact]
    public void AwakeRegistersThePluginFolderWithOtherLoader() {
        var plugin = typeof(Gerber_Breaching_HammerPlugin);
        Chainloader.LoadPlugin(plugin);

        var registration = Assert.Single(OtherLoader.OtherLoader.Registrations);
        // The expected values follow RegisterDirectLoad's parameter order: folder, guid,
        // dependencies, first, main and last bundles.
        Assert.Equal(new[] { Path.GetDirectoryName(plugin.Assembly.Location), "BRAMETIA.Gerber_Breaching_Hammer", "", "", "gerber breaching hammer", "" }, registration);
    }
}
