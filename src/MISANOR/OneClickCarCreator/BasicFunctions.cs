/*
 * Returns the CarController on a transform or on its nearest parent that has one, starting with
 * the transform itself, or null when none has one.
 */
using UnityEngine;

namespace MISANOR.OneClickCarCreator
{
    public static class BasicFunctions
    {
        public static CarController GetParentCarController(Transform transform)
        {
            for (; transform; transform = transform.parent)
                if (transform.GetComponent<CarController>())
                    return transform.GetComponent<CarController>();
            return null;
        }
    }
}
