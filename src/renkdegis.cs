/*
 * At Start, sets the color of the attached SkinnedMeshRenderer's first material to the color saved
 * under "Color Key".
 */
using UnityEngine;

public class renkdegis : MonoBehaviour
{
   
    void Start()
    {
        gameObject.GetComponent<SkinnedMeshRenderer>().materials[0].color = PlayerPrefsX.GetColor("Color Key");
    }

   
    void Update()
    {
        
    }
}
