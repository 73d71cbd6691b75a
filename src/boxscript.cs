using UnityEngine;

public class boxscript : MonoBehaviour
{
    int eventPlays;
    
    public GameObject strs;
    public GameObject Entr5;
    public GameObject Entr6;
  public GameObject PackingDB;
    void EventPlay()
    {
        // eventPlays counts EventPlay calls: calls 1 and 2 reopen PackingDB, call 3 shows stars and
        // moves to Entr6 after three seconds, and later calls change nothing.
        eventPlays++;
        Debug.Log(eventPlays);
        gameObject.GetComponent<Animator>().enabled=false;
        if(eventPlays==1)
        {
         PackingDB.SetActive(true);
        }
        else if(eventPlays==2)
        {
            PackingDB.SetActive(true);
        }
        else if(eventPlays== 3)
        {
            strs.SetActive(true);
            PackingDB.SetActive(false);
            Invoke("SWT",3f);
        }
    }
    void SWT()
    {
      strs.SetActive(false);
      Entr5.SetActive(false);
      Entr6.SetActive(true);
    }
}
