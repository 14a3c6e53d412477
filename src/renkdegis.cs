using UnityEngine;

public class renkdegis : MonoBehaviour
{
   
    void Start()
    {
        Color x = PlayerPrefsX.GetColor("Color Key");
        gameObject.GetComponent<SkinnedMeshRenderer>().materials[0].color = x;
    }

   
    void Update()
    {
        
    }
}
