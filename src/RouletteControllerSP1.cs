/*
 * Spins the object around z and turns its stop angle into a result kept in the static
 * RouletteResultSP1. Nothing turns until the first left click, which starts a steady -24 degrees
 * per frame. A second click starts a slowdown that re-reads the result every frame and loads
 * Scene_Roulette21 once the wheel stops.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RouletteControllerSP1 : MonoBehaviour
{
    //内部変数
    float RouletteSpeed;

    //変数
    int RouletteCount;

    //静的変数
    public static int RouletteResultSP1;//結果確認用

    void Start()
    {
        RouletteCount = 0;//回転した回数

    }

    void Update()
    {
        //1回クリックしたら停止させてRouletteSceneに以降させる
        if (Input.GetMouseButtonDown(0))
        {
            RouletteCount += 1;
        }

        if (RouletteCount == 1)//1回クリックされていたら
        {
            RouletteSpeed = -24.0f;//ローレットをゆっくりにする
            transform.Rotate(0, 0, RouletteSpeed);
        }
        else
        {
            //減速
            RouletteSpeed *= 0.98f;
            transform.Rotate(0, 0, RouletteSpeed);

            //停止位置を0から360度の数字にして取得
            Vector3 angle = transform.localEulerAngles;
            //レナ
            if (angle.z < 30)
            {
                // An angle of exactly 30, 90, 150, 210, 270 or 330 fits no range, so the previous
                // result stays.
                RouletteResultSP1 = 1;
            }
          //ミオ
            else if (angle.z > 30 && angle.z < 90)
            {
                RouletteResultSP1 = 4;
            }
            //リミ
            else if (angle.z > 90 && angle.z < 150)
            {
                RouletteResultSP1 = 3;
            }
            //トシミ
            else if (angle.z > 150 && angle.z < 210)
            {
                RouletteResultSP1 = 4;
            }
            //フジオ
            else if (angle.z > 210 && angle.z < 270)
            {
                RouletteResultSP1 = 2;
            }
            //やすお
            else if (angle.z > 270 && angle.z < 330)
            {
                RouletteResultSP1 = 4;
            }
            //レナ
            else if (angle.z > 330 && angle.z < 360)
            {
                RouletteResultSP1 = 1;
            }

            //回転がゆっくりになったら
            if (RouletteSpeed > -0.1)
            {
                // From -24 at 2% less per frame, the speed passes -0.1 after about 272 frames, so
                // the spin lasts a frame count, not a set time.
                RouletteSpeed = 0.0f;
                //2回クリック以上ならシーン移動
                if (RouletteCount >= 2)
                {
                    SceneManager.LoadScene("Scene_Roulette21");
                }

            }
        }
    }
}
