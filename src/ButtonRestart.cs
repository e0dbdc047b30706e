/*
 * On a single-finger tap that ends over this GUITexture, asks AdmobAd to show an interstitial,
 * then plays the click sound and spawns the loading prefab.
 */
using UnityEngine;

[System.Serializable]
public class ButtonRestart : MonoBehaviour
{
    public GameObject backGroundLoading;
    public virtual void Update()
    {
        if(Input.touchCount == 1)
        {
            Touch t = Input.touches[0];
            if(t.phase == TouchPhase.Ended && this.guiTexture.HitTest(t.position))
            {
                AdmobAd.Instance().ShowInterstitialAd();
                this.audio.Play();
                Instantiate(backGroundLoading);
            }
        }
    }
}
