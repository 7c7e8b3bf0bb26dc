using System.Net.NetworkInformation;
using System.Runtime.ExceptionServices;
using System;
using UnityEngine;

public partial class BallMovement_PB3 : MonoBehaviour
{

    private void Start()
    {
        RB = GetComponent<Rigidbody2D>();
    // send the ball once the game start         
        RestartGame();
    }


    private void RandomBall()
    {

        //get a sign for each axis of the launch direction

        float x = UnityEngine.Random.Range(0, 0) == 0 ? -1 : 1;
        // Integer Range(0, 0) always returns 0, so both signs are always -1 and the ball always
        // launches toward negative x and negative y.
        float y = UnityEngine.Random.Range(0, 0) == 0 ? -1 : 1;
        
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
