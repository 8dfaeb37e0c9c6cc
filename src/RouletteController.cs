using UnityEngine;
using UnityEngine.SceneManagement;

public class RouletteController : MonoBehaviour
{
    private float RouletteSpeed;

    private int RouletteCount;

    /// <summary>
    /// Static, so the value is held across the scene load below.
    /// </summary>
    public static int RouletteResult;
    public static int Rena_RouletteCount;
    public static int Mio_RouletteCount;
    public static int Rimi_RouletteCount;
    public static int Toshimi_RouletteCount;
    public static int Fujio_RouletteCount;
    public static int Yasuo_RouletteCount;

    /// <summary>
    /// The count that a character's saved stage flags stand for. A count of n saves stage n, so it
    /// is the highest stage saved.
    /// </summary>
    public static int SavedCount(string name)
    {
        var stage = 6;
        while (stage > 0 && PlayerPrefs.GetInt(name + "_" + stage) != 1)
        {
            stage--;
        }
        return stage;
    }

    void Start()
    {
        RouletteCount = 0;
    }

    void Update()
    {

        // Clicked to start roulette rotation.
        if(Input.GetMouseButtonDown(0)){
            RouletteCount += 1;
        }
        // After the first click the wheel turns a fixed 12 degrees per frame until a second click
        // moves it to the slowing branch.
        if (RouletteCount == 1){
            RouletteSpeed = -12.0f;
            transform.Rotate(0,0,RouletteSpeed);
        }else{
        
            // Roulette speed deceleration
            RouletteSpeed *= 0.98f;

            // From -12, speed passes -0.1 after about 237 frames (12 × 0.98^237 ≈ 0.099), about
            // 595 degrees of turn in all.
            transform.Rotate(0,0,RouletteSpeed);
        
            // Getting Roulette Rotation Angle
            Vector3 RouletteRotationAngle = transform.localEulerAngles;    

            // Roulette determines integer conversion
            if (RouletteRotationAngle.z < 30){
                // localEulerAngles.z comes back in 0 to 360, so the sector around 0 is split
                // across both ends and both give 1.
                RouletteResult = 1;
            }else if(RouletteRotationAngle.z > 30 && RouletteRotationAngle.z < 90){
                RouletteResult = 6;
            }else if(RouletteRotationAngle.z > 90 && RouletteRotationAngle.z < 150){
                RouletteResult = 3;
            }else if(RouletteRotationAngle.z > 150 && RouletteRotationAngle.z < 210){
                RouletteResult = 4;
            }else if(RouletteRotationAngle.z > 210 && RouletteRotationAngle.z < 270){
                RouletteResult = 2;
            }else if(RouletteRotationAngle.z > 270 && RouletteRotationAngle.z < 330){
                RouletteResult = 5;
            }else if(RouletteRotationAngle.z > 330 && RouletteRotationAngle.z < 360){
                RouletteResult = 1;
            }

            // Shift to roulette determination screen
            if(RouletteSpeed > -0.1){
                RouletteSpeed = 0;
                // Before any click speed is 0 here every frame, so this check keeps the scene from
                // loading until a second click has begun the slowdown.
                if(RouletteCount >= 2){

                    // Roulette 2nd Scene
                    SceneManager.LoadScene("Scene_Roulette2");
                }
            }
        }
    }
}
