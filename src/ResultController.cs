/*
 * Each frame, reads saved flags from PlayerPrefs and switches scene objects on to match them,
 * after Start has left only NextC visible. Update runs two independent checks in order. The first
 * reacts to any stage-6 flag, and the second reacts to a stage-3 flag while SPR_1 is 0, so both
 * can apply in the same frame. Apart from hiding NextC, Update only switches objects on, so a
 * panel once shown stays shown for as long as this component runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResultController : MonoBehaviour
{
    [SerializeField]
    public GameObject NextC;

    [SerializeField]
    public GameObject ResultC;

    [SerializeField]
    public GameObject SPRO;

    [SerializeField]
    public GameObject SPRN;

    [SerializeField]
    public GameObject SPR_P1;

    [SerializeField]
    public GameObject SPR_P2;

    void Start()
    {
        NextC.SetActive(true);
        ResultC.SetActive(false);
        SPRO.SetActive(false);
        SPRN.SetActive(false);
        SPR_P1.SetActive(false);
        SPR_P2.SetActive(false);
    }

    void Update()
    {
        // Retrieve clear requirements
        int Rena_3 = PlayerPrefs.GetInt("Rena_3");
        // GetInt returns 0 for a key that was never saved, so every flag reads as unset until
        // other code stores 1 under that key.
        int Mio_3 = PlayerPrefs.GetInt("Mio_3");
        int Rimi_3 = PlayerPrefs.GetInt("Rimi_3");
        int Rena_6 = PlayerPrefs.GetInt("Rena_6");
        int Mio_6 = PlayerPrefs.GetInt("Mio_6");
        int Rimi_6 = PlayerPrefs.GetInt("Rimi_6");
        int Toshimi_6 = PlayerPrefs.GetInt("Toshimi_6");
        int Fujio_6 = PlayerPrefs.GetInt("Fujio_6");
        int Yasuo_6 = PlayerPrefs.GetInt("Yasuo_6");
        int SPR_1 = PlayerPrefs.GetInt("SPR_1");

        // The player loses and returns to the Result Scene.
        if (Rena_6 == 1){
            // All six branches do the same thing, so the else-if order only sets which flag is
            // tested first. The outcome is the same for any stage-6 flag equal to 1.
            NextC.SetActive(false);
            ResultC.SetActive(true);
            SPR_P2.SetActive(true);
        }else if (Mio_6 == 1){
            NextC.SetActive(false);
            ResultC.SetActive(true);
            SPR_P2.SetActive(true);
        }else if (Rimi_6 == 1){
            NextC.SetActive(false);
            ResultC.SetActive(true);
            SPR_P2.SetActive(true);
        }else if (Toshimi_6 == 1){
            NextC.SetActive(false);
            ResultC.SetActive(true);
            SPR_P2.SetActive(true);
        }else if (Fujio_6 == 1){
            NextC.SetActive(false);
            ResultC.SetActive(true);
            SPR_P2.SetActive(true);
        }else if (Yasuo_6 == 1){
            NextC.SetActive(false);
            ResultC.SetActive(true);
            SPR_P2.SetActive(true);
        } 
        
        // The player won but lost SPRO.
        if (Rena_3 == 1 && SPR_1 == 0){
            // Requires SPR_1 to be exactly 0, which is also what a missing key reads as. Any other
            // stored value skips this whole chain.
            SPRO.SetActive(true);
            SPRN.SetActive(true);
            NextC.SetActive(false);
            SPR_P1.SetActive(true);
        }else if (Mio_3 == 1 && SPR_1 == 0){
            SPRO.SetActive(true);
            SPRN.SetActive(true);
            NextC.SetActive(false);
            SPR_P1.SetActive(true);
        }else if (Rimi_3 == 1 && SPR_1 == 0){
            SPRO.SetActive(true);
            SPRN.SetActive(true);
            NextC.SetActive(false);
            SPR_P1.SetActive(true);
        } 
    }
}
