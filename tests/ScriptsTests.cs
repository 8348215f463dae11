/*
 * Two xUnit tests build small object trees with the stub engine and check how the pedestrian and
 * door components react by reading object state afterwards.
 */
using CRPC;
using MISANOR.OneClickCarCreator;
using UnityEngine;
using Xunit;

public class ScriptsTests
{
    [Fact]
    public void PedestrianIsActiveOnlyNearerThan40()
    {
        Transform mainCharacter = new GameObject("MainCharacter").transform;
        GenericCharacter pedestrian = new GameObject("Pedestrian").AddComponent<GenericCharacter>();
        // The pedestrian stays at the origin, so the distances are 39 and 40; being active at 39
        // and inactive at 40 sets the limit as strictly under 40.
        mainCharacter.position = new Vector3(39f, 0f, 0f);
        pedestrian.CheckActivation(mainCharacter);
        Assert.True(pedestrian.gameObject.activeSelf);
        mainCharacter.position = new Vector3(40f, 0f, 0f);
        pedestrian.CheckActivation(mainCharacter);
        Assert.False(pedestrian.gameObject.activeSelf);
    }

    [Fact]
    public void DoorTellsItsCarOnlyOfTheMainCharacter()
    {
        CarController car = new GameObject("Car").AddComponent<CarController>();
        GameObject door = new GameObject("Door");
        door.transform.parent = car.transform;
        Renderer renderer = door.AddComponent<Renderer>();
        door.AddComponent<DoorDetector>();
        door.SendMessage("Start");
        Assert.False(renderer.enabled);
        // The two colliders differ only in their object's name, so the counter staying 0 for Other
        // and reaching 1 for MainCharacter ties the count to that name.
        door.SendMessage("OnTriggerStay", new GameObject("Other").AddComponent<Collider>());
        Assert.Equal(0, car.mainCharacterNearCounter);
        door.SendMessage("OnTriggerStay", new GameObject("MainCharacter").AddComponent<Collider>());
        Assert.Equal(1, car.mainCharacterNearCounter);
    }
}
