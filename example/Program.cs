/*
 * Moves a main-character transform to 5 and then 50 units along x, and each time asks a pedestrian
 * to check activation and prints whether it is active. It then builds a car with a child door,
 * sends the door Start and a trigger from the main character's collider, and prints the results.
 */
using System;
using CRPC;
using MISANOR.OneClickCarCreator;
using UnityEngine;

Transform mainCharacter = new GameObject("MainCharacter").transform;
GenericCharacter pedestrian = new GameObject("Pedestrian").AddComponent<GenericCharacter>();
foreach (float distance in new[] { 5f, 50f })
{
    mainCharacter.position = new Vector3(distance, 0f, 0f);
    pedestrian.CheckActivation(mainCharacter);
    Console.WriteLine($"pedestrian {distance} away: {pedestrian.gameObject.activeSelf}");
}
CarController car = new GameObject("Car").AddComponent<CarController>();
GameObject door = new GameObject("Door");
door.transform.parent = car.transform;
Renderer renderer = door.AddComponent<Renderer>();
door.AddComponent<DoorDetector>();
door.SendMessage("Start");
door.SendMessage("OnTriggerStay", mainCharacter.gameObject.AddComponent<Collider>());
Console.WriteLine($"door renderer: {renderer.enabled}, counter: {car.mainCharacterNearCounter}");
