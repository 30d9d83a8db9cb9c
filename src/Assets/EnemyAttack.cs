/*
 * Moves this object left at maxSpeed units per second in FixedUpdate, where Time.deltaTime equals
 * the fixed step, and destroys it when it touches a "Player"-tagged collider.
 */
using UnityEngine;

public class EnemyAttack : MonoBehaviour {

    public float moveX;
    public float maxSpeed = 2f;

    void Awake () {
		
	}
	
	void Start () {
    }

	void FixedUpdate () {
        Movement();
	}

    void Movement() {
        moveX = transform.position.x - maxSpeed * Time.deltaTime;
        transform.position = new Vector2(moveX, transform.position.y);
    }

    void OnTriggerEnter2D (Collider2D other) {

        if (other.tag == "Player") {
            Destroy(gameObject);
        }
    }

}
