// Does the hosts' part: BepInEx loads the plugin, then the game spawns a Cruiser and wrecks it.
#:project ../src/CruiserSkin.csproj
#:property PublishAot=false
using CruiserSkin;
using UnityEngine;

// Calls Awake by name, as Unity does when the loader adds the plugin.
new Plugin().SendMessage("Awake");
VehicleController car = VehicleController.Spawn();
Print("Spawned");
car.DestroyCar();
Print("Wrecked");

void Print(string when)
{
    foreach (Renderer renderer in car.GetComponentsInChildren<Renderer>())
    {
        Texture2D skin = renderer.materials[0].mainTexture;
        Console.WriteLine($"{when}: {renderer.name} wears {(skin == null ? "none" : $"{skin.width}x{skin.height}")}");
    }
}
