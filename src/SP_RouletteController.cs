/*
 * Shows each of three objects once its PlayerPrefs flag reads 1: Start hides all three, and Update
 * polls the flags every frame and only ever switches objects on, never off.
 */
using UnityEngine;


public class SP_RouletteController : MonoBehaviour
{
    public GameObject Rena_Enemy;
    public GameObject Mio_Enemy;
    public GameObject Rimi_Enemy;


    // Start is called before the first frame update
    void Start()
    {
        Rena_Enemy.SetActive(false);
        Mio_Enemy.SetActive(false);
        Rimi_Enemy.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // GetInt returns 0 for a missing key, so an unset flag keeps its object hidden.
        int Rena_3 = PlayerPrefs.GetInt("Rena_3");
        int Mio_3 = PlayerPrefs.GetInt("Mio_3");
        int Rimi_3 = PlayerPrefs.GetInt("Rimi_3");

        if (Rena_3 == 1)
        {
            Rena_Enemy.SetActive(true);
        }
        if (Mio_3 == 1)
        {
            Mio_Enemy.SetActive(true);
        }
        if (Rimi_3 == 1)
        {
            Rimi_Enemy.SetActive(true);
        }



    }
}
