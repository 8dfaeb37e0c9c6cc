/*
 * Drives a wheel on this object with mouse clicks: the first click spins it about z at a fixed
 * rate, a second lets the spin decay, and each slowing frame maps the angle to a number in a
 * static field until the wheel stops and another scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RouletteControllerSP2 : MonoBehaviour
{
    private float RouletteSpeed;
    /// <summary>
    /// Click count: 0 means idle, 1 full-speed spin, 2 or more decaying spin.
    /// </summary>
    private int RouletteCount;

    /// <summary>
    /// Static, so the value survives the scene load below.
    /// </summary>
    public static int RouletteResultSP2;

    // Start is called before the first frame update
    void Start()
    {
        RouletteCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RouletteCount += 1;
        }

        if (RouletteCount == 1)
        {
            RouletteSpeed = -24.0f;
            transform.Rotate(0, 0, RouletteSpeed);
        }
        else
        {
            // From -24, multiplying by 0.98 per frame passes -0.1 after about 270 frames, which
            // sets how long the wheel coasts; at count 0 the speed is 0 and nothing turns.
            RouletteSpeed = RouletteSpeed * 0.98f;
            transform.Rotate(0, 0, RouletteSpeed);

            Vector3 RouRotation = transform.localEulerAngles;

            // Sectors are 60 degrees wide; below 30 and above 330 together form the one around 0.
            // Example: z of 100 gives 3.
            if (RouRotation.z < 30f)
            {
                RouletteResultSP2 = 1;
            }
            else if (RouRotation.z > 30f && RouRotation.z < 90f)
            {
                RouletteResultSP2 = 5;
            }
            else if (RouRotation.z > 90f && RouRotation.z < 150f)
            {
                RouletteResultSP2 = 3;
            }
            else if (RouRotation.z > 150f && RouRotation.z < 210f)
            {
                RouletteResultSP2 = 5;
            }
            else if (RouRotation.z > 210f && RouRotation.z < 270f)
            {
                RouletteResultSP2 = 2;
            }
            else if (RouRotation.z > 270f && RouRotation.z < 330f)
            {
                RouletteResultSP2 = 5;
            }
            else if (RouRotation.z > 330f && RouRotation.z < 360f)
            {
                RouletteResultSP2 = 1;
            }

            if (RouletteSpeed > -0.1)
            {
                RouletteSpeed = 0;

                // Idle frames at count 0 also reach here, so this check keeps them from loading
                // the scene.
                if (RouletteCount >= 2)
                {
                    SceneManager.LoadScene("Scene_Roulette22");
                }
            }
        }

    }
}
