using UnityEngine;
using UnityEngine.SceneManagement;
public class SP_RouletteController32 : MonoBehaviour
{
    public GameObject Toshimi_Enemy;
    public GameObject Fujio_Enemy;
    public GameObject Yasuo_Enemy;
    public GameObject OKbtn;
    public GameObject NObtn;

    /// <summary>
    /// Cancels a choice by showing all three enemies again and hiding the confirm and cancel
    /// buttons; the saved flags are left unchanged.
    /// </summary>
    public void OnClick()
    {

        Toshimi_Enemy.SetActive(true);
        Fujio_Enemy.SetActive(true);
        Yasuo_Enemy.SetActive(true);

        OKbtn.SetActive(false);
        NObtn.SetActive(false);
    }

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
