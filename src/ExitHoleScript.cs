/*
 * Any 2D collider entering this trigger calls BallControlScript.setYouWinToTrue, whatever object
 * it belongs to.
 */
using UnityEngine;

public class ExitHoleScript : MonoBehaviour
{

    private void OnTriggerEnter2D(Collider2D col)
    {
        BallControlScript.setYouWinToTrue();
    }
}
