/*
 * Shows one result object for each stage-6 flag set to 1, plus a follow-up button, after Start has
 * hidden all eight objects. Update uses separate ifs rather than an else-if chain. So when several
 * flags are 1, several result objects can be visible at once, and so can both buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResultController2 : MonoBehaviour
{
    [SerializeField]
    public GameObject Rena_Win;

    [SerializeField]
    public GameObject Mio_Win;

    [SerializeField]
    public GameObject Rimi_Win;

    [SerializeField]
    public GameObject Toshimi_Win;

    [SerializeField]
    public GameObject Fujio_Win;

    [SerializeField]
    public GameObject Yasuo_Win;

    [SerializeField]
    public GameObject ClearBtn;

    [SerializeField]
    public GameObject RevengeBtn;

    void Start()
    {
        Rena_Win.SetActive(false);
        Mio_Win.SetActive(false);
        Rimi_Win.SetActive(false);
        Toshimi_Win.SetActive(false);
        Fujio_Win.SetActive(false);
        Yasuo_Win.SetActive(false);
        ClearBtn.SetActive(false);
        RevengeBtn.SetActive(false);
    }

    void Update()
    {
        // Retrieve clear requirements
        int Rena_6 = PlayerPrefs.GetInt("Rena_6");
        int Mio_6 = PlayerPrefs.GetInt("Mio_6");
        int Rimi_6 = PlayerPrefs.GetInt("Rimi_6");
        int Toshimi_6 = PlayerPrefs.GetInt("Toshimi_6");
        int Fujio_6 = PlayerPrefs.GetInt("Fujio_6");
        int Yasuo_6 = PlayerPrefs.GetInt("Yasuo_6");

        // The player loses and returns to the Result Scene.
        if (Rena_6 == 1){
            // Each of the first three flags pairs its object with RevengeBtn. A flag left at the
            // default 0 shows nothing.
            Rena_Win.SetActive(true);
            RevengeBtn.SetActive(true);
        }
        if (Mio_6 == 1){
            Mio_Win.SetActive(true);
            RevengeBtn.SetActive(true);
        }
        if (Rimi_6 == 1){
            Rimi_Win.SetActive(true);
            RevengeBtn.SetActive(true);
        }
        if (Toshimi_6 == 1){
            // From here on, each flag pairs its object with ClearBtn instead of RevengeBtn.
            Toshimi_Win.SetActive(true);
            ClearBtn.SetActive(true);
        }
        if (Fujio_6 == 1){
            Fujio_Win.SetActive(true);
            ClearBtn.SetActive(true);
        }
        if (Yasuo_6 == 1){
            Yasuo_Win.SetActive(true);
            ClearBtn.SetActive(true);
        }     
    }
}
