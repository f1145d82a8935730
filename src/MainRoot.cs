using UnityEngine;

public class MainRoot : MonoBehaviour {

	void Awake() {
		DontDestroyOnLoad( this.gameObject );
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Kept at the root, since DontDestroyOnLoad only applies to root objects.
		if( transform.parent != null )
			transform.SetParent(null);
	}
}
