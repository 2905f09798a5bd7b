using UnityEngine;

public class Water : MonoBehaviour {
	public float v;
	public float Spd = 1.0f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The texture scrolls vertically by Spd texture repeats per second; a negative Spd
		// reverses it.
		v += Spd * Time.deltaTime;
		renderer.material.mainTextureOffset = new Vector2( 0, v );
	}
}
