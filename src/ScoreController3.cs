using UnityEngine;
using UnityEngine.SceneManagement;

public class ScoreController3 : MonoBehaviour
{
    /// <summary>
    /// Button handler that leaves for the results scene, which shows the saved marks.
    /// </summary>
    public void OnClick()
    {
        SceneManager.LoadScene("Scene_Result");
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
