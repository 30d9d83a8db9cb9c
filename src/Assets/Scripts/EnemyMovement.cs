/*
 * Each frame, slides this object left at maxSpeed units per second (2 by default) while its x is
 * at or right of enemyPosition's x, then stops.
 */
using UnityEngine;

public class EnemyMovement : MonoBehaviour
{
    public float moveX;
    public float maxSpeed = 2;
    public GameObject enemyPosition;
    void Start()
    {
    }

    void Update()
    {
        Movement();
    }
    void Movement()
    {
        if (enemyPosition.transform.position.x <= transform.position.x)
        {
            moveX = transform.position.x - maxSpeed * Time.deltaTime;
            transform.position = new Vector2(moveX, transform.position.y);
        }
    }
}
