using UnityEngine;

namespace MISANOR.OneClickCarCreator
{
    /// <summary>
    /// Holds only the counter, which door objects placed below this car raise.
    /// </summary>
    public class CarController : MonoBehaviour
    {
        public int mainCharacterNearCounter;        //1 while the main character is near a door
    }
}
