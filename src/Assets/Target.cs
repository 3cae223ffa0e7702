using UnityEngine;

public class Target : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.tag=="Ball")
		{
		// Only a hit from an object tagged Ball removes the target, 0.01 s later.
		Destroy (this.gameObject,0.01F);
		
		}
	}
}
