/*
 * Shows a name bubble over a tapped cat. SetName fills the text, and SetPosition stores the cat's
 * world position in the static stickyPosition; both call EnableUI, which fades the bubble in and
 * schedules its fade-out after 2.5 seconds. While the bubble is active, FixedUpdate re-places it
 * from stickyPosition each fixed step. EnableBio opens the selected cat's bio unless the active
 * golden cat lies under the bubble.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SceneNameManager : MonoBehaviour {

    public GameObject sceneNameUI;
    public GameObject sceneNameArrowDown;
    public GameObject sceneNameArrowUp;
    public RectTransform mainCanvas;
    public Text sceneNameTxt;

    public static SceneNameManager instance;

    public Vector2 offset;
    
    public BioManager bioManager;

    IEnumerator dimOutRoutine;
    IEnumerator dimInRoutine;

    RectTransform _rectTransform;
    RectTransform rectTransform {
        get {
            if (_rectTransform == null)
                _rectTransform = sceneNameUI.GetComponent<RectTransform>();
            return _rectTransform;
        }
    }

    CanvasGroup _uiAlpha;
    CanvasGroup uiAlpha {
        get {
            if (_uiAlpha == null)
                _uiAlpha = sceneNameUI.GetComponent<CanvasGroup>();
            return _uiAlpha;
        }
    }

    Sprite selectedCatImage;

    void Start() {
        if (instance == null)
            instance = this;

        sceneNameUI.SetActive(false);
        sceneNameArrowDown.SetActive(false);
        sceneNameArrowUp.SetActive(false);

        // stickyPosition is static, so it is reset here each time a manager starts.
        stickyPosition = Vector2.zero;
    }

    void FixedUpdate() {
        if (sceneNameUI.activeSelf) {
            SetPosition(stickyPosition);
        }
    }

    public void EnableBio() {
        //Process the position of the clickable catbutton with goldencat
        GameObject findBtn = GoldenCatManager.instance.activeGoldenCat;
        Transform btnTransform = null;
        if (findBtn != null) {
            btnTransform = findBtn.transform;
        }

        //check distance
        if (btnTransform != null) {
            Vector2 ViewportPosition = Vector2.zero;
            // Converts the golden cat's world position to canvas-local coordinates with the same
            // offset as the bubble, so the two can be compared.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(mainCanvas, Camera.main.WorldToScreenPoint(btnTransform.position), null, out ViewportPosition);
            ViewportPosition.y -= offset.y;

            // The hit box is 200 wide and 300 tall around the bubble. With the bubble at (0,0), a
            // golden cat at (50,-100) is inside, so the bio is not opened.
            Vector2 TopRight = new Vector2(rectTransform.localPosition.x + 100, rectTransform.localPosition.y + 150);
            Vector2 BottomLeft = new Vector2(rectTransform.localPosition.x - 100, rectTransform.localPosition.y - 150);

            bool x = ViewportPosition.x > BottomLeft.x && ViewportPosition.x < TopRight.x;
            bool y = ViewportPosition.y > BottomLeft.y && ViewportPosition.y < TopRight.y;
            
            //releasing check
            if (x && y) {
                return;
            }
        }
                
        InventoryManager.instance.currentType = InventoryType.cats;
        bioManager.EnableBioNoDrag(selectedCatImage);    
    }

    public void EnableUI()
    {
        sceneNameUI.SetActive(true);

        if (dimInRoutine != null)
        {
            StopCoroutine(dimInRoutine);
            dimInRoutine = null;
        }

        // A new tap restarts the fade-in from the current alpha and replaces any pending fade-out,
        // so the 2.5 second timer starts again.
        dimInRoutine = DimIn(0);
        StartCoroutine(dimInRoutine);
        DisableUI(2.5f);
    }

    public void DisableUI(float delay)
    {
        if (!sceneNameUI.activeSelf)
        {
            return;
        }
        else
        {
            if (dimOutRoutine != null)
            {
                StopCoroutine(dimOutRoutine);
                dimOutRoutine = null;
            }

            dimOutRoutine = DimOut(delay);
            StartCoroutine(dimOutRoutine);
        }
    }

    public void SetName(Sprite sprite) {
        selectedCatImage = sprite;


        sceneNameTxt.text = BioManager.GetCatName(sprite);

        EnableUI();
    }

    static Vector2 stickyPosition;
    public void SetPosition(Transform _transform) {
        stickyPosition = _transform.position;
        SetPosition(stickyPosition);

        EnableUI();
    }

    public void SetPosition(Vector2 _position)
    {
        Vector2 ViewportPosition = Vector2.zero;
        bool singleArrow = false;
        // Above world y 6 the up arrow is used and the bubble drops 2 units, so y 7 is placed as y
        // 5; otherwise the down arrow shows.
        if (_position.y > 6)
        {
            sceneNameArrowUp.SetActive(true);
            sceneNameArrowDown.SetActive(false);
            _position.y -= 2;
        }
        else
        {
            sceneNameArrowUp.SetActive(false);
            sceneNameArrowDown.SetActive(true);
        }
        // A null camera treats the canvas as a screen-space overlay canvas.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(mainCanvas, Camera.main.WorldToScreenPoint(_position), null, out ViewportPosition);
        ViewportPosition.y -= offset.y;
        rectTransform.localPosition = ViewportPosition;
        
    }

    IEnumerator DimOut(float delay)
    {
        yield return new WaitForSeconds(delay);

        // Skips the fade if the bubble was hidden during the wait.
        if (sceneNameUI.activeSelf)
        {
            // At 0.15 per fixed update, a fade from full alpha takes seven steps.
            while (uiAlpha.alpha > 0)
            {
                uiAlpha.alpha -= 0.15f;
                yield return new WaitForFixedUpdate();
            }

            sceneNameUI.SetActive(false);
        }
    }

    IEnumerator DimIn(float delay)
    {
        yield return new WaitForSeconds(delay);

        if (sceneNameUI.activeSelf)
        {
            while (uiAlpha.alpha < 1)
            {
                uiAlpha.alpha += 0.15f;
                yield return new WaitForFixedUpdate();
            }
        }
    }
}
