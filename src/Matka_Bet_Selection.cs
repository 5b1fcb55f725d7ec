using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A Matka chip, as DC_Bet_Selection: its object name is the selection key and MyValue the stake
/// it sets in Matka_Manager.Selected_Bet_Amount. A click goes through Matka_EventSetup, so every
/// chip updates; the chip named "5" starts selected.
/// </summary>
public class Matka_Bet_Selection : MonoBehaviour
{
    [SerializeField] int MyValue;

    public string MyBetSelected;
    public bool Selected;

    void Start()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(ON_Box_Click);
        MyBetSelected = this.name;
        if (MyBetSelected.Equals("5"))
        {
            Selected = true;
            Matka_Manager.Inst.Selected_Bet_Amount = MyValue;
            transform.localScale = new Vector3(1.1f, 1.1f, 1f);
        }
    }

    public void ON_Box_Click()
    {
        Matka_EventSetup.SelectedBET_Card(MyBetSelected);
    }

    private void OnEnable()
    {
        Matka_EventSetup.BetSelect_Card += IM_SELECTED;
    }

    private void OnDisable()
    {
        Matka_EventSetup.BetSelect_Card -= IM_SELECTED;
    }

    public void IM_SELECTED(string name)
    {
        if (name.Equals(MyBetSelected))
        {
            Matka_SoundManager.Inst.PlaySFX(0);
            Selected = true;
            Matka_Manager.Inst.Selected_Bet_Amount = MyValue;
            transform.localScale = new Vector3(1.1f, 1.1f, 1f);
        }
        else
        {
            Selected = false;
            transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
}
