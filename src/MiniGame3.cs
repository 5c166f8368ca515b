/*
 * A fishing mini game on a UI panel. A click or touch sends the arm straight down from the tapped
 * x, and each fish it comes within 45 units of is caught, rewarded and sent back to a side edge.
 * OnEnable starts an endless swim routine and a bobbing routine for each fish, plus the wave
 * swing, and OnDisable stops them all and restores the layout. fishRoutines keeps each swim
 * routine so a catch can restart that one fish, and moveArmRoutine acts as the lock that allows
 * only one dive at a time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MiniGame3 : MonoBehaviour {

	public float wavesSpeed;
	public float wavesMaxX;
	public float armSpeed;
	public RectTransform waves;
	public RectTransform arm;
	public GameObject armFish;
	public RectTransform fatherPanel;
	public float destinationY; 
	public bool isArmMooving;
	private IEnumerator moveWavesRoutine;
	private IEnumerator moveArmRoutine;
	public GameObject[] fishes;
	public int fishCount;
	/// <summary>
	/// Indexed by the id on each fish's MiniGameItem, so fishCount must be at least 12 for every id
	/// GenRandomFish returns to have a sprite.
	/// </summary>
	private Sprite[] fishSprites;
	private IEnumerator[] fishRoutines;
	private IEnumerator[] fishWavesRoutines;
	private RectTransform originalWaves;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Fires on the frame the mouse button goes down or up, and on every frame while any touch
		// is held; the lock below ignores these during a dive.
		if (Input.GetMouseButtonDown (0)  || Input.GetMouseButtonUp (0) || Input.touchCount > 0) {
			
			Vector2 lMousePos = Application.isEditor || Input.touchCount == 0 ? new Vector2(Input.mousePosition.x, Input.mousePosition.y) : Input.GetTouch(0).position;
			Vector2 RelativePosition = Vector2.zero;
			RectTransformUtility.ScreenPointToLocalPointInRectangle (fatherPanel, Input.mousePosition, null, out RelativePosition);
			
			// moveArmRoutine is non-null for the whole dive, and MoveArm clears it only once the
			// arm is back home.
			if (moveArmRoutine == null) {
				moveArmRoutine = MoveArm (RelativePosition, armSpeed);
				StartCoroutine (moveArmRoutine);
			}
		}

	}

	void OnEnable(){
		moveWavesRoutine = MoveUI (waves, true, wavesMaxX, 0f, wavesSpeed);
		fishSprites = new Sprite[fishCount];
		fishRoutines = new IEnumerator[fishes.Length];
		fishWavesRoutines = new IEnumerator[fishes.Length];
		for (int i = 0; i < fishCount; i++) {
			// Sprites are named fish1, fish2 and so on, so sprite index i loads file number i + 1.
			fishSprites [i] = Resources.Load<Sprite> ("Rooms/Room3/Sprites/MiniGame/fish" + (i + 1));
		}
		for(int i = 0; i < fishes.Length; i++){
			// The enumerator stored here is the exact instance that was started, which is what
			// lets MoveArm stop this fish alone.
			fishRoutines[i] = MoveFishLoop (fishes[i].GetComponent<RectTransform> (), i*2);
			StartCoroutine (fishRoutines[i]);
			fishWavesRoutines [i] = MoveUpAndDown (fishes [i].GetComponent<RectTransform>());
			StartCoroutine (fishWavesRoutines [i]);
		}
		StartCoroutine (moveWavesRoutine);
	}

	void OnDisable(){
		waves.localPosition = Vector2.zero;
		waves.anchoredPosition = Vector2.zero;
		waves.sizeDelta = Vector2.zero;
		arm.localPosition = new Vector2 (-10.51308f, 444.7081f);
		arm.anchoredPosition = new Vector2 (22.428f, 822);
		arm.sizeDelta = new Vector2 (-471.97f, -18);
		// Coroutines are stopped before the fish are reset so no swim step moves a fish
		// afterwards; moveArmRoutine is cleared here because a stopped dive never reaches its own
		// reset.
		StopAllCoroutines ();
		moveArmRoutine = null;
		for(int i = 0; i < fishes.Length; i++){
			ResetFish (fishes[i].GetComponent<RectTransform>());
		}
	}

	/// <summary>
	/// Each fixed step shifts the element left by speed and widens sizeDelta.x by twice that, then
	/// reverses at maxX and again at the start x. Example: start 0, maxX -50, speed 1: after 50
	/// steps it is at -50 and 100 wider, speed flips to -1, and 50 more steps bring it back.
	/// </summary>
	IEnumerator MoveUI(RectTransform ui, bool loop, float maxX, float maxY, float speed){
		Vector3 originLocalP = ui.localPosition;
		Vector3 originAnchorP = ui.anchoredPosition;
		Vector2 originSizeD = ui.sizeDelta;
		
		float originalSpeed = speed; //makes a copy to set speed back to normal when arrive
		bool left = true;
		do{
			Vector3 tmpLocalP = ui.localPosition;
			Vector3 tmpAnchorP = ui.anchoredPosition;
			Vector2 tmpSizeDelta = ui.sizeDelta;

			if (tmpLocalP.x <= maxX && left) {
				speed = originalSpeed * -1;
				left = false;
			} else if (tmpLocalP.x >= originLocalP.x && !left) {
				left = true;
				speed = originalSpeed;
			}
			if (speed < 0) {
				left = false;
			}
			tmpLocalP.x -= speed;
			tmpAnchorP.x -= speed;
			tmpSizeDelta.x += (speed * 2);
			ui.localPosition = tmpLocalP;
			ui.anchoredPosition = tmpAnchorP;
			ui.sizeDelta = tmpSizeDelta;
			yield return new WaitForFixedUpdate ();
			
		} while (loop);
	}

	/// <summary>
	/// Dives at speed per fixed step, pauses 0.15 s, rises at triple speed, then releases the
	/// moveArmRoutine lock.
	/// </summary>
	IEnumerator MoveArm(Vector2 destination, float speed){
		// Only x jumps to the tap point, and originLocalP is read after this, so the arm returns
		// at the new x.
		arm.localPosition = new Vector2 (destination.x, arm.localPosition.y);
		Vector2 originLocalP = (Vector2)arm.localPosition;
		Vector2 originAnchorP = arm.anchoredPosition;
		bool fishCaught = false;
		armFish.GetComponent<Image> ().enabled = false;
		while (arm.localPosition.y > destinationY && !fishCaught) {
			Vector2 tmpLocalP = (Vector2)arm.localPosition;
			Vector2 tmpAnchorP = arm.anchoredPosition;

			arm.localPosition = new Vector2 (arm.localPosition.x, tmpLocalP.y - speed);
			arm.anchoredPosition = new Vector2 (arm.anchoredPosition.x, tmpAnchorP.y - speed);

			for (int i = 0; i < fishes.Length; i++){
				RectTransform tmp = fishes [i].GetComponent<RectTransform> ();
				GameObject fishTemp = fishes[i];
				// The loop does not stop at the first hit, so every fish within 45 units in the
				// same step is caught and rewarded.
				if (Vector2.Distance (arm.localPosition, tmp.localPosition) < 45) {
					StopCoroutine (fishRoutines [i]);
					// The sprite and HandleReward read the fish's current id, so this must come
					// before StartCoroutine below: the new swim loop sets a fresh random id as
					// soon as it starts.
					armFish.GetComponent<Image> ().sprite = fishSprites [tmp.GetComponent<MiniGameItem> ().id];
					armFish.GetComponent<Image> ().enabled = true;
					fishRoutines [i] = null;
					fishRoutines [i] = MoveFishLoop (tmp, i * 2);
					HandleReward (fishTemp.GetComponent<MiniGameItem> ());
					ResetFish (tmp);
					StartCoroutine (fishRoutines [i]);
					fishCaught = true;
				}

			}
			yield return new WaitForFixedUpdate ();
		}
		yield return new WaitForSeconds (0.15f);
		
		// Rising at speed*3 can overshoot, so the assignments after the loop snap the arm back to
		// its exact start.
		while (arm.localPosition.y < originLocalP.y) {
			Vector2 tmpLocalP = (Vector2)arm.localPosition;
			Vector2 tmpAnchorP = arm.anchoredPosition;
			
			arm.localPosition = new Vector2 (arm.localPosition.x, tmpLocalP.y + speed*3);
			arm.anchoredPosition = new Vector2 (arm.anchoredPosition.x, tmpAnchorP.y + speed*3);
			
			
			yield return new WaitForFixedUpdate ();
		}
		armFish.GetComponent<Image> ().enabled = false;
		arm.localPosition = originLocalP;
		arm.anchoredPosition = originAnchorP;
		moveArmRoutine = null;
	}

	/// <summary>
	/// Endless swim for one fish: it waits 1 to 3 s, swims right one unit per fixed step to x 320,
	/// waits 1 to 4 s, turns, and swims back to -320, with a new random kind picked before each
	/// pass.
	/// </summary>
	IEnumerator MoveFishLoop(RectTransform fish, float delay){
		int rndmFish = GenRandomFish();
		fish.GetComponent<Image> ().sprite = fishSprites [rndmFish];
		fish.GetComponent<MiniGameItem>().id = rndmFish;
		ResetFish (fish);
		while(true){
		
			rndmFish = GenRandomFish();
			fish.GetComponent<Image> ().sprite = fishSprites [rndmFish];
			fish.GetComponent<MiniGameItem>().id = rndmFish;
			float rndm = UnityEngine.Random.Range (1f, 3f);
			yield return new WaitForSeconds (rndm); //wait to pop
			fish.localScale = new Vector2 (1, 1);
			// If ResetFish placed the fish at 320, this loop is skipped and the fish only waits
			// and turns; from -320 the pass takes 640 fixed steps.
			while (fish.localPosition.x < 320) {
				Vector2 tmpAnchorP = fish.anchoredPosition;
				fish.localPosition = new Vector2 (fish.localPosition.x + 1, fish.localPosition.y);
				fish.anchoredPosition = new Vector2 (tmpAnchorP.x + 1, tmpAnchorP.y);
				yield return new WaitForFixedUpdate ();
			}
			rndm = UnityEngine.Random.Range (1f, 4f);
			yield return new WaitForSeconds (rndm);
			fish.localScale = new Vector2 (-1, 1);
			rndmFish = GenRandomFish();
			fish.GetComponent<Image> ().sprite = fishSprites [rndmFish];
			fish.GetComponent<MiniGameItem>().id = rndmFish;
			while (fish.localPosition.x > -320) {
				Vector2 tmpAnchorP = fish.anchoredPosition;
				fish.localPosition = new Vector2 (fish.localPosition.x - 1, fish.localPosition.y);
				fish.anchoredPosition = new Vector2 (tmpAnchorP.x - 1, tmpAnchorP.y);
				yield return new WaitForFixedUpdate ();
			}
		}
	}

	/// <summary>
	/// Sets y to start y + |5 sin(5t)|, so the fish rises up to 5 units above its start and drops
	/// back every π/5 ≈ 0.63 s. The random 0 to 2 s wait keeps the fishes out of step.
	/// </summary>
	IEnumerator MoveUpAndDown(RectTransform fish){
		float amplitudeX = 10f; //distancia maxima que o mini peixinho tem que se mover no eixo x
		float amplitudeY = 5f;//distancia maxima que o mini peixinho tem que se mover no eixo y
		float omegaX = 1f; //frequencia no eixo x, no caso nao eh uma funcao periodica
		float omegaY = 5f; //frequencia no eixo y, que corresponde a 'escalonar' os subidas
		float index = 0f; //indice que regula todo os calculos
		float originalLPY = fish.localPosition.y;
		yield return new WaitForSeconds (UnityEngine.Random.Range (0f, 2f));
		while (true) {
			index += Time.deltaTime;
			float x = amplitudeX * Mathf.Cos (omegaX * index);
			float y = Mathf.Abs(amplitudeY * Mathf.Sin (omegaY * index));//abs para ser assimétrico
			// x is taken from the current position, so only y changes here and the swim from
			// MoveFishLoop is kept.
			x = fish.localPosition.x;
			y += originalLPY;
			Vector2 newPosition = new Vector2 (x, y);
			fish.localPosition = newPosition;
			fish.anchoredPosition = newPosition;

			yield return new WaitForFixedUpdate ();
		}
	}

	/// <summary>
	/// The int draw covers 0 to 1000 (1001 values). Id 0 gets 201 of them, ids 1 to 4 get 100 each,
	/// ids 5 to 9 get 50 each, id 10 gets 149 and id 11 only the value 1000.
	/// </summary>
	int GenRandomFish(){
		float rndm = UnityEngine.Random.Range (0, 1001);
		if (rndm <= 200) {
			return 0;
		} else if (rndm <= 300) {
			return 1;
		} else if (rndm <= 400) {
			return 2;
		} else if (rndm <= 500) {
			return 3;
		} else if (rndm <= 600) {
			return 4;
		} else if (rndm <= 650) {
			return 5;
		} else if (rndm <= 700) {
			return 6;
		} else if (rndm <= 750) {
			return 7;
		} else if (rndm <= 800) {
			return 8;
		} else if (rndm <= 850) {
			return 9;
		} else if (rndm <= 999) {
			return 10;
		} else if (rndm == 1000) {
			return 11;
		}

		return 0;

	}

	/// <summary>
	/// Most ids add points to BubblesPopped, id 2 adds nothing, id 10 gives one coin and id 11 one
	/// gem; every catch then refreshes the text and plays the pop sound.
	/// </summary>
	void HandleReward(MiniGameItem item){
		switch (item.id) {
		case 0:
			GamePoppeer.instance.BubblesPopped += 5;
			break;
		case 1:
			GamePoppeer.instance.BubblesPopped += 5;
			break;
		case 2:
			break;
		case 3:
			GamePoppeer.instance.BubblesPopped += 1;
			break;
		case 4:
			GamePoppeer.instance.BubblesPopped += 6;
			break;
		case 5:
			GamePoppeer.instance.BubblesPopped += 3;
			break;
		case 6:
			GamePoppeer.instance.BubblesPopped += 2;
			break;
		case 7:
			GamePoppeer.instance.BubblesPopped += 4;
			break;
		case 8:
			GamePoppeer.instance.BubblesPopped += 2;
			break;
		case 9:
			GamePoppeer.instance.BubblesPopped += 1;
			break;
		case 10:
			//emite moeda
			ItemManager.instance.AddCoins(1);
			SoundManager.instance.PlaySound("Coin get");
			break;
		case 11:
			//emite gema
			ItemManager.instance.AddAndSaveGems(1);
			SoundManager.instance.PlaySound("Coin get");
			break;
		}
		GamePoppeer.instance.UpdatePopText ();
		SoundManager.instance.PlaySound ("pop2");
	}

	/// <summary>
	/// Even odds of x -320 or 320, the bounds MoveFishLoop swims between.
	/// </summary>
	void ResetFish(RectTransform fish){
		bool rightDirection = UnityEngine.Random.value < 0.5f ? true : false;
		float maxX = -320;
		if (rightDirection) {
			maxX = 320;
		}
		fish.localPosition = new Vector2 (maxX, fish.localPosition.y);
	}



}
