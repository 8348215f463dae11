using UnityEngine;

namespace CRPC
{
    public class GenericCharacter : MonoBehaviour
    {

        protected float pedestriansDistance = 40f;     //npcs closer to the character than this number will be enabled. Should be slightly less than the view range of the mainCharacter camera, so they always appear and disappear outside the camera view

        protected bool agentCanBeEnabled = true;

        public void CheckActivation(Transform mainCharTransform)
        {           //checks distance to main char, enables/disables child game object and manages the pop in/off behaviour:
            bool emergedPreviously = gameObject.activeSelf;         //did this pedestrian allready emerge from its pool?

            // Measured strictly below 40 units; at exactly 40 the object switches off.
            gameObject.SetActive(Vector3.Distance(transform.position, mainCharTransform.position) < pedestriansDistance);

            // The enable range is 10 units versus 40 for activation, so a pedestrian can be
            // visible but not yet moving.
            agentCanBeEnabled = Vector3.Distance(transform.position, mainCharTransform.position) < 10f;     //prevents the agent from being enabled mid destination or mid jump, or outside the nav mesh area

            // Only fires on the active-to-inactive transition, so a far pedestrian resets once,
            // not on every check.
            if (!gameObject.activeSelf && emergedPreviously != gameObject.activeSelf)       //happens when this object has just been disabled
                Resurrect(false, Vector3.zero);
        }

        /// <summary>
        /// The base version does nothing; subclasses supply the reset.
        /// </summary>
        public virtual void Resurrect(bool forcePosition, Vector3 forcedPosition) { }
    }



    public class Loot : MonoBehaviour
    {

    }
}
