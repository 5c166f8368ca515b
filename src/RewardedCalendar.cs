/*
 * Runs a daily login reward chain kept in PlayerPrefs as LastRewardLogin, today's midnight as an
 * invariant-culture string, and ChainDay, the last rewarded position from 1 to 30.
 * SetCurrentChainDay runs on enable and on resume: a first login starts the chain at 0, a return
 * on the same day does nothing, a return one day later locks the calendar and starts
 * PlayCalendarNewDayAnimation, and a gap of two or more days resets the chain. The animation and
 * DrawCalendar show days 1 to 16 on GridOne and later days on GridTwo, stamping earlier cells and
 * framing the current one with Border; only the animation pays coins or gems. CheckLocked and
 * CanExit, shared by these methods, keep the dialog open until a draw or the animation ends.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Globalization;
using Random = UnityEngine.Random;

public class RewardedCalendar : MonoBehaviour {

    public GameObject DailyRewardNode;
    public GameObject GridOne;
    public GameObject GridTwo;
    public GameObject Border;

    /// <summary>
    /// Static, so every instance shares it. During a check it first holds whole days since the
    /// stored midnight and is then replaced by the chain position; after a same-day return or a
    /// reset it keeps that day count until ShowCalendar reloads ChainDay.
    /// </summary>
    public static int CurrentChainDay = 0;

    private GridObject[] gridObjects;


    /// <summary>
    /// Cache behind lastDateTime; DateTime.MinValue means no login has been recorded, which
    /// SetCurrentChainDay treats as a first login.
    /// </summary>
    private DateTime _lastDateTime = DateTime.MinValue;

    private DateTime lastDateTime {

        get {
            if (_lastDateTime == DateTime.MinValue && PlayerPrefs.HasKey("LastRewardLogin")) {

                // The date is written and parsed in the invariant culture, so it reads the same
                // after the device locale changes.
                _lastDateTime = DateTime.Parse(PlayerPrefs.GetString("LastRewardLogin"), CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal); 

            }
            else if (PlayerPrefs.HasKey("LastRewardLogin")) {

                // When the key exists the string is parsed on every read, not only the first, so
                // the cache never outlives a newer saved date.
                _lastDateTime = DateTime.Parse(PlayerPrefs.GetString("LastRewardLogin"), CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);

            }
            // Without the key the cached value is returned, which stays MinValue until a first
            // login sets it.
            return _lastDateTime;
        }
        // The setter changes only the cache; while the key exists, the next read replaces it from
        // PlayerPrefs.
        set { 
            _lastDateTime = value;           
        }
    }

    /// <summary>
    /// CanExit gates ExitCalendar and turns true only when DrawCalendar or the animation finishes;
    /// CheckLocked is true while a reward animation is pending and blocks the day check, drawing
    /// here and closing with Escape.
    /// </summary>
    private bool CanExit = false;
    private bool CheckLocked = false;

    public void ShowCalendar() {

        // The node opens even without a saved ChainDay, but then nothing is drawn; while a reward
        // plays, its day is not saved yet and the animation draws it.
        DailyRewardNode.SetActive(true);        

        // With ChainDay 0, DrawCalendar shows GridOne but matches no cell, since the current index
        // is -1, so no cell is stamped or framed.
        if (PlayerPrefs.HasKey("ChainDay") && !CheckLocked) {
            
            CurrentChainDay = PlayerPrefs.GetInt("ChainDay");
            DrawCalendar();
        }

    }

    void OnApplicationPause(bool pauseStatus)
    {
        // Resuming runs the check again, so a day that turned over while the app was paused is
        // found without reopening the scene.
        if (!pauseStatus) {
            SetCurrentChainDay();
        }
    }

    void Update() {
        if (DailyRewardNode.activeInHierarchy) {
            // Escape closes the node without looking at CanExit, unlike ExitCalendar, but not
            // while a reward is pending.
            if (Input.GetKeyUp(KeyCode.Escape) && !CheckLocked)
            {
                DailyRewardNode.SetActive(false);
            }
        }

    }

    void OnEnable() {
        SetCurrentChainDay();
    }

    void OnDisable() {
        // A reward animation stops with the object and is unpaid; the next check runs it again.
        CheckLocked = false;
    }

    public void ExitCalendar() {
        // Until the first draw or animation finishes, the exit button does nothing.
        if (CanExit) {
            DailyRewardNode.SetActive(false);
            SoundManager.instance.PlaySound("tap2");
        }
    }

    private void SetCurrentChainDay() {
        // While a reward is pending nothing here runs, so an enable or resume during the animation
        // cannot start a second reward.
        if (!CheckLocked)
        {
            if (lastDateTime == DateTime.MinValue)
            {
                // A first login only starts the chain: ChainDay 0 and today's midnight are saved,
                // the cache is parsed back from the saved string, and no reward is paid.
                PlayerPrefs.SetInt("ChainDay", 0);
                CurrentChainDay = 0;

                PlayerPrefs.SetString("LastRewardLogin", new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0).ToString(CultureInfo.InvariantCulture));
                _lastDateTime = DateTime.Parse(PlayerPrefs.GetString("LastRewardLogin"), CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                Debug.Log("First Rewarded Login: " + _lastDateTime);

                GridOne.SetActive(true);
            }
            else {
                // Days counts whole days from the stored midnight. Example: stored midnight of the
                // 10th and now the 11th at 09:00 gives 33 hours and 1; the 12th at 00:30 gives
                // 48.5 hours and 2.
                TimeSpan span = DateTime.Now - lastDateTime;

                CurrentChainDay = span.Days;

                // A stored date of today means today's reward is already handled, and
                // CurrentChainDay is left at 0.
                if (lastDateTime == new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0))
                {
                    return;
                }
               

                // Day counts below 2 other than 1, such as a negative span after the clock was set
                // back before the stored date, change nothing.
                if (CurrentChainDay < 2 && lastDateTime != DateTime.MinValue)
                {
                    if (CurrentChainDay == 1)
                    {
                        // Locking here keeps later checks, ShowCalendar and Escape from
                        // interfering until the coroutine ends or the object is disabled.
                        CheckLocked = true;
                        CanExit = false;

                        CurrentChainDay = PlayerPrefs.GetInt("ChainDay") + 1;

                        // The chain runs over 30 days: a saved ChainDay of 30 gives 31 and wraps
                        // to 1, the first cell of GridOne.
                        if (CurrentChainDay > 30)
                        {
                            CurrentChainDay = 1;
                        }

                        Debug.Log("Giving Reward: " + lastDateTime + " , Chain: " + CurrentChainDay);
                        StartCoroutine(PlayCalendarNewDayAnimation());

                    }
                    else
                    {

                    }
                }
                else
                {
                    // Two or more days away: the chain restarts at 0 from today's midnight and no
                    // reward is paid today; a return the next day gives a span of 1 and chain day
                    // 1.
                    PlayerPrefs.SetString("LastRewardLogin", new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0).ToString(CultureInfo.InvariantCulture));
                    _lastDateTime = DateTime.Parse(PlayerPrefs.GetString("LastRewardLogin"), CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    PlayerPrefs.SetInt("ChainDay", 0);
                    Debug.Log("Lost Chain: " + CurrentChainDay);


                }

            }
        }
    }

    private IEnumerator PlayCalendarNewDayAnimation() {
        // After a half-second wait the node is opened and both grids hidden, so only the grid
        // chosen below shows.
        yield return new WaitForSeconds(0.5f);

        DailyRewardNode.SetActive(true);
        GridOne.SetActive(false);
        GridTwo.SetActive(false);

        // Days 1 to 16 map to GridOne cell day minus 1, so day 5 is cell 4; later days use
        // GridTwo.
        if (CurrentChainDay <= 16)
        {
            GridOne.SetActive(true);

            AnaliticsEvents.CallDailyReward(CurrentChainDay);

            gridObjects = GridOne.GetComponentsInChildren<GridObject>();
            // All stamps are cleared first, then each cell before today gets a stamp at a random
            // angle and today's cell gets the animated one.
            for (int i = 0; i < gridObjects.Length; i++)
            {
                gridObjects[i].StampImage.enabled = false;
            }


            for (int i = 0; i < gridObjects.Length; i++)
            {
                if (i == CurrentChainDay - 1)
                {
                    // Border is one object moved between cells; after reparenting, a zero local
                    // position centers it on the cell.
                    Border.SetActive(true);
                    Border.transform.SetParent(gridObjects[i].transform);
                    Border.transform.localPosition = Vector3.zero;
                    yield return new WaitForSeconds(1);
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));

                    // Only coin and gem cells pay; any other rewardType pays nothing, but the
                    // chain still advances.
                    if (gridObjects[i].rewardType == eRewardType.coin)
                    {
                        ItemManager.instance.AddCoins(gridObjects[i].RewardAmmount);
                    }
                    else if (gridObjects[i].rewardType == eRewardType.gem)
                    {
                        ItemManager.instance.AddAndSaveGems(gridObjects[i].RewardAmmount);
                    }
                    // The chain and the login day are saved with the reward, so a reward cut short
                    // is paid by the next check. The getter reads the saved string again.
                    PlayerPrefs.SetString("LastRewardLogin", new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0).ToString(CultureInfo.InvariantCulture));
                    PlayerPrefs.SetInt("ChainDay", CurrentChainDay);
                    SoundManager.instance.PlaySound("Coin get");

                    // A copy of the reward image is made at the same place and then hung under
                    // DailyRewardNode rather than the cell.
                    GameObject tempParticle = Instantiate(gridObjects[i].RewardImage.gameObject, gridObjects[i].RewardImage.transform.position, gridObjects[i].RewardImage.transform.rotation);
                    UnityEngine.UI.Image tempRend = tempParticle.GetComponent<UnityEngine.UI.Image>();


                    tempRend.transform.SetParent(gridObjects[i].RewardImage.transform.parent);
                    tempRend.transform.localScale = new Vector3(1, 1, 1);
                    tempRend.transform.parent = DailyRewardNode.transform;
                    tempRend.color = new Color(1f, 1f, 1f, 1f);
                    // Each fixed step adds 0.3 to the scale and takes 0.1 from alpha: 14 steps
                    // take the scale from 1 to 5.2, alpha drops to about 0 after 10, and it is
                    // then set to exactly 0 before the copy is destroyed.
                    while (tempRend.transform.localScale.x < 5)
                    {
                        tempRend.transform.localScale = new Vector3(tempRend.transform.localScale.x + 0.3f, tempRend.transform.localScale.x + 0.3f, tempRend.transform.localScale.x + 0.2f);
                        if (tempRend.color.a > 0)
                        {

                            tempRend.color = new Color(1f, 1f, 1f, tempRend.color.a - 0.1f);

                        }
                        yield return new WaitForFixedUpdate();
                    }

                    tempRend.color = new Color(1f, 1f, 1f, 0f);
                    Destroy(tempParticle);
                    yield return new WaitForSeconds(1);
                    // The stamp itself is reused for the landing effect: it starts at scale 5,
                    // fully transparent, and is moved under DailyRewardNode, where it stays after
                    // the animation.
                    tempRend = gridObjects[i].StampImage;

                    gridObjects[i].StampImage.enabled = true;
                    tempRend.transform.localScale = new Vector3(5, 5, 5);

                    tempRend.transform.parent = DailyRewardNode.transform;
                    tempRend.color = new Color(1f, 1f, 1f, 0f);

                    // Each fixed step takes 0.5 from the scale and adds 0.1 to alpha: 5, 4.5 and
                    // so on down to 1.0 in eight steps, after which the scale is set to 1.3.
                    while (tempRend.transform.localScale.x > 1.3f)
                    {
                        tempRend.transform.localScale = new Vector3(tempRend.transform.localScale.x - 0.5f, tempRend.transform.localScale.x - 0.5f, tempRend.transform.localScale.x - 0.5f);

                        if (tempRend.color.a < 1)
                        {

                            tempRend.color = new Color(1f, 1f, 1f, tempRend.color.a + 0.1f);

                        }

                        yield return new WaitForFixedUpdate();
                    }

                    tempRend.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                    // The node's pulse is narrowed to run from 0.1 below its original scale up to
                    // the original before it starts.
                    ScaleOnEnable scaleTemp = DailyRewardNode.GetComponent<ScaleOnEnable>();
                    scaleTemp.MaxScale = scaleTemp.OriginalScale;
                    scaleTemp.MinScale = scaleTemp.OriginalScale - 0.1f;
                    scaleTemp.RunScaleAnimation();
                    SoundManager.instance.PlaySound("Poof");
                    DailyRewardNode.GetComponent<ScaleOnEnable>().RunScaleAnimation();

                }
                else if (i < CurrentChainDay - 1)
                {
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));
                    gridObjects[i].StampImage.enabled = true;
                }
            }


        }
        else {

            GridTwo.SetActive(true);


            AnaliticsEvents.CallDailyReward(CurrentChainDay);

            gridObjects = GridTwo.GetComponentsInChildren<GridObject>();
            for (int i = 0; i < gridObjects.Length; i++)
            {
                gridObjects[i].StampImage.enabled = false;
            }


            for (int i = 0; i < gridObjects.Length; i++)
            {
                // GridTwo mirrors the first branch with an offset of 17: day 17 is cell 0 and day
                // 30 is cell 13.
                if (i == CurrentChainDay - 17)
                {
                    Border.SetActive(true);
                    Border.transform.SetParent(gridObjects[i].transform);
                    Border.transform.localPosition = Vector3.zero;
                    yield return new WaitForSeconds(1);
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));

                    if (gridObjects[i].rewardType == eRewardType.coin)
                    {
                        ItemManager.instance.AddCoins(gridObjects[i].RewardAmmount);
                    }
                    else if (gridObjects[i].rewardType == eRewardType.gem)
                    {
                        ItemManager.instance.AddAndSaveGems(gridObjects[i].RewardAmmount);
                    }
                    PlayerPrefs.SetString("LastRewardLogin", new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0).ToString(CultureInfo.InvariantCulture));
                    PlayerPrefs.SetInt("ChainDay", CurrentChainDay);
                    SoundManager.instance.PlaySound("Coin get");

                    GameObject tempParticle = Instantiate(gridObjects[i].RewardImage.gameObject, gridObjects[i].RewardImage.transform.position, gridObjects[i].RewardImage.transform.rotation);
                    UnityEngine.UI.Image tempRend = tempParticle.GetComponent<UnityEngine.UI.Image>();


                    tempRend.transform.SetParent(gridObjects[i].RewardImage.transform.parent);
                    tempRend.transform.localScale = new Vector3(1, 1, 1);
                    tempRend.transform.parent = DailyRewardNode.transform;
                    tempRend.color = new Color(1f, 1f, 1f, 1f);
                    while (tempRend.transform.localScale.x < 5)
                    {
                        tempRend.transform.localScale = new Vector3(tempRend.transform.localScale.x + 0.3f, tempRend.transform.localScale.x + 0.3f, tempRend.transform.localScale.x + 0.2f);
                        if (tempRend.color.a > 0)
                        {

                            tempRend.color = new Color(1f, 1f, 1f, tempRend.color.a - 0.1f);

                        }
                        yield return new WaitForFixedUpdate();
                    }

                    tempRend.color = new Color(1f, 1f, 1f, 0f);
                    Destroy(tempParticle);
                    yield return new WaitForSeconds(1);
                    tempRend = gridObjects[i].StampImage;

                    gridObjects[i].StampImage.enabled = true;
                    tempRend.transform.localScale = new Vector3(5, 5, 5);

                    tempRend.transform.parent = DailyRewardNode.transform;
                    tempRend.color = new Color(1f, 1f, 1f, 0f);

                    while (tempRend.transform.localScale.x > 1.3f)
                    {
                        tempRend.transform.localScale = new Vector3(tempRend.transform.localScale.x - 0.5f, tempRend.transform.localScale.x - 0.5f, tempRend.transform.localScale.x - 0.5f);

                        if (tempRend.color.a < 1)
                        {

                            tempRend.color = new Color(1f, 1f, 1f, tempRend.color.a + 0.1f);

                        }

                        yield return new WaitForFixedUpdate();
                    }

                    tempRend.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                    ScaleOnEnable scaleTemp = DailyRewardNode.GetComponent<ScaleOnEnable>();
                    scaleTemp.MaxScale = scaleTemp.OriginalScale;
                    scaleTemp.MinScale = scaleTemp.OriginalScale - 0.1f;
                    scaleTemp.RunScaleAnimation();
                    SoundManager.instance.PlaySound("Poof");
                    DailyRewardNode.GetComponent<ScaleOnEnable>().RunScaleAnimation();

                }
                else if (i < CurrentChainDay - 17)
                {
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));
                    gridObjects[i].StampImage.enabled = true;
                }
            }



        }

        // Reached only when the coroutine runs to the end; if the object is disabled midway,
        // OnDisable unlocks the checks and Escape, and exit stays off.
        CheckLocked = false;
        CanExit = true;        

    }

    /// <summary>
    /// Redraws the saved chain without paying or animating, using the same grid choice and cell
    /// index as the animation, with today's cell framed and stamped at once.
    /// </summary>
    private void DrawCalendar() {
        DailyRewardNode.SetActive(true);
        GridOne.SetActive(false);
        GridTwo.SetActive(false);

        // Example: ChainDay 20 shows GridTwo, stamps cells 0 to 2 and frames cell 3.
        if (CurrentChainDay <= 16)
        {
            GridOne.SetActive(true);
            gridObjects = GridOne.GetComponentsInChildren<GridObject>();
            for (int i = 0; i < gridObjects.Length; i++) {
                gridObjects[i].StampImage.enabled = false;
            }

            for (int i = 0; i < gridObjects.Length; i++) {
                if (i == CurrentChainDay - 1)
                {
                    Border.SetActive(true);
                    Border.transform.SetParent(gridObjects[i].transform);
                    Border.transform.localPosition = Vector3.zero;
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));
                    gridObjects[i].StampImage.enabled = true;
                }
                else if (i < CurrentChainDay - 1)
                {
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));
                    gridObjects[i].StampImage.enabled = true;
                }
            }
        }
        else {
            GridTwo.SetActive(true);
            gridObjects = GridTwo.GetComponentsInChildren<GridObject>();
            for (int i = 0; i < gridObjects.Length; i++) {
                gridObjects[i].StampImage.enabled = false;
            }

            for (int i = 0; i < gridObjects.Length; i++) {
                if (i == CurrentChainDay - 17)
                {
                    Border.SetActive(true);
                    Border.transform.SetParent(gridObjects[i].transform);
                    Border.transform.localPosition = Vector3.zero;
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));
                    gridObjects[i].StampImage.enabled = true;
                }
                else if (i < CurrentChainDay - 17)
                {
                    gridObjects[i].StampImage.GetComponent<RectTransform>().eulerAngles = new Vector3(0, 0, Random.Range(-90, 90));
                    gridObjects[i].StampImage.enabled = true;
                }
            }

        }

        // Drawing ends the lock and enables the exit button.
        CheckLocked = false;
        CanExit = true; 
    }

}
