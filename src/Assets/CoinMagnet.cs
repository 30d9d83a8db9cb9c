/*
 * A spawned coin that plays the shared coin sound, moves toward the newPosition object and removes
 * itself. Start schedules destruction after 3 seconds, so a coin that never reaches a "CoinMagnet"
 * trigger still disappears.
 */
using UnityEngine;

public class CoinMagnet : MonoBehaviour {

    public GameObject newPosition;

    GameObject coinSoundObj;
    AudioSource coinAS;

    Transform trans;

    void Awake () {
        trans = transform;
	}
    void Start ()
    {
        coinAS = GameObject.Find("SoundManager").transform.FindChild("CoinSound").GetComponent<AudioSource>();
        coinAS.Play();
        Destroy(gameObject, 3f);
    }
    void Update () {
        // Each frame moves about 1.5 × deltaTime of the remaining gap, so at 60 fps that is
        // roughly 2.5 %. The motion slows as it nears the target, and newPosition must be
        // assigned.
        trans.position = Vector3.Lerp(trans.position, newPosition.gameObject.transform.position, Time.deltaTime * 1.5f);

        // Only the x gap is tested. Once it is under 0.05, the coin snaps fully onto the target.
        if (Mathf.Abs(newPosition.gameObject.transform.position.x - trans.position.x) < 0.05)
        {
            trans.position = newPosition.gameObject.transform.position;
        }
    }

    void OnTriggerEnter2D(Collider2D other) {

        if (other.tag == "CoinMagnet")
        {
            Destroy(gameObject);
        }
    }

}
