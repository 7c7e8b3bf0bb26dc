using System.Net.NetworkInformation;
using System.Runtime.ExceptionServices;
using System;
using UnityEngine;

public partial class BallMovement_PB3 : MonoBehaviour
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

        //get a sign for each axis of the launch direction

        float x = UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1;
        float y = UnityEngine.Random.Range(0, 2) == 0 ? -1 : 1;
        
// direction for the ball

        RB.velocity = new Vector2(speed * x, speed * y);
    }
    private void ResetBall()
    {
        transform.position = Vector3.zero;
        // The velocity is zeroed so the ball waits motionless until the delayed launch.
        RB.velocity = Vector2.zero;
    }
    private void RestartGame()
    {
        ResetBall();
        // The launch runs two seconds after the reset.
        Invoke(nameof(RandomBall), 2f);
    }
}
