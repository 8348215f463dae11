using UnityEngine;

namespace MISANOR.OneClickCarCreator
{
    public class DoorDetector : MonoBehaviour
    {
        private CarController carController;
        void Start()
        {
            //use outline for door highlighting so i can hide detector
            GetComponent<Renderer>().enabled = false;

            // Left null when no parent car controller is found, so the trigger then does nothing.
            carController = BasicFunctions.GetParentCarController(this.transform);
        }



        // main character is near the door:
        private void OnTriggerStay(Collider col)
        {
            // Only the object named exactly MainCharacter counts. The counter is set to 1 on every
            // physics step while the character stays inside the trigger.
            if (col.name == "MainCharacter")
                if (carController)
                    carController.mainCharacterNearCounter = 1;
        }
    }
}
