/*
 * Waits for a single-finger tap that ends over this object's GUITexture, then plays its
 * AudioSource and spawns the ShowAds prefab and the home loading prefab.
 */
using UnityEngine;

[System.Serializable]
public class ButtonHome : MonoBehaviour
{
    public GameObject ShowAds;
    public GameObject backGroundLoadingHome;
    public virtual void Update()
    {
        // Exactly one touch is required, so a two-finger touch does nothing.
        if(Input.touchCount == 1)
        {
            Touch t = Input.touches[0];
            if(t.phase == TouchPhase.Ended && this.guiTexture.HitTest(t.position))
            {
                this.audio.Play();
                Instantiate(ShowAds);
                Instantiate(backGroundLoadingHome);
            }
        }
    }
}
