using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Script That sets a button enabled or not and gives it a label depending on luck.
/// At 100% or more luck the label says "100% YES", above 1% it shows the
/// luck percentage, otherwise the label is empty and the button disabled.
/// </summary>

public class SetEnabledOnLuck : MonoBehaviour
{
	Button mButton;
	public Text LuckText;

    void Awake() {
        // Subscribed in Awake so updates arrive while this object is disabled too.
        InventoryManager.UpdateLuckEvent += UpdateLuckData;
    }

    void OnDestroy() {
        InventoryManager.UpdateLuckEvent -= UpdateLuckData;
    }

	void OnEnable(){
		if(mButton == null){
			mButton = GetComponent<Button>();
		}

		// Luck is a fraction; 0.456 becomes 46 percent.
		int Luck = Mathf.RoundToInt(ItemManager.instance.GetFixedLuck() * 100);
        UpdateLuckData(Luck);
	}

    void UpdateLuckData(int LuckP) {
        // 1% or less disables the button and clears the label.
        if (LuckP >= 100) {
            LuckText.text = "100% YES";
            mButton.interactable = true;
        } else if (LuckP > 1) {
            LuckText.text = "Use " + LuckP + "% Luck";
            mButton.interactable = true;
        } else {
            LuckText.text = string.Empty;
            mButton.interactable = false;
        }
    }
}
