/*
 * Gives each rival one of eight random body colours and reapplies that colour to the renderer's
 * material every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Challenger_Color : MonoBehaviour
{
    public int color;

    public Challenger_Color()
    {
        color = 6;
    }

    public virtual void Start()
    {
        // The integer overload excludes the upper bound, so this gives 1 to 8, one value per
        // colour branch. The constructor's 6 only holds before Start runs.
        color = UnityEngine.Random.Range(1, 9);
    }

    public virtual void Update()
    {
        // Reading material gives this renderer its own material instance, so the colour changes
        // only this rival.
        if (color == 1)
        GetComponent<Renderer>().material.color = new Color32(0, 0, 0, 255);
        
        if (color == 2)
        GetComponent<Renderer>().material.color = new Color32(167, 46, 0, 255);
        
        if (color == 3)
        GetComponent<Renderer>().material.color = new Color32(110, 110, 110, 255);
        
        if (color == 4)
        GetComponent<Renderer>().material.color = new Color32(51, 3, 70, 255);
        
        if (color == 5)
        GetComponent<Renderer>().material.color = new Color32(131, 0, 0, 255);
        
        if (color == 6)
        GetComponent<Renderer>().material.color = new Color32(131, 107, 0, 255);
        
        if (color == 7)
        GetComponent<Renderer>().material.color = new Color32(6, 32, 76, 255);
        
        if (color == 8)
        GetComponent<Renderer>().material.color = new Color32(106, 139, 0, 255);
    }
}
