using UnityEngine;

public class ScreenManager : MonoBehaviour
{
    private float fScreenWidth;
    private float fScreenHeight;


    // Use this for initialization
    void Awake()
    {
    }
        // Use this for initialization
    void Start () {

        // Forces a 9:16 portrait full screen from the current width, e.g. 1080 wide gives 1920
        // high.
        Screen.SetResolution(Screen.width, Screen.width * 16 / 9, true);
       


    }

    // Update is called once per frame
    void Update () {

    }
}
