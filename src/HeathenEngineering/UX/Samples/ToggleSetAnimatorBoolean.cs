/*
 * Sets one named boolean parameter on the assigned Animator to the passed value, such as a
 * toggle's new state.
 */
using UnityEngine;
using UnityEngine.UI;

namespace HeathenEngineering.UX.Samples
{
    public class ToggleSetAnimatorBoolean : MonoBehaviour
    {
        public Animator animator;
        public string booleanName;

        public void SetBoolean(bool value)
        {
            animator.SetBool(booleanName, value);
        }
    }
}
