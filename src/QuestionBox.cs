/*
 * A yes/no dialog: EnableBox sets the question and both callbacks and shows the box, and either
 * button or Escape hides it before running the matching callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuestionBox : MonoBehaviour
{

    public Text TextBox;
    public System.Action YesAction, NoAction;

    public void EnableBox(string Question, System.Action iYesAction, System.Action iNoAction)
    {
        TextBox.text = Question;
        if (YesAction != null)
            YesAction = null;    
        if(NoAction != null)
            NoAction = null;
        YesAction = iYesAction;
        NoAction = iNoAction;

        gameObject.SetActive(true);
    }

    public void CallYesAction()
    {
        // Hiding first lets the callback open the box again with a new question.
        gameObject.SetActive(false);
        if (YesAction != null)
            YesAction();
    }

    public void CallNoAction()
    {
        gameObject.SetActive(false);
        if (NoAction != null)
            NoAction();
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            CallNoAction();
        }
    }
}
