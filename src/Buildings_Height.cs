/*
 * Sets this object's y to a random value between -0.739 and 2.371 once at start, and only when
 * Controller.canPlay is true.
 */
using UnityEngine;

[System.Serializable]
public class Buildings_Height : MonoBehaviour
{
    public virtual void Start()
    {
        if(Controller.canPlay == true)
        {
            Vector3 v = this.transform.position;
            v.y = Random.Range(-0.739f, 2.371f);
            this.transform.position = v;
        }
    }
}
