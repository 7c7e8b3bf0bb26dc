using System.Net.NetworkInformation;
using System.Runtime.ExceptionServices;
using System;
using UnityEngine;

public partial class BallMovement : MonoBehaviour
{
    public float speed = 5f;
    private Rigidbody2D RB;
    private void Start()
    {
        RB = GetComponent<Rigidbody2D>();
        // send the ball once the game start   
       
        RestartGame();
    }


    private void RandomBall()
    {

        //get a random sign for each axis of the launch direction

         float x = UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1;
        // Integer Range excludes its upper bound, so this gives 0 or 1 and the sign is -1 or 1
        // with equal odds; each axis gets the full speed, so the launch magnitude is speed times
        // about 1.41.
        float y = UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1;
        // random direction for the ball
        RB.velocity = new Vector2(speed * x, speed * y);
    }
    private void ResetBall()
    {
        transform.position = Vector3.zero;
        // Clearing the velocity keeps the ball still at the centre during the two-second wait.
        RB.velocity = Vector2.zero;
    }
    private void RestartGame()
    {
        ResetBall();
        Invoke(nameof(RandomBall), 2f);
    }
}
