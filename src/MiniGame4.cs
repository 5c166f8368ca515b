/*
 * Runs a tap-to-attack mini game in which enemy images hop leftward across the panel. A player
 * attack knocks away any active enemy inside a horizontal band around the player and credits a
 * reward chosen by the enemy's sprite index. OnEnable loads sprite arrays from Resources, parks
 * every enemy at the first enemy's position, and starts the spawn loop, the idle animation and the
 * pulsing button. OnDisable stops the spawn and button loops, unloads the sprites and parks
 * in-play enemies again. Each enemy slot is tracked in index-matched arrays, and player animations
 * go through PlayerKill first so only one runs at a time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MiniGame4 : MonoBehaviour
{
    [Header("Player")]
    public Image player;
    public string[] playerIdleFramesUrls;
    public string[] playerAttackFramesUrls;
    private Sprite[] playerIdleFrames;
    private Sprite[] playerAttackFrames;
    private IEnumerator playerAttack;
    private IEnumerator playerIdle;

    [Header("Enemies")]
    public Image[] enemies;
    public string[] enemiesUrls;
    private Sprite[] enemiesFrames;
    /// <summary>
    /// Set once an enemy has been scored, so a later attack during its knock-away cannot score it
    /// again; ResetEnemy clears it.
    /// </summary>
    public bool[] enemiesLocks;
    /// <summary>
    /// One coroutine per enemy slot, index-matched to enemies; a null entry means the slot is free
    /// for WakeEnemy.
    /// </summary>
    private IEnumerator[] enemiesAttacks;
    public float enemiesSpeed;
    public float enemiesSpawnTime;
    public Image hit;
    public float hitTime;
    private IEnumerator hitRutine;

    public float buttonSpeed;
    public float buttonInterval;
    public GameObject button;

    public float limitTop;
    public float limitRight;
    public float limitBottom;
    public float limitLeft;
    public Vector2 randomButtonPosition;
    public IEnumerator buttonRutine;
    public float leftLimit;
    public float rightLimit;
    private KeyValuePair<Vector2, Vector2> originalPositions;
    private IEnumerator spawnEnemies;
    private RectTransform mTransform;
    private RectTransform rt;
    /// <summary>
    /// Bounds of the hit band, captured once in OnEnable from the player's position at that moment;
    /// only their x values are read.
    /// </summary>
    private Vector2 colliderLeft;
    private Vector2 colliderRight;
    float GuineaSpeed = 5;

    void Start()
    {

    }

    void Update()
    {
        Vector2 p1 = new Vector2(player.GetComponent<RectTransform>().localPosition.x + rightLimit, 100);
        Vector2 p2 = new Vector2(player.GetComponent<RectTransform>().localPosition.x + rightLimit, 400);
        Vector2 p3 = new Vector2(player.GetComponent<RectTransform>().localPosition.x - leftLimit, 100);
        Vector2 p4 = new Vector2(player.GetComponent<RectTransform>().localPosition.x - leftLimit, 400);
    }

    void OnEnable()
    {
        mTransform = GetComponent<RectTransform>();
        rt = player.GetComponent<RectTransform>();
        colliderLeft = new Vector2(rt.localPosition.x - leftLimit, 0);
        colliderRight = new Vector2(rt.localPosition.x + rightLimit, 0);
        playerIdleFrames = LoadFrames(playerIdleFramesUrls);
        playerAttackFrames = LoadFrames(playerAttackFramesUrls);
        enemiesFrames = LoadFrames(enemiesUrls);
        LoadEnemies();

        hit.gameObject.SetActive(false);

        spawnEnemies = SpawnEnemies();
        StartCoroutine(spawnEnemies);

        PlayerInit();
        MoveButon();
    }

    void OnDisable()
    {
        hit.gameObject.SetActive(false);
        StopCoroutine(spawnEnemies);
        spawnEnemies = null;
        if (buttonRutine != null)
        {
            StopCoroutine(buttonRutine);
            buttonRutine = null;
        }
        // Unloaded sprites are reloaded on the next OnEnable, since each enable rebuilds the
        // arrays from the path lists.
        UnloadFrames(playerIdleFrames);
        UnloadFrames(playerAttackFrames);
        UnloadFrames(enemiesFrames);
        UnloadEnemies();
    }

    public void PlayerInit()
    {
        PlayerIdle();
    }

    public void PlayerKill()
    {
        // Shows the first idle frame, so playerIdleFrames must not be empty when this runs.
        player.sprite = playerIdleFrames[0];
        if (playerIdle != null)
        {
            StopCoroutine(playerIdle);
            playerIdle = null;
        }
        if (playerAttack != null)
        {
            StopCoroutine(playerAttack);
            playerAttack = null;
        }
    }

    private Sprite[] LoadFrames(string[] frames)
    {
        Debug.Log("Loaded frames");
        Sprite[] tmp = new Sprite[frames.Length];
        for (int i = 0; i < frames.Length; i++)
        {
            tmp[i] = Resources.Load<Sprite>(frames[i]);
        }
        return tmp;
    }

    private void LoadEnemies()
    {
        enemiesAttacks = new IEnumerator[enemies.Length];
        enemiesLocks = new bool[enemies.Length];

        // Every enemy shares the first enemy's local and anchored position as its spawn point, so
        // enemies must hold at least one image.
        RectTransform tmp = enemies[0].GetComponent<RectTransform>();
        originalPositions = new KeyValuePair<Vector2, Vector2>(tmp.localPosition, tmp.anchoredPosition);
        for (int i = 0; i < enemies.Length; i++)
        {
            RectTransform tmp2 = enemies[i].GetComponent<RectTransform>();
            tmp2.localPosition = originalPositions.Key;
            tmp2.anchoredPosition = originalPositions.Value;
        }
        for (int i = 0; i < enemiesLocks.Length; i++)
        {
            enemiesLocks[i] = false;
        }
    }

    private void UnloadFrames(Sprite[] frames)
    {
        for (int i = 0; i < frames.Length; i++)
        {
            Resources.UnloadAsset(frames[i]);
        }
    }

    private void UnloadEnemies()
    {
        // Only slots in play are reset, which also clears their coroutine entries; the locks are
        // then cleared for every slot.
        for (int i = 0; i < enemiesAttacks.Length; i++)
        {
            if (enemiesAttacks[i] != null)
            {
                ResetEnemy(enemies[i], i);
            }
        }
        for (int i = 0; i < enemiesLocks.Length; i++)
        {
            enemiesLocks[i] = false;
        }
    }

    public void PlayerIdle()
    {
        PlayerKill();
        playerIdle = PlayerIdleRutine();
        StartCoroutine(playerIdle);
    }

    public void PlayerAttack()
    {
        PlayerKill();
        playerAttack = PlayerAttackRutine();
        StartCoroutine(playerAttack);
    }

    private void WakeEnemy()
    {
        for (int i = 0; i < enemiesAttacks.Length; i++)
        {
            // Fills the first free slot only; if every slot is in play, nothing spawns this cycle.
            if (enemiesAttacks[i] == null)
            {
                int tmp = GenRandomEnemie();
                // The sprite index is stored on the enemy's MiniGameItem so HandleReward can price
                // the hit later.
                enemies[i].sprite = enemiesFrames[tmp];
                enemies[i].GetComponent<MiniGameItem>().id = tmp;
                enemiesAttacks[i] = EnemieAttack(enemies[i], i);
                StartCoroutine(enemiesAttacks[i]);
                return;
            }
        }
    }

    private void KillEnemy(Image enemie, int index)
    {
        // The walking coroutine stops, but its entry stays non-null until ResetEnemy, so WakeEnemy
        // cannot reuse the slot while the enemy flies off.
        StopCoroutine(enemiesAttacks[index]);
        StartCoroutine(BlowAway(enemie,index));
    }
    
    private IEnumerator BlowAway(Image enemie, int index)
    {
        // Integer Range gives 3, 4 or 5 per axis. With GuineaSpeed 5 the enemy moves 15 to 25
        // world units per axis on each fixed step, up and to the right, while spinning 20 degrees.
        Vector2 RandomVector = new Vector2(UnityEngine.Random.Range(3, 6), UnityEngine.Random.Range(3, 6));
        // Loops until the enemy's local position leaves this panel's rect, then frees the slot.
        while(mTransform.rect.Contains(enemie.rectTransform.localPosition))
        {
            enemie.transform.eulerAngles = new Vector3(0f, 0f, enemie.transform.eulerAngles.z + 20);
            enemie.transform.position = new Vector3(enemie.transform.position.x + RandomVector.x*GuineaSpeed, enemie.transform.position.y + RandomVector.y*GuineaSpeed);
            yield return new WaitForFixedUpdate();
        }
        ResetEnemy(enemie, index);
        yield return null;
    }

    private void ResetEnemy(Image enemie, int index)
    {
        RectTransform tmp = enemie.GetComponent<RectTransform>();
        tmp.localPosition = originalPositions.Key;
        tmp.anchoredPosition = originalPositions.Value;
        enemie.transform.eulerAngles = Vector3.zero;
        // Clearing the entry and the lock makes the slot eligible for WakeEnemy again.
        enemiesAttacks[index] = null;
        enemiesLocks[index] = false;
    }

    private IEnumerator PlayerIdleRutine()
    {
        // Cycles the idle frames at four per second until PlayerKill stops it.
        WaitForSeconds time = new WaitForSeconds(0.25f);

        while (true)
        {
            for (int i = 0; i < playerIdleFrames.Length; i++)
            {
                player.sprite = playerIdleFrames[i];
                yield return time;
            }
        }
    }

    private IEnumerator PlayerAttackRutine()
    {
        WaitForSeconds time = new WaitForSeconds(0.08f);
        bool killed = false;
        for (int i = 0; i < playerAttackFrames.Length; i++)
        {
            player.sprite = playerAttackFrames[i];
            // The hit test runs once, on the middle frame. With 6 attack frames it fires at index
            // 3, about 0.24 s in at 0.08 s per frame.
            if (i >= playerAttackFrames.Length / 2 && !killed)
            {
                killed = true;
                for (int j = 0; j < enemies.Length; j++)
                {
                    RectTransform tmp = enemies[j].GetComponent<RectTransform>();
                    if (enemiesAttacks[j] != null)
                    {
                        // An enemy counts as hit when it is in play, its x lies from
                        // colliderLeft.x to colliderRight.x inclusive, and it has not already been
                        // scored.
                        if (tmp.localPosition.x >= colliderLeft.x)
                        {
                            if (tmp.localPosition.x <= colliderRight.x && !enemiesLocks[j])
                            {
                                enemiesLocks[j] = true;
                                // Restarting the flash coroutine means each new hit shows the hit
                                // image for a full hitTime again.
                                if (hitRutine != null)
                                {
                                    StopCoroutine(hitRutine);
                                    hitRutine = null;
                                }
                                hitRutine = HitRutine();
                                StartCoroutine(hitRutine);

                                HandleReward(enemies[j].GetComponent<MiniGameItem>());

                                KillEnemy(enemies[j], j);
                            }
                        }
                    }                    
                }
            }
            yield return time;
        }
        // After the last frame the player returns to the idle loop.
        PlayerIdle();
    }

    private IEnumerator SpawnEnemies()
    {
        while (true)
        {
            WakeEnemy();
            // Waits a random time within half a second either side of enemiesSpawnTime; a value of
            // 2 gives 1.5 to 2.5 seconds.
            yield return new WaitForSeconds(Random.Range(enemiesSpawnTime - 0.5f, enemiesSpawnTime  + 0.5f));
        }
    }

    private IEnumerator EnemieAttack(Image enemie, int index)
    {
        RectTransform tmp = enemie.GetComponent<RectTransform>();

        Vector2 originalPos = tmp.localPosition;
       
        bool up = false;
        float y = tmp.localPosition.y;
        float speed = enemiesSpeed;
        // On each fixed step the enemy moves left by 1 to 1.5 times enemiesSpeed and moves
        // vertically between its spawn height and 15 units above it, falling at 2.5 times and
        // rising at 2 times enemiesSpeed.
        float speedUp = 2.5f * speed;
        float speedDown = 2f * speed;
        float speedLeft = Random.Range(1f, 1.5f) * speed;
        float restTime = Random.Range(0.1f, 0.3f);
        float limitUp = originalPos.y + 15;
        // The enemy walks until its local x passes -360, and then its slot is reset without any
        // reward.
        while (tmp.localPosition.x > -360)
        {
            if (!up)
            {
                y = tmp.localPosition.y - speedUp;
                // Reaching the spawn height flips direction and pauses for restTime, which is 0.1
                // to 0.3 s and chosen once per enemy.
                if (tmp.localPosition.y <= originalPos.y)
                {
                    up = true;
                    yield return new WaitForSeconds(restTime);
                }
            }
            else
            {
                y = tmp.localPosition.y + speedDown;
                if (tmp.localPosition.y >= limitUp)
                {
                    up = false;
                }
            }
            tmp.localPosition = new Vector2(tmp.localPosition.x - speedLeft, y);

            yield return new WaitForFixedUpdate();
        }
        StopCoroutine(enemiesAttacks[index]);
        ResetEnemy(enemie, index);
    }

    private IEnumerator HitRutine()
    {
        WaitForSeconds time = new WaitForSeconds(hitTime);
        hit.gameObject.SetActive(true);
        yield return time;
        hit.gameObject.SetActive(false);
    }

    public void MoveButon()
    {
        // Stops any earlier pulse loop before starting a new one, so only one runs.
        if (buttonRutine != null)
        {
            StopCoroutine(buttonRutine);
            buttonRutine = null;
        }
        buttonRutine = ScaleButtonRutine();
        StartCoroutine(buttonRutine);

        RectTransform tmp = button.GetComponent<RectTransform>();
        // Picks a random spot in the limit box, with limitTop as the lower and limitBottom as the
        // upper bound of Range; local and anchored positions get the same vector.
        randomButtonPosition = new Vector2(Random.Range(limitLeft, limitRight), Random.Range(limitTop, limitBottom));
        tmp.localPosition = randomButtonPosition;
        tmp.anchoredPosition = randomButtonPosition;

        button.GetComponent<ScaleOnEnable>().RunScaleAnimation();
    }

    private IEnumerator ScaleButtonRutine()
    {
        // Triggers the button's scale animation once every buttonInterval seconds without moving
        // the button.
        WaitForSeconds time = new WaitForSeconds(buttonInterval);
        RectTransform buttonRect = button.GetComponent<RectTransform>();
        while (true)
        {
            button.GetComponent<ScaleOnEnable>().RunScaleAnimation();
            yield return time;
        }
    }

    private IEnumerator MoveButonRutine()
    {
        // Each cycle shows the button, moves it to a random spot within the limits, and triggers
        // the scale animation three times across two half-interval waits.
        WaitForSeconds time = new WaitForSeconds(buttonInterval/2);
        RectTransform buttonRect = button.GetComponent<RectTransform>();
        while (true)
        {
            button.SetActive(true);
            randomButtonPosition = new Vector2(Random.Range(limitLeft, limitRight), Random.Range(limitTop, limitBottom));
            buttonRect.localPosition = randomButtonPosition;
            buttonRect.anchoredPosition = randomButtonPosition;
            button.GetComponent<ScaleOnEnable>().RunScaleAnimation();
            yield return time;
            button.GetComponent<ScaleOnEnable>().RunScaleAnimation();
            Debug.Log("Scale button");
            yield return time;
            button.GetComponent<ScaleOnEnable>().RunScaleAnimation();
        }
    }

    private int GenRandomEnemie()
    {
        // Integer Range returns 0 to 1000, so indices 0 to 5 get 201, 200, 200, 150, 100 and 149
        // chances in 1001, and index 6 comes only on exactly 1000.
        float rnd = UnityEngine.Random.Range(0, 1001);
        if (rnd <= 200)
        {
            return 0;
        }
        if (rnd <= 400)
        {
            return 1;
        }
        if (rnd <= 600)
        {
            return 2;
        }
        if (rnd <= 750)
        {
            return 3;
        }
        if (rnd <= 850)
        {
            return 4;
        }
        if (rnd <= 999)
        {
            return 5;
        }
        if (rnd == 1000)
        {
            return 6;
        }
        return 0;
    }

    /// <summary>
    /// Index 0 pays nothing, 1 to 4 pay their own number, 5 pays 9, and 6 adds one gem instead of
    /// points. The points go to GamePoppeer's counter, and the pop sound plays for every hit.
    /// </summary>
    private void HandleReward(MiniGameItem item)
    {
        int earned = 0;
        switch (item.id)
        {
            case 0:
                break;

            case 1:
                earned = 1;
                break;

            case 2:
                earned = 2;
                break;

            case 3:
                earned = 3;
                break;

            case 4:
                earned = 4;
                break;

            case 5:
                earned = 9;
                break;

            case 6:
                ItemManager.instance.AddAndSaveGems(1);
                SoundManager.instance.PlaySound("Coin get");
                break;

            default:
                break;
        }
        Debug.Log("id: " + item.id + " reward: " + earned);
        GamePoppeer.instance.BubblesPopped += earned;
        GamePoppeer.instance.UpdatePopText();
        SoundManager.instance.PlaySound("pop2");
    }
}
