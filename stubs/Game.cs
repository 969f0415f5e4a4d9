// Stand-in for Lethal Company's Cruiser, with the parts of its prefab that the plugin looks for.
using UnityEngine;

public class VehicleController : MonoBehaviour
{
    private void Start()
    {
    }

    public void DestroyCar()
    {
    }

    public static VehicleController Spawn()
    {
        VehicleController car = new()
        {
            children =
            {
                new MeshRenderer { name = "MainBody" },
                new MeshRenderer { name = "MainBodyLOD1" },
                new MeshRenderer { name = "CarHoodMesh" },
                new Transform { name = "DoorLeftContainer", children = { new MeshRenderer { name = "DoorLeft" } } },
                new Transform { name = "DoorRightContainer", children = { new MeshRenderer { name = "DoorRight" } } },
                new SkinnedMeshRenderer { name = "BackDoorMesh" },
                new MeshRenderer { name = "SteeringWheel" }
            }
        };
        // Unity calls Start on its own before the first frame, but this stub calls it by hand at
        // spawn.
        car.SendMessage("Start");
        return car;
    }
}
