/*
 * Extends the track: when the Player touches this trigger, it spawns a random segment prefab a set
 * distance ahead on z and removes itself.
 */
using UnityEngine;

[System.Serializable]
public class Level_Creator : MonoBehaviour
{
    public GameObject[] level;
    public int levelQTY = 3;
    public GameObject player;
    public float distance;
    public virtual void Start()
    {
        player = GameObject.Find("Player");
        // The shared levelPositionZ is overwritten by each instance's Start, so the trigger uses
        // whichever value was written last.
        Controller.levelPositionZ = this.transform.parent.position.z;
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if(other.tag == "Player")
        {
            // Random.Range with ints excludes its maximum, so indices run from 0 to levelQTY-1.
            // levelQTY must not exceed level.Length.
            GameObject segment = (GameObject)Instantiate(level[Random.Range(0, levelQTY)]);
            Vector3 v = segment.transform.position;
            // With levelPositionZ = 100 and distance = 50, the new segment sits at z = 150.
            v.z = Controller.levelPositionZ + distance;
            segment.transform.position = v;
            Destroy(this.gameObject);
        }
    }
}
