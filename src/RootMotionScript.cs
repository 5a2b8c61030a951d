using UnityEngine;

// Add this component to a parent object of a Humanoid character
// with Root Motion. This object will drive the character's motion.
[RequireComponent(typeof(Animator))]
public class RootMotionScript : MonoBehaviour {
    /// <summary>
    /// Because this method is defined, the Animator's own root motion is not applied, and only z is
    /// moved here.
    /// </summary>
    void OnAnimatorMove () {
		Animator animator = GetComponent<Animator>();
		
		if (animator) {
            Vector3 newPosition = transform.position;
            // Runspeed is in units per second; at 4 and 60 fps that is about 0.067 per frame.
            newPosition.z += animator.GetFloat("Runspeed") * Time.deltaTime;
            transform.position = newPosition;	
		}
    }
}
