using UnityEngine;

public class StartButton : MonoBehaviour {
	private bool pushEnable, nextScened;
	/// <summary>
	/// Input arriving before the wait ends is dropped, not queued; GetKeyDown fires only on the
	/// press frame, so a key held from earlier does not count.
	/// </summary>
	private float timer;	//scene cutとかで、startが押せるまで少し時間を置く為
	public string NextSceneName = string.Empty, ButtonText = string.Empty;
	public GameObject gwk, fadeManager;


	void Awake(){
	}

	// Use this for initialization
	void Start () {
		this.pushEnable = false;
		this.nextScened = false;
		this.timer = 0.5f;	//指定された秒数ウエイト
	}

	// Update is called once per frame
	void Update () {
		// After a press is accepted, input is no longer read, so extra presses do nothing.
		if(nextScened==true||pushEnable==true) return;	//ボタンがクリックされた後はキャンセル
		this.timer -= Time.deltaTime;
		if(timer>0) return;	//経過待ち
		//入力受付
		if((Input.GetKeyDown (KeyCode.Space) || Input.GetButtonDown("Fire1")||Input.GetButtonDown("Jump"))){
			this.pushEnable = true;	//play start
		}
	}
}
