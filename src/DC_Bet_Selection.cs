/*
 * Makes one bet-amount button act as part of a single-choice group. A click broadcasts the
 * button's GameObject name through DC_EventSystem.SelectedBET_Card, and every enabled button
 * receives it in IM_SELECTED. The button whose name matches becomes Selected, enlarges to 1.1 and
 * writes its MyValue into DC_GameManager.Selected_Bet_Amount; the rest shrink back, so names must
 * be unique in the group.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static DC_EventSystem;

public class DC_Bet_Selection : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{

    public static DC_Bet_Selection Inst;

    [SerializeField] int MyValue;

    public string MyBetSelected;
    public bool Selected;

    void Start()
    {
        Inst = this;
        gameObject.GetComponent<Button>().onClick.AddListener(ON_Box_Click);
        // The button named "5" starts selected without the sound or a broadcast, so it sets the
        // bet amount directly.
        MyBetSelected = this.name;
        if (MyBetSelected.Equals("5"))
        {
            Selected = true;
            DC_GameManager.Inst.Selected_Bet_Amount = MyValue;
            transform.localScale = new Vector3(1.1f, 1.1f, 1f);
        }
    }
    public void ON_Box_Click()
    {
        DC_EventSystem.SelectedBET_Card(MyBetSelected);
    }

    private void OnEnable()
    {
        // Subscribed only while enabled, so a disabled button neither updates nor deselects when
        // another is chosen.
        DC_EventSystem.BetSelect_Card += IM_SELECTED;
    }
    private void OnDisable()
    {
        DC_EventSystem.BetSelect_Card -= IM_SELECTED;
    }

    public void IM_SELECTED(string name)
    {
        if (name.Equals(MyBetSelected))
        {
            DC_SoundManager.Inst.PlaySFX(0);
            Selected = true;
            DC_GameManager.Inst.Selected_Bet_Amount = MyValue;
            transform.localScale = new Vector3(1.1f, 1.1f, 1f);
        }
        else
        {
            Selected = false;
            transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
    /// <summary>
    /// Deselects unconditionally; the action text is not read.
    /// </summary>
    public void IM_NOT_SELECTED(string action)
    {
        Selected = false;
        transform.localScale = new Vector3(1f, 1f, 1f);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "easetype", iTween.EaseType.easeOutExpo));
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        // A selected button keeps its enlarged scale after the pointer leaves.
        if (!Selected)
        {
            iTween.ScaleTo(gameObject, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1f, "easetype", iTween.EaseType.easeOutExpo));
        }
    }
}
