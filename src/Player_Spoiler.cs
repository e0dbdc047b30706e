/*
 * Loads the saved spoiler choice and swaps in the matching prefab as a child named "spoiler",
 * saving the choice again. Other code asks for a rebuild by raising spoiler_update. Each frame the
 * spoiler is scaled uniformly to spoiler_size.
 */
using UnityEngine;

[System.Serializable]
public class Player_Spoiler : MonoBehaviour {

	// Player 						///////////////////
	public GameObject[] 	spoiler_obj;

	// Selection Config				///////////////////
	[System.NonSerialized]  public static int 	spoiler = 1;
	[System.NonSerialized]  public static int	spoiler_update;

	// Sizes						///////////////////
	public float spoiler_size = 1;
	public float spoiler_size_min = 1;
	public float spoiler_size_max = 1;
	
	//Start
	public virtual void Start () {
		// GetInt gives 0 when nothing is saved, which the next line turns into the first spoiler.
		spoiler = PlayerPrefs.GetInt ("spoiler");
		if (spoiler == 0) { spoiler = 1; }
		SpoilerUpdate();
	}

	//SpoilerUpdate
	public virtual void SpoilerUpdate () {
		// The old spoiler is found by name across the whole scene before the new one takes that
		// name.
		Destroy (GameObject.Find ("spoiler"));
		// The choice is 1-based, so spoiler 1 uses spoiler_obj[0].
		var instance = (GameObject)Instantiate(spoiler_obj[(spoiler-1)]);
		instance.transform.position = transform.position;
		instance.transform.rotation = transform.rotation;
		instance.transform.parent = transform;
		instance.transform.name = "spoiler";
		PlayerPrefs.SetInt ("spoiler", spoiler);
	}

	//Update
	public virtual void Update () {
		
		// Each pending request rebuilds once per frame, so a count of 2 rebuilds over two frames.
		if (spoiler_update > 0) { spoiler_update--; SpoilerUpdate(); }
		
		// TRANSFORMA EM FUNÇÃO DA ESCOLHA
		float dispX = spoiler_size;
		transform.localScale = new Vector3 (dispX, transform.localScale.y,transform.localScale.z);
		float dispY = spoiler_size;
		transform.localScale = new Vector3 (transform.localScale.x, dispY,transform.localScale.z);
		float dispZ = spoiler_size;
		transform.localScale = new Vector3 (transform.localScale.x,transform.localScale.y, dispZ);
		
	}

}
