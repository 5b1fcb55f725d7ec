using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The date picker of the info panels: ShowCalendar opens it for one text, and picking a day
/// writes that date into the text as d/M/yyyy, the form DC_GameInfo sends, and closes it.
/// </summary>
public class CalendarController : MonoBehaviour
{
    public static CalendarController Inst;

    public GameObject _calendarPanel;
    public Text TxtMonth;

    private Text Target;
    private DateTime ShownMonth;

    void Awake()
    {
        Inst = this;
        ShownMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
    }

    public void ShowCalendar(Text target)
    {
        Target = target;
        TxtMonth.text = ShownMonth.ToString("MMMM yyyy");
        _calendarPanel.SetActive(true);
    }

    public void PICK_DAY(int day)
    {
        Target.text = new DateTime(ShownMonth.Year, ShownMonth.Month, day).ToString("d/M/yyyy");
        _calendarPanel.SetActive(false);
    }
}
