/*
 * Every frame, shows the current local time as zero-padded HH:MM and a waiting hour derived from
 * the PlayerPrefs key "nowtime". It also resets "danssayisi" to 0 once the current hour is at
 * least one greater than the stored hour and the count has reached 2.
 */
using TMPro;
using UnityEngine;

public class canicin : MonoBehaviour
{
    public int sistemzamani;
    public int kayit;
   
    public TextMeshProUGUI beklesaat;
    public TextMeshProUGUI saat;
  
 
   
   
  
    public GameObject beklecanvas;

    public string saat1;
    public string dakika;
    // Start is called before the first frame update
    void Start()
    {
       

    }

    // Update is called once per frame
    void Update()
    {
        // Pads the hour to two digits, so 9 becomes "09"; minutes below follow the same rule.
        if (System.DateTime.Now.Hour < 10)
        {
            saat1 = "0" + System.DateTime.Now.Hour;
        }
        else
        {
            saat1 = "" + System.DateTime.Now.Hour;

        }
        if (System.DateTime.Now.Minute < 10)
        {
            dakika = "0" + System.DateTime.Now.Minute;
        }
        else
        {
            dakika = "" + System.DateTime.Now.Minute;

        }
        saat.text = saat1 + ":" + dakika;





        


       
        if(PlayerPrefs.GetInt("nowtime")==23)
        {
            beklesaat.text = "01:00";
        }
        else
        {
            // Shows the stored hour plus one, so a stored 14 appears as "15:00"; a stored 23 takes
            // the branch above.
            beklesaat.text = "" + (PlayerPrefs.GetInt("nowtime") + 1)+":00";

        }

        sistemzamani = System.DateTime.Now.Hour;
        kayit = PlayerPrefs.GetInt("nowtime");
      if(sistemzamani-kayit>=1&&PlayerPrefs.GetInt("danssayisi")>=2)
        {
            PlayerPrefs.SetInt("danssayisi", 0);
        }

    }
}
