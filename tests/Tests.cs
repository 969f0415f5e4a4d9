/*
 * Runs the plugin's Awake, checks the sizes of the two skins it loads (4x4 and 4x2), then spawns
 * and wrecks a Cruiser and checks which skin each renderer wears.
 */
#:package xunit.v3@3.2.2
#:project ../src/CruiserSkin.csproj
#:property PublishAot=false
using CruiserSkin;
using UnityEngine;
using Xunit;

public class CruiserSkinTests
{
    [Fact]
    public void LoadsSkinsAndDressesCruiserOnSpawnAndWreck()
    {
        new Plugin().SendMessage("Awake");
        Assert.Equal((4, 4, 4, 2), (Plugin.main.width, Plugin.main.height, Plugin.destroyed.width, Plugin.destroyed.height));
        VehicleController car = VehicleController.Spawn();
        // The seven renderers come out in depth-first order; the first six wear the skin and the
        // last, SteeringWheel, wears none.
        Assert.Equal(Enumerable.Repeat(Plugin.main, 6).Append(null), car.GetComponentsInChildren<Renderer>().Select(renderer => renderer.materials[0].mainTexture));
        car.DestroyCar();
        Assert.Equal(Enumerable.Repeat(Plugin.destroyed, 6).Append(null), car.GetComponentsInChildren<Renderer>().Select(renderer => renderer.materials[0].mainTexture));
    }
}
