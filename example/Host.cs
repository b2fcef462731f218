/*
 * Loads the plugin through the chainloader and prints each OtherLoader registration, pipe-joined.
 */
#:project ../src
using BepInEx.Bootstrap;

Chainloader.LoadPlugin(typeof(BRAMETIA.Gerber_Breaching_Hammer.Gerber_Breaching_HammerPlugin));
foreach (var registration in OtherLoader.OtherLoader.Registrations) {
    Console.WriteLine(string.Join(" | ", registration));
}
