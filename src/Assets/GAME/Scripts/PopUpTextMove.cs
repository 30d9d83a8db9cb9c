using UnityEngine;

public class PopUpTextMove : MonoBehaviour {

    private float moveY;
    public float textSpeed = 1f;

    // Use this for initialization
    void Start () {
		

	}
	
	// Update is called once per frame
	void Update () {

        // Rises by textSpeed units per second whatever the frame rate.
        moveY = transform.position.y + textSpeed * Time.deltaTime;
        transform.position = new Vector2(transform.position.x, moveY);

	}
}
