/*
 * Shows two panels on start only if their saved LPC flags are set.
 */
using UnityEngine;

public class LPHController : MonoBehaviour
{
    public GameObject LPHP_1;
    public GameObject LPHP_2;
    void Start()
    {
        int LP_1 = PlayerPrefs.GetInt("LPC_1");
        int LP_2 = PlayerPrefs.GetInt("LPC_2");

        // A missing key reads as 0, so a panel stays hidden until Game01 or Game02 writes its
        // flag; any non-zero value shows it.
        if (LP_1 == 0)
        {LPHP_1.SetActive(false);}//LPcountが0の時物語を起動させない
        
        else
        {LPHP_1.SetActive(true);}//1の時起動

        if (LP_2 == 0)
        {LPHP_2.SetActive(false);}//LPcountが0の時物語を起動させない

        else
        {LPHP_2.SetActive(true);}//1の時起動

    }

    // Update is called once per frame
    void Update()
    {
        
    }


}
