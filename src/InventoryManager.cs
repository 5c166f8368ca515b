/*
 * Runs the main game screen's UI as a single scene object that other code reaches through the
 * static instance. Start subscribes to the ItemManager's coin, gem, mood and game-over events, so
 * those labels and banners update on their own. The panels (selector, catalogue, shop, settings,
 * room selector) share the isOpen flag and ForceClose, and Update closes them on a tap outside the
 * UI or on Escape. Coroutines run the room fade, the timed feeding and petting sessions,
 * screenshot sharing behind a storage permission request, and a repeating check that lights a
 * notification per room. EnableX/DisableX pairs stop any running routine before starting a new
 * one.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Google2u;
using AndroidNative;

public class InventoryManager : MonoBehaviour
{
    /// <summary>
    /// Remaining treat during a feeding session. CatFeddingRoutine resets it to 1 and drains it
    /// toward zero; crossing 0.7, 0.4 and 0 swaps the food sprite and grants happiness.
    /// </summary>
    private float foodValue = 1.0f;
    /// <summary>
    /// Localized rows, one of which is picked at random as the default share message. Random.Range
    /// with int bounds excludes the maximum, so every entry can be picked.
    /// </summary>
    private Google2u.Sheet1.rowIds[] ShareMessages = new Google2u.Sheet1.rowIds[] { Google2u.Sheet1.rowIds.Sharing_Text_1, Google2u.Sheet1.rowIds.Sharing_Text_2 };
    /// <summary>
    /// Static, so it is shared by every instance and survives scene reloads. BuyRandomCatSkin
    /// clears it and DisableBuyRandom sets it back.
    /// </summary>
    public static bool canBuy = true;

    [SerializeField]
    private List<Image> ItemRenderers;

    [SerializeField]
    private List<Image> CatRenderers;

    private ItemManager itemManager;
    public GameObject Inventory;
    public GameObject Selector;
    public GameObject Shop;
    public GameObject Settings;
    public GameObject Hand;
    public GameObject Boutique;

    public GameObject HandTutorialText;
    public GameObject FoodTutorialText;
    public GameObject WatchAnAdBanner;
    public GameObject GameOverBanner;
    public GameObject GameOverSkinBanner;

    public SpriteRenderer Food;
    public Image bgInventoryRenderer;
    public Color CatalogueBgSprite;
    public Color ItemBgSprite;
    public Sprite BookClosedSprite;
    public Sprite BookOpenSprite;
    public Image Book;
    public Image BuyRandomButton;
    public Text CoinText;
    public Text GemText;
    public int CoinPrice;
    public Text TopPageText;
    public Image MoodSlider;
    public Image MoodSprite;
    public Text MoodText;
    public ScaleOnEnable MoodScale;
    private GameObject CatalogueMirrors;
    private GameObject ItemMirrors;

    private bool isOpen = false;

    /// <summary>
    /// Assigned in Start, so code that reads it before this object's Start has run sees null.
    /// </summary>
    public static InventoryManager instance;

    public Text CatNameText;

    public GameObject LuckyParticles;
    public QuestionBox questionBox;

    public GameObject NewCatShare;
    public GameObject BlackBG;

    //BUBBLES
    public GameObject ItemBubblesNode;
    public GameObject CatBubblesNode;

    public RectTransform PositionBubblesNode;
    public Image[] PositionItemBubbles;
    public Image[] PositionCatBubbles;

    private Image[] PositionBubbles;
    public Color ItemBubbleColor;
    public Color CatBubbleColor;
    /// <summary>
    /// Index of the bubble currently painted white. It is shared by the item and cat bubble arrays,
    /// so PaintPositionBubble bounds-checks it against whichever array is active.
    /// </summary>
    private int OldBubbleIndex = 0;

    public GameObject WelcomeRoomBanner;
    public GameObject SelectorTutorial;

    public Text CatPriceText;

    public RawImage LoadOverlay;

    /// <summary>
    /// True while a fade coroutine runs. LoadRoom and FadeInRoom do nothing while it is set, so a
    /// second fade cannot start on top of the first.
    /// </summary>
    private bool OnLoad = false;
    public GameObject[] forceCloseItems;

    private IEnumerator catPetRoutine;

    /// <summary>
    /// Chooses whether the catalogue shows items or cat skins. It drives the bubble set, the grid
    /// colours and the ratio text in EnableCollectorWindow.
    /// </summary>
    public InventoryType currentType;
    public Text ShareRewardLabel;
    //reward

    public InventoryScrollChunk[] InventoryDragManager;
    public Color ItemGridBG;
    public Color CatGridBG;
    public RectTransform InventoryNode;

    /// <summary>
    /// Handle to the running feeding coroutine, kept so DisableCatFedding can stop that exact
    /// instance.
    /// </summary>
    private IEnumerator catFeddingRoutine;

    /// <summary>
    /// Set by GenericPostSocialImage from the current permission state, and possibly set later by
    /// the permission callback. Only when it is true is the screen captured and shared.
    /// </summary>
    private bool hasWritePermission;
    private bool Continue = false;

    public GameObject ShareUI;

    public GameObject RoomSelector;

    public GameObject GameUI;

    /// <summary>
    /// Raised by BuyLuck with the fixed luck as a whole percentage. For example, a fixed luck of
    /// 0.237 is sent as 24.
    /// </summary>
    public static event System.Action<int> UpdateLuckEvent;

    public HiResCreenShots CompleteScreenShotCamera;
    public Image Flash;

    public NewCatShare newCatShare;

    public GamePoppeer gamePopper;

    public void EnableBoutique()
    {
        // Closes every other panel first, so the boutique opens over a clean screen.
        ForceClose();
        AnaliticsEvents.OpenBoutiqueEvent();
        Boutique.SetActive(true);
    }

    void Start()
    {
        // Start both publishes the singleton and wires the ItemManager events. It requires an
        // ItemManager in the scene, because FindObjectOfType returns null otherwise and the
        // subscriptions would then throw.
        instance = this;
        itemManager = FindObjectOfType<ItemManager>();
        itemManager.CoinsChanged += UpdateCoinText;
        itemManager.GemsChanged += UpdateGemText;
        itemManager.UpdateHappyData += UpdateMoodBar;
        itemManager.GameOverEvent += CallGameOver;
    }

    public void LoadRoom(int iRoomToLoad)
    {
        if (!OnLoad)
        {
            StartCoroutine(LoadRoomFadeOut(iRoomToLoad));
        }
    }

    public void FadeInRoom()
    {
        if (!OnLoad)
        {
            StartCoroutine(LoadRoomFadeIn());
        }
    }

    /// <summary>
    /// Starts from a fully opaque overlay and lowers alpha by 0.05 each fixed step, about 20 steps,
    /// then pins it to exactly 0 and hides the overlay. The pin matters because repeated float
    /// subtraction can stop just below zero.
    /// </summary>
    private IEnumerator LoadRoomFadeIn()
    {
        OnLoad = true;

        LoadOverlay.gameObject.SetActive(true);
        LoadOverlay.color = new Color(LoadOverlay.color.r, LoadOverlay.color.g, LoadOverlay.color.b, 1.0f);

        if (GamePoppeer.instance != null)
        {
            // Refreshes the mini-game button while the overlay still hides the room.
            GamePoppeer.instance.UpdateMiniGameButton();
        }

        while (LoadOverlay.color.a > 0)
        {
            LoadOverlay.color = new Color(LoadOverlay.color.r, LoadOverlay.color.g, LoadOverlay.color.b, LoadOverlay.color.a - 0.05f);
            yield return new WaitForFixedUpdate();
        }

        LoadOverlay.color = new Color(LoadOverlay.color.r, LoadOverlay.color.g, LoadOverlay.color.b, 0.0f);
        OnLoad = false;
        LoadOverlay.gameObject.SetActive(false);
    }

    /// <summary>
    /// Raises the overlay alpha to opaque in 0.05 steps, loads the room behind it, waits 1.3 s and
    /// fades back in.
    /// </summary>
    private IEnumerator LoadRoomFadeOut(int iRoomToLoad)
    {
        OnLoad = true;

        LoadOverlay.gameObject.SetActive(true);
        LoadOverlay.color = new Color(LoadOverlay.color.r, LoadOverlay.color.g, LoadOverlay.color.b, 0.0f);

        while (LoadOverlay.color.a < 1)
        {
            LoadOverlay.color = new Color(LoadOverlay.color.r, LoadOverlay.color.g, LoadOverlay.color.b, LoadOverlay.color.a + 0.05f);
            yield return new WaitForFixedUpdate();
        }

        LoadOverlay.color = new Color(LoadOverlay.color.r, LoadOverlay.color.g, LoadOverlay.color.b, 1.0f);

        // The room loads only once the overlay is fully opaque, so the switch is never visible.
        RoomData.LoadRoom(iRoomToLoad);

        // Cleared before FadeInRoom is called, because FadeInRoom's own guard would skip the
        // fade-in while OnLoad is still true.
        OnLoad = false;
        yield return new WaitForSeconds(1.3f);
        FadeInRoom();
    }

    /// <summary>
    /// The count argument is not used; any call shows the banner.
    /// </summary>
    public void CallGameOverSkin(int count)
    {
        GameOverSkinBanner.SetActive(true);
    }

    public void CallGameOver(int count)
    {
        GameOverBanner.SetActive(true);
    }

    public void UpdateCatTextLabel(string name)
    {
        if (CatNameText != null)
        {
            CatNameText.text = name;
        }
        else
        {
            Debug.Log("Missing Cat name Text");
            Debug.Break();
        }
    }

    /// <summary>
    /// Value is a 0..1 fill fraction. Each threshold is strict, so exactly 0.9 picks mood index 3,
    /// not 4. The label truncates, so 0.999 reads "99%" and 0.75 reads "75%" with mood index 3.
    /// </summary>
    public void UpdateMoodBar(float Value)
    {
        MoodSlider.fillAmount = Value;
        MoodScale.RunScaleAnimation();
        if (Value > 0.9f)
        {
            MoodSprite.sprite = SpriteManager.instance.GetMoodAtIndex(4);
        }
        else if (Value > 0.7f)
        {
            MoodSprite.sprite = SpriteManager.instance.GetMoodAtIndex(3);
        }
        else if (Value > 0.5f)
        {
            MoodSprite.sprite = SpriteManager.instance.GetMoodAtIndex(2);
        }
        else if (Value > 0.2f)
        {
            MoodSprite.sprite = SpriteManager.instance.GetMoodAtIndex(1);
        }
        else
        {
            MoodSprite.sprite = SpriteManager.instance.GetMoodAtIndex(0);
        }
        MoodText.text = ((int)(Value * 100)).ToString() + "%";
    }

    /// <summary>
    /// Spends one coin for one luck point and does nothing when coins are 0. The event carries the
    /// new total, so listeners do not need to query ItemManager.
    /// </summary>
    public void BuyLuck()
    {
        if (ItemManager.instance.GetCoins() > 0)
        {
            ItemManager.instance.UseCoins(1);
            ItemManager.instance.AddLuck(1);
            if (UpdateLuckEvent != null)
                UpdateLuckEvent(Mathf.RoundToInt(ItemManager.instance.GetFixedLuck() * 100));
            // Turning the object off and then on makes its enable-time effects run again, even
            // when it was already showing.
            LuckyParticles.SetActive(false);
            LuckyParticles.SetActive(true);
            SoundManager.instance.PlaySound("Lucky");
        }
    }

    private void UpdateBuyRandomButton()
    {
    }

    /// <summary>
    /// The label must match the coin amounts that GenericPostSocialImage grants for the same level
    /// IDs: level 0 is 50, level 1 is 65, level 3 is 90 and any other level is 80. Change both
    /// places together.
    /// </summary>
    public void EnableNewCatShare()
    {
        if (RoomData.LevelID != 0)
        {
            if (RoomData.LevelID == 1)
            {
                ShareRewardLabel.text = "65";
            }
            else if (RoomData.LevelID == 3)
            {
                ShareRewardLabel.text = "90";
            }
            else
            {
                ShareRewardLabel.text = "80";
            }
        }
        else
        {
            ShareRewardLabel.text = "50";
        }

        if (Cat.maincat.FakeCat != null && Cat.maincat.FakeCat.gameObject.activeInHierarchy)
        {
            NewCatShare.gameObject.SetActive(true);
            NewCatShare.GetComponent<NewCatShare>().EnableCatShare(Cat.maincat.FakeCat.sprite);
        }
        else
        {
            NewCatShare.gameObject.SetActive(true);
            NewCatShare.GetComponent<NewCatShare>().EnableCatShare(Cat.maincat.GetComponent<SpriteRenderer>().sprite);
        }
    }

    /// <summary>
    /// Toggles the shop. Opening it closes everything else, hides the room selector and opens the
    /// book icon; closing it only hides the shop and resets the book.
    /// </summary>
    public void EnableShop()
    {
        if (!Shop.activeInHierarchy)
        {
            ForceClose();
            Shop.SetActive(true);
            if (RoomSelector.activeInHierarchy)
            {
                RoomSelector.SetActive(false);
            }
            AnaliticsEvents.OpenShop();
            Book.sprite = BookOpenSprite;
        }
        else
        {
            Shop.SetActive(false);
            Book.sprite = BookClosedSprite;
        }
    }

    public void EnableSettings()
    {
        ForceClose();
        Settings.SetActive(true);
        Book.sprite = BookOpenSprite;
    }

    public void DisableShop()
    {
        Shop.SetActive(false);
    }
    public void BuyRandomCatSkin()
    {
        // Both conditions are needed. A player with enough gems still cannot buy while the 1.7 s
        // cooldown is running.
        if (itemManager.CanBuyWGems(RoomData.CatPrice) && canBuy)
        {
            PlayerPrefs.SetInt("lockgemui", 1);
            // canBuy is static, and it blocks repeat purchases, a tap meanwhile doing nothing, until
            // DisableBuyRandom restores it 1.7 s later.
            canBuy = false;
            itemManager.UseAndSaveGems(RoomData.CatPrice);
            ForceClose();

            // In both branches the cooldown starts first. The order of the skin-bought trigger and
            // the hide call depends on whether the cat is wandering.
            if (Cat.maincat.currentState == eCatState.Wander)
            {
                StartCoroutine(DisableBuyRandom());
                Cat.maincat.TriggerCatSkinBought();
                Cat.maincat.HideAndChange();
            }
            else
            {
                StartCoroutine(DisableBuyRandom());
                Cat.maincat.HideChangeHide();
                Cat.maincat.TriggerCatSkinBought();
            }
        }
        else if (canBuy)
        {
            if (BannerManagger.instance != null)
            {
                BannerManagger.instance.TryShowAdBanner();
            }
            EnableShop();
        }
    }

    /// <summary>
    /// Dims the random-buy button to half alpha for the cooldown, then restores full alpha and
    /// re-enables buying.
    /// </summary>
    private IEnumerator DisableBuyRandom()
    {
        BuyRandomButton.color = new Color(BuyRandomButton.color.r, BuyRandomButton.color.g, BuyRandomButton.color.b, 0.5f);
        yield return new WaitForSeconds(1.70f);
        canBuy = true;
        BuyRandomButton.color = new Color(BuyRandomButton.color.r, BuyRandomButton.color.g, BuyRandomButton.color.b, 1.0f);
        UpdateBuyRandomButton();
    }

    void UpdateCoinText(int iCoins)
    {
        CoinText.text = iCoins.ToString();
        UpdateBuyRandomButton();
    }

    void UpdateGemText(int iGems)
    {
        GemText.text = iGems.ToString();
    }

    void Update()
    {
        // The Android back button arrives as Escape, so back presses go through BackButtonCall.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            BackButtonCall();
        }

        // A press that lands outside any UI closes the open selector, shop or settings. The
        // no-argument pointer check covers the mouse, and touches need their fingerId, so every
        // active touch is checked before closing.
        if (isOpen) {
            if (Input.GetMouseButtonDown(0))
            {
                if (EventSystem.current.IsPointerOverGameObject())
                {
                    return;
                }

                foreach (var touch in Input.touches)
                {
                    if (EventSystem.current.IsPointerOverGameObject(touch.fingerId))
                    {
                        return;
                    }
                }
   
                ForceClose();
            }
        }
        else
        {
            if (Shop.activeInHierarchy || Settings.activeInHierarchy)
            {
                if (Input.GetMouseButtonDown(0))
                {
                    if (EventSystem.current.IsPointerOverGameObject())
                    {
                        return;
                    }

                    foreach (var touch in Input.touches)
                    {
                        if (EventSystem.current.IsPointerOverGameObject(touch.fingerId))
                        {
                            return;
                        }
                    }

                    ForceClose();
                }
            }
        }
    }

    /// <summary>
    /// Hides every main panel and each object in forceCloseItems, resets the book icon and clears
    /// isOpen. Many open actions call it first so that only one panel is shown at a time.
    /// </summary>
    public void ForceClose()
    {
        Shop.SetActive(false);
        Settings.SetActive(false);
        Selector.SetActive(false);
        Inventory.SetActive(false);
        SceneNameManager.instance.DisableUI(0f);
        Book.sprite = BookClosedSprite;

        for (int i=0; i<forceCloseItems.Length; i++)
        {
            forceCloseItems[i].SetActive(false);
        }

        isOpen = false;
    }

    /// <summary>
    /// Toggles the type selector. isOpen tracks only this selector, and Update and BackButtonCall
    /// use it to decide what to close.
    /// </summary>
    public void EnableSelectorButtons()
    {
        if (!Selector.activeInHierarchy)
        {
            RoomSelector.SetActive(false);
            AnaliticsEvents.InventoryEvent();
            Selector.SetActive(true);
            SoundManager.instance.PlaySound("pop2");
            Inventory.SetActive(false);
            Shop.SetActive(false);
            Settings.SetActive(false);
            Book.sprite = BookOpenSprite;
            isOpen = true;
        }
        else
        {
            SoundManager.instance.PlaySound("pop2");
            Selector.SetActive(false);
            Book.sprite = BookClosedSprite;
            isOpen = false;
        }
    }

    public void OpenCollectorById(int Id)
    {
        // Id is cast to the enum unchecked, so callers must pass a valid InventoryType value.
        currentType = (InventoryType)Id;
        Selector.SetActive(false);
        EnableCollectorWindow();
    }

    public void EnableCollectorWindow()
    {
        Book.sprite = BookOpenSprite;

        // This toggles: a second call while the inventory is open closes it and sets the book
        // back to closed.
        if (!Inventory.activeInHierarchy)
        {
            SoundManager.instance.PlaySound("pop2");
            Inventory.SetActive(true);
            AnaliticsEvents.CatalogEvent();

            // Each branch tints the grid chunks and switches their type, and shows the owned/total
            // ratio. For example, a ratio of 12 and 40 prints "12/40", since whole floats format
            // without decimals.
            if (currentType == InventoryType.items)
            {
                ResetPaintBubbles();
                for (int i = 0; i < InventoryDragManager.Length; i++)
                {
                    InventoryDragManager[i].mImage.color = ItemGridBG;
                    InventoryDragManager[i].UpdateInventoryType(true);
                }

                KeyValuePair<float, float> itemRatio = itemManager.GetItemRatio();
                TopPageText.text = itemRatio.Key + "/" + itemRatio.Value;

                bgInventoryRenderer.color = ItemBgSprite;
                // GetComponentsInChildren also returns the Image on bgInventoryRenderer itself, so
                // the whole background hierarchy gets the same tint.
                Image[] images = bgInventoryRenderer.GetComponentsInChildren<Image>();
                for (int i = 0; i < images.Length; i++)
                {
                    images[i].color = ItemBgSprite;
                }
            }
            else
            {
                ResetPaintBubbles();
                for (int i = 0; i < InventoryDragManager.Length; i++)
                {
                    InventoryDragManager[i].mImage.color = CatGridBG;
                    InventoryDragManager[i].UpdateInventoryType(false);
                }
                KeyValuePair<float, float> catRatio = itemManager.GetSkinRatio();
                TopPageText.text = catRatio.Key + "/" + catRatio.Value;

                bgInventoryRenderer.color = CatalogueBgSprite;
                Image[] images = bgInventoryRenderer.GetComponentsInChildren<Image>();
                for (int i=0; i<images.Length; i++)
                {
                    images[i].color = CatalogueBgSprite;
                }
            }
        }
        else
        {
            Inventory.SetActive(false);
            Book.sprite = BookClosedSprite;
            isOpen = false;
        }
    }

    /// <summary>
    /// Selects the bubble node and array that match currentType. Both ResetPaintBubbles and
    /// PaintPositionBubble call it, so PositionBubbles always follows the current type.
    /// </summary>
    private void InitBubbles()
    {
        if (currentType == InventoryType.items)
        {
            ItemBubblesNode.SetActive(true);
            CatBubblesNode.SetActive(false);
            PositionBubbles = PositionItemBubbles;
        }
        else
        {
            ItemBubblesNode.SetActive(false);
            CatBubblesNode.SetActive(true);
            PositionBubbles = PositionCatBubbles;
        }
    }

    private Color GetCurrentBubbleColor()
    {
        return (currentType == InventoryType.items) ? ItemBubbleColor : CatBubbleColor;
    }

    /// <summary>
    /// Paints every bubble in the type's base colour, then highlights bubble 0 and resets the page
    /// indicator to the first page.
    /// </summary>
    private void ResetPaintBubbles()
    {
        InitBubbles();
        for (int i=0; i<PositionBubbles.Length; i++)
        {
            if (PositionBubbles[i] != null)
            {
                PositionBubbles[i].color = GetCurrentBubbleColor();
            }
        }
        PaintPositionBubble(0);
    }

    /// <summary>
    /// An index past the array, or pointing at a null slot, is ignored. Otherwise the previous
    /// bubble returns to the base colour and the new one turns white.
    /// </summary>
    public void PaintPositionBubble(int NewBubbleIndex)
    {
        InitBubbles();
        if (NewBubbleIndex < PositionBubbles.Length)
        {
            if (PositionBubbles[NewBubbleIndex] != null)
            {
                if (OldBubbleIndex < PositionBubbles.Length)
                {
                    if (PositionBubbles[OldBubbleIndex] != null)
                    {
                        PositionBubbles[OldBubbleIndex].color = GetCurrentBubbleColor();
                    }
                }
                OldBubbleIndex = NewBubbleIndex;
                PositionBubbles[NewBubbleIndex].color = Color.white;
                SoundManager.instance.PlaySound("pop2");
            }
        }
    }

    /// <summary>
    /// Expects PositionBubbles to have been chosen by an earlier ResetPaintBubbles or
    /// PaintPositionBubble, with no null entries. Indices 0 through MaxBubbles stay active, so
    /// MaxBubbles + 1 bubbles are shown.
    /// </summary>
    public void FixUnusedBubbles(int MaxBubbles)
    {
        for (int i=0; i<PositionBubbles.Length; i++)
        {
            if (i > MaxBubbles)
            {
                if (PositionBubbles[i].gameObject.activeInHierarchy)
                {
                    PositionBubbles[i].gameObject.SetActive(false);
                }
            }
            else
            {
                if (!PositionBubbles[i].gameObject.activeInHierarchy)
                {
                    PositionBubbles[i].gameObject.SetActive(true);
                }
            }
        }

        //fix position
        if (MaxBubbles % 2 == 0)
        {
            PositionBubblesNode.localPosition = new Vector3(-11.2f, PositionBubblesNode.localPosition.y, PositionBubblesNode.localPosition.z);
        }
        else
        {
            PositionBubblesNode.localPosition = new Vector3(70 - (10.75f * ((MaxBubbles + 1) / 2)), PositionBubblesNode.localPosition.y, PositionBubblesNode.localPosition.z);
        }
    }

    /// <summary>
    /// Stops any running feeding routine and undoes what it set: the tutorial text, the cat's feed
    /// flag, the camera drag lock and the food sprite and object.
    /// </summary>
    public void DisableCatFedding()
    {
        if (catFeddingRoutine != null)
        {
            StopCoroutine(catFeddingRoutine);
            catFeddingRoutine = null;
        }
        FoodTutorialText.SetActive(false);
        Cat.maincat.onFeed = false;
        Camera.main.GetComponent<CameraDrag>().locked = false;
        Food.sprite = SpriteManager.instance.Empty;
        Cat.maincat.ResetPetting();
        Food.gameObject.SetActive(false);
    }

    /// <summary>
    /// Calling DisableCatFedding first makes sure only one feeding routine runs at a time. The
    /// FOODTUT key means the tutorial text appears only on the first feed ever.
    /// </summary>
    public void EnableCatFedding()
    {
        AnaliticsEvents.FeedCatEvent();

        SoundManager.instance.PlaySound("pop2");
        DisableCatFedding();
        if (!PlayerPrefs.HasKey("FOODTUT"))
        {
            FoodTutorialText.SetActive(true);
            PlayerPrefs.SetInt("FOODTUT", 1);
        }
        catFeddingRoutine = CatFeddingRoutine();
        StartCoroutine(catFeddingRoutine);
    }
    /// <summary>
    /// Locks camera drag and puts the cat into feed mode. After a 0.25 s delay it gives the player
    /// a 7 s window, tracked with timeSinceLevelLoad, in which the food follows the held pointer at
    /// z = 10.
    /// </summary>
    private IEnumerator CatFeddingRoutine()
    {
        foodValue = 1.0f;
        Cat.maincat.DisableTravelMenu();
        Camera.main.GetComponent<CameraDrag>().locked = true;
        Cat.maincat.onFeed = true;
        Food.sprite = SpriteManager.instance.FullFood;

        yield return new WaitForSeconds(0.25f);

        float TimeLimit = Time.timeSinceLevelLoad + 7.0f;

        Food.gameObject.SetActive(true);
        Food.transform.position = Camera.main.transform.position;
        Food.transform.position = new Vector3(Food.transform.position.x, Food.transform.position.y, 10.0f);

        while (Time.timeSinceLevelLoad < TimeLimit)
        {
            if (Input.GetMouseButton(0))
            {
                Food.transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				Food.transform.position = new Vector3(Food.transform.position.x, Food.transform.position.y, 10.0f);
            }
            else
            {
                // Releasing clears the cat's feeding flag, so the drain below stops until
                // something sets it again.
                Cat.maincat.feeding = false;
            }

            // The thresholds are checked from emptiest up, so one frame can award only one stage.
            // Comparing the sprite makes sure each stage pays out once.
            if (foodValue < 0.0f)
            {
                if (Food.sprite != SpriteManager.instance.Empty)
                {
                    Food.sprite = SpriteManager.instance.Empty;
                    SoundManager.instance.PlaySound("Eat Treat");
                    // With int bounds, Random.Range excludes the maximum: this stage grants 8–12
                    // happiness, the 0.4 stage 8–14 and the 0.7 stage 15–19.
                    ItemManager.instance.AddHappiness(Random.Range(8, 13));
                    Vector3 ParticleNode = new Vector3(Cat.maincat.transform.position.x, Cat.maincat.transform.position.y + 1.5f, Cat.maincat.transform.position.z);
                    SpriteManager.instance.RunHearthParticle(ParticleNode);
                }
                // An empty treat ends the session early and jumps to the same cleanup as a
                // timeout.
                break;
            }
            else if (foodValue < 0.4f)
            {
                if (Food.sprite != SpriteManager.instance.PoorFood)
                {
                    Food.sprite = SpriteManager.instance.PoorFood;
                    SoundManager.instance.PlaySound("Eat Treat");
                    ItemManager.instance.AddHappiness(Random.Range(8, 15));
                    Vector3 ParticleNode = new Vector3(Cat.maincat.transform.position.x, Cat.maincat.transform.position.y + 1.5f, Cat.maincat.transform.position.z);
                    SpriteManager.instance.RunHearthParticle(ParticleNode);
                }
            }
            else if (foodValue < 0.7f)
            {
                if (Food.sprite != SpriteManager.instance.HalfFood)
                {
                    Food.sprite = SpriteManager.instance.HalfFood;
                    SoundManager.instance.PlaySound("Eat Treat");
                    ItemManager.instance.AddHappiness(Random.Range(15, 20));
                    Vector3 ParticleNode = new Vector3(Cat.maincat.transform.position.x, Cat.maincat.transform.position.y + 1.5f, Cat.maincat.transform.position.z);
                    SpriteManager.instance.RunHearthParticle(ParticleNode);
                }
            }

            if (Cat.maincat.feeding)
            {
                // The treat drains 0.5 per second of feeding, starting from 1.0. It crosses 0.7
                // after 0.6 s, 0.4 after 1.2 s and 0 after 2 s.
                foodValue = foodValue - (0.5f * Time.deltaTime);
            }

            yield return null;
        }

        FoodTutorialText.SetActive(false);
        Cat.maincat.onFeed = false;
        Camera.main.GetComponent<CameraDrag>().locked = false;
        Food.sprite = SpriteManager.instance.Empty;
        Cat.maincat.ResetPetting();
        Food.gameObject.SetActive(false);
        yield return null;
    }

    /// <summary>
    /// Mirrors DisableCatFedding for petting: it stops the routine and clears the purr flag, the
    /// camera lock, the tutorial text and the hand.
    /// </summary>
    public void DisableCatPetting()
    {
        if (catPetRoutine != null)
        {
            StopCoroutine(catPetRoutine);
            catPetRoutine = null;
        }
        Cat.maincat.onPurr = false;
        Camera.main.GetComponent<CameraDrag>().locked = false;
        HandTutorialText.SetActive(false);
        Cat.maincat.ResetPetting();
        Hand.SetActive(false);
    }

    /// <summary>
    /// DisableCatPetting runs first so that only one petting routine is active. The PETTUT key
    /// shows the hand tutorial only once.
    /// </summary>
    public void EnableCatPetting()
    {
        AnaliticsEvents.PetCatEvent();

        SoundManager.instance.PlaySound("pop2");
        DisableCatPetting();
        if (!PlayerPrefs.HasKey("PETTUT"))
        {
            HandTutorialText.SetActive(true);
            PlayerPrefs.SetInt("PETTUT", 1);
        }

        catPetRoutine = CatPettingRoutine();
        StartCoroutine(catPetRoutine);
    }

    /// <summary>
    /// Locks camera drag and sets purr mode. After 0.2 s the hand follows the held pointer for 7 s,
    /// then everything is restored.
    /// </summary>
    private IEnumerator CatPettingRoutine()
    {
        Cat.maincat.DisableTravelMenu();
        Camera.main.GetComponent<CameraDrag>().locked = true;
        Cat.maincat.onPurr = true;

        yield return new WaitForSeconds(0.2f);

        float TimeLimit = Time.timeSinceLevelLoad + 7.0f;

        while (Time.timeSinceLevelLoad < TimeLimit)
        {
            if (Input.GetMouseButton(0))
            {
                Hand.SetActive(true);
                Hand.transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				Hand.transform.position = new Vector3 (Hand.transform.position.x, Hand.transform.position.y, 10.0f);
            }
            else
            {
                // With no press, the hand stays active but moves far from the scene, and the cat's
                // onHand flag is cleared.
                Cat.maincat.onHand = false;
                Hand.SetActive(true);
                Hand.transform.position = new Vector3(100, 100, 100);
            }

            yield return null;
        }

        Cat.maincat.onPurr = false;
        Camera.main.GetComponent<CameraDrag>().locked = false;
        HandTutorialText.SetActive(false);
        Cat.maincat.ResetPetting();
        Hand.SetActive(false);
        yield return null;
    }

    public void NormalShare()
    {
        StartCoroutine(GenericPostSocialImage());
    }

    public void NormalShare(bool reward)
    {
        StartCoroutine(GenericPostSocialImage(reward));
    }

    public void RoomShare()
    {
        CompleteScreenShotCamera.TakeScreen();
    }

    public void Share()
    {
        // The first delegate takes the screenshot share and the second takes the room capture
        // through the high-resolution camera.
        questionBox.EnableBox("Choose ur share!", delegate {
            NormalShare();
        }, delegate {
            RoomShare();
        });
    }

    public void ToggleShareUI()
    {
        ShareUI.SetActive(!ShareUI.activeInHierarchy);
    }

    /// <summary>
    /// Shows the selector tutorial once, using the RoomSelector_Tutorial key, then closes other
    /// panels and toggles the room selector.
    /// </summary>
    public void ToggleRoomSelector()
    {
         if (!PlayerPrefs.HasKey("RoomSelector_Tutorial"))
        {
            SelectorTutorial.SetActive(true);
            PlayerPrefs.SetInt("RoomSelector_Tutorial", 1);
        }

        ForceClose();
        RoomSelector.SetActive(!RoomSelector.activeInHierarchy);
    }

    /// <summary>
    /// Any one granted permission in the result sets write access. Continue is always set, so a
    /// waiting share can go on even after a denial. The handler removes itself: each request adds
    /// it again.
    /// </summary>
    private void HandleActionPermissionsRequestCompleted(AN_GrantPermissionsResult res)
    {
        Debug.Log("HandleActionPermissionsRequestCompleted");
        PermissionsManager.ActionPermissionsRequestCompleted -= HandleActionPermissionsRequestCompleted;

        foreach (var permission in res.RequestedPermissionsState)
        {
            if (permission.Value == AN_PermissionState.PERMISSION_GRANTED)
            {
                hasWritePermission = true;
            }
        }

        Continue = true;
    }

    /// <summary>
    /// Hides the game UI, makes sure storage write permission is granted, and captures the screen
    /// at end of frame to hand to the Android share intent. It then grants the new-cat share
    /// reward, plays a white flash and logs analytics. NewCatShareEnabled is read at the start
    /// because the panel is turned off partway through.
    /// </summary>
    IEnumerator GenericPostSocialImage(bool reward = true)
    {
        GameUI.SetActive(false);
        bool NewCatShareEnabled = NewCatShare.activeInHierarchy;

        hasWritePermission = PermissionsManager.IsPermissionGranted(AN_ManifestPermission.WRITE_EXTERNAL_STORAGE);
        if (!hasWritePermission)
        {
            // Continue is reset before each request and set only by its callback, so the share
            // waits for this request's answer.
            Continue = false;
            PermissionsManager.ActionPermissionsRequestCompleted += HandleActionPermissionsRequestCompleted;
            PermissionsManager.Instance.RequestPermissions(AN_ManifestPermission.WRITE_EXTERNAL_STORAGE);
            while (Continue == false)
            {
                yield return null;
            }
        }

        // Panels close after the permission wait, so any dialog shown while waiting did not fight
        // the UI.
        ForceClose();
        if (!NewCatShareEnabled)
        {
            Cat.maincat.CameraUI.SetActive(false);
        }

        if (NewCatShareEnabled)
        {
            BlackBG.SetActive(true);
        }
        // Waits one frame so the hidden UI is gone from the frame that gets captured.
        yield return null;

        if (hasWritePermission)
        {
            Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            // ReadPixels must run after rendering has finished, which WaitForEndOfFrame provides.
            // Otherwise the capture could be incomplete.
            yield return new WaitForEndOfFrame();

            tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);

            string ShareMessage = LocalizeText.GetTextOnRow(ShareMessages[Random.Range(0, ShareMessages.Length)]);

            if (NewCatShareEnabled)
            {
                if (newCatShare != null)
                {
                    if (newCatShare.CatName != null)
                    {
                        // For a new-cat share, the random message is replaced by the localized
                        // new-cat line followed by the cat's name.
                        ShareMessage = LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.sharing_NewCat) + " " + newCatShare.CatName.text;
                    }
                    else
                    {
                        Debug.Log("Could not find new cat share image");
                    }
                }
                else
                {
                    Debug.Log("Could not find new cat share");
                }
            }

            Debug.Log("ShareIntent");
            // The same fixed suffix is added to every message, whichever text was chosen.
            ShareMessage += " #Android www.catgame.example/install";
            AndroidSocialGate.StartShareIntent("KleptoKats!!", ShareMessage, tex, string.Empty);
            // The share call gets the texture first, and only then is it destroyed, so each share
            // creates and frees one screen-sized texture.
            Destroy(tex);
        }
        // The reward depends only on the new-cat flag and the reward argument, not on
        // hasWritePermission.
        if (NewCatShareEnabled && reward)
        {
            if (RoomData.LevelID != 0)
            {
                if (RoomData.LevelID == 1)
                {
                    ItemManager.instance.AddCoins(65);
                }
                else if (RoomData.LevelID == 3)
                {
                    ItemManager.instance.AddCoins(90);
                }
                else
                {
                    ItemManager.instance.AddCoins(80);
                }
            }
            else
            {
                ItemManager.instance.AddCoins(50);
            }
        }

        NewCatShare.SetActive(false);
        if (!NewCatShareEnabled)
        {
            Cat.maincat.CameraUI.SetActive(true);
        }
        Flash.color = Color.white;
        Flash.gameObject.SetActive(true);

        // The flash fades by 0.05 per fixed step but is cut off after 1 s, so a slow physics rate
        // cannot hold it on screen.
        float TimeToExit = Time.timeSinceLevelLoad + 1.0f;
        while (Flash.color.a > 0)
        {
            Flash.color = new Color(1.0f, 1.0f, 1.0f, Flash.color.a - 0.05f);
            if (Time.timeSinceLevelLoad > TimeToExit)
            {
                break;
            }
            yield return new WaitForFixedUpdate();
        }

        Flash.gameObject.SetActive(false);

        // NewCatShare was deactivated above, so the state read at the start tells a new-cat share.
        if (NewCatShareEnabled)
        {
            AnaliticsEvents.ShareNewCatEvent();
        }
        else
        {
            AnaliticsEvents.ShareEvent();
        }

        BlackBG.SetActive(false);
        GameUI.SetActive(true);
    }

    /// <summary>
    /// Each press closes the top layer only, in this order: room selector, then question box
    /// (blocks and does nothing), new-cat share, boutique, running mini-game, selector, travel
    /// menu, shop or settings. With nothing open, it asks whether to quit.
    /// </summary>
    public void BackButtonCall()
    {
        if (RoomSelector.gameObject.activeInHierarchy)
        {
            RoomSelector.gameObject.SetActive(false);
            return;
        }

        if (questionBox.gameObject.activeInHierarchy)
        {
            return;
        }

        if (newCatShare.isActiveAndEnabled)
        {
            newCatShare.gameObject.SetActive(false);
            return;
        }

        if (Boutique.activeInHierarchy)
        {
            Boutique.SetActive(false);
            return;
        }

        // GetComponent is called on the assigned gamePopper's own object, so that object must
        // carry a GamePoppeer.
        if (gamePopper.GetComponent<GamePoppeer>().OnGame == true)
        {
            gamePopper.EndGame();
            return;
        }

        if (isOpen)
        {
            EnableSelectorButtons();
        }
        else if (Cat.maincat.TravelMenuUI.activeInHierarchy)
        {
            Cat.maincat.DisableTravelMenu();
        }
        else if (Settings.activeInHierarchy || Shop.activeInHierarchy)
        {
            ForceClose();
        }
        else
        {
            AndroidDialog dialog = AndroidDialog.Create("KleptoCats", LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.LeavingAppText));
            dialog.ActionComplete += onDialogClose;
        }
    }


    /// <summary>
    /// Only YES quits; NO and any other result leave the app running.
    /// </summary>
    private void onDialogClose(AndroidDialogResult result)
    {
        switch (result)
        {
            case AndroidDialogResult.YES:
                Debug.Log("Yes button pressed");
                Application.Quit();
                break;
            case AndroidDialogResult.NO:
                break;
        }
    }

    /// <summary>
    /// Every scroll chunk advances together, so the grids keep the same page.
    /// </summary>
    public void NextPage()
    {
        for (int i = 0; i < InventoryDragManager.Length; i++)
        {
            InventoryDragManager[i].AddPage();
        }
    }

    public void PreviousPage()
    {
        for (int i = 0; i < InventoryDragManager.Length; i++)
        {
            InventoryDragManager[i].MinusPage();
        }
    }

    /// <summary>
    /// These one-line methods forward UI button presses to the matching analytics calls.
    /// </summary>
    public void WatchAdOnAlbumEvent()
    {
        AnaliticsEvents.WatchAdOnAlbumEvent();
    }
    public void PurchaseCatOnAlbumEvent()
    {
        AnaliticsEvents.PurchaseCatOnAlbumEvent();
    }
    public void PurchaseIAPAlbum()
    {
        AnaliticsEvents.PurchaseIAPAlbum();
    }

    public void WatchAdOnBanner()
    {
        AnaliticsEvents.WatchAdOnBanner();
    }
    public void PurchaseCatOnBanner()
    {
        AnaliticsEvents.PurchaseCatOnBanner();
    }
    public void PurchaseIAPBanner()
    {
        AnaliticsEvents.PurchaseIAPBanner();
    }

    /// <summary>
    /// The chosen language is stored as the int value of SystemLanguage under FORCEDLANGUAGE, so it
    /// can be restored on a later run.
    /// </summary>
    public void SetLenguageEnglish()
    {
        LocalizeText.CurrentLenguage = SystemLanguage.English;
        PlayerPrefs.SetInt("FORCEDLANGUAGE", (int)LocalizeText.CurrentLenguage);
    }
    public void SetLenguageSpanish()
    {
        LocalizeText.CurrentLenguage = SystemLanguage.Spanish;
        PlayerPrefs.SetInt("FORCEDLANGUAGE", (int)LocalizeText.CurrentLenguage);
    }
    private IEnumerator CheckTimerLoop;

    public GameObject[] Notifications;
    public GameObject MainNotification;

    /// <summary>
    /// Fades the room in and restarts the notification check. StopCheckTimers runs first, so
    /// repeated calls never leave two check loops running.
    /// </summary>
    public void StartTimers()
    {
        FadeInRoom();
        StopCheckTimers();
        CheckTimerLoop = CheckTimersRoutine();
        StartCoroutine(CheckTimerLoop);
    }

    public void StopCheckTimers()
    {
        if (CheckTimerLoop != null)
        {
            StopCoroutine(CheckTimerLoop);
        }
    }

    /// <summary>
    /// Clears all notifications, then relights the main badge and each room's badge whose cat was
    /// away and whose return time is set and already past. Room 0 is always checked with an empty
    /// key prefix; any other room is checked only if its name exists as a PlayerPrefs key, using
    /// "name/" as its prefix.
    /// </summary>
    public void UpdateTimer()
    {
        MainNotification.gameObject.SetActive(false);
        for (int i = 0; i < RoomData.Rooms.Length; i++)
        {
            // Rooms beyond the Notifications array are skipped, since they have no badge to show.
            if (i < Notifications.Length)
            {
                Notifications[i].gameObject.SetActive(false);
                if (PlayerPrefs.HasKey(RoomData.Rooms[i]) || i == 0)
                {
                    System.DateTime ReturnDate = CatDataManager.LoadReturnDate((i == 0) ? string.Empty : (RoomData.Rooms[i] + "/"));
                    if (CatDataManager.WasKleptoing((i == 0) ? string.Empty : (RoomData.Rooms[i] + "/")) && ReturnDate != System.DateTime.MinValue && ReturnDate < System.DateTime.Now)
                    {
                        MainNotification.gameObject.SetActive(true);
                        Notifications[i].gameObject.SetActive(true);
                    }
                }
                else
                {
                    Notifications[i].gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// The first check comes 0.5 s after start and then every 20.5 s. The loop ends once the object
    /// is no longer active in the hierarchy.
    /// </summary>
    private IEnumerator CheckTimersRoutine()
    {
        while (gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(0.5f);
            UpdateTimer();
            yield return new WaitForSeconds(20.0f);
        }
    }
}
