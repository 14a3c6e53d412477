/*
 * Any 2D collider entering this trigger calls BallControlScript.setIsDeadTrue, whatever object it
 * belongs to.
 */
using UnityEngine;

public class DeathHoleScript : MonoBehaviour {

    private void OnTriggerEnter2D(Collider2D col)
    {
        BallControlScript.setIsDeadTrue();     
    }
}
