/*
 * Moves the camera each frame to follow the player along one axis, clamping that coordinate to
 * value_min..value_max while value_def fixes the other axis and z stays at -10.
 */
using UnityEngine;

public class camera : MonoBehaviour {
	public GameObject player;
	/// <summary>
	/// Kind 0 tracks x and Kind 1 tracks y; any other value leaves the camera where it is.
	/// </summary>
	public int Kind;
	public float value_min = 0.0f;//横スクロール
	public float value_max = 30.0f;
	public float value_def= 4.5f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(player==null)
		{
			return;	
		}
		switch(Kind){
		case 0://横向き
			transform.position = new Vector3( player.transform.position.x , value_def , -10);
			// 最小値と最大値を制限してゲーム画面外を映さない
			if( transform.position.x < value_min ){	transform.position = new Vector3( value_min , value_def , -10);	}
			// A player at x 32 with value_max 30 puts the camera at x 30.
			if( transform.position.x >= value_max ){transform.position = new Vector3( value_max , value_def , -10);}
			break;
		case 1://縦
			transform.position = new Vector3(value_def    , player.transform.position.y , -10);
			// 最小値と最大値を制限してゲーム画面外を映さない
			if( transform.position.y < value_min ){	transform.position = new Vector3( value_def,value_min , -10);	}
			if( transform.position.y >= value_max ){transform.position = new Vector3(value_def,value_max  , -10);}
			break;
		}
	}
}
