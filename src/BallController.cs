using System.Net.NetworkInformation;
using System.Runtime.ExceptionServices;
using UnityEngine;

public partial class BallController : MonoBehaviour
{
    public float speed = 5f;
    private Rigidbody2D RB;
    //game start
    private void Start()
    {
        RB = GetComponent<Rigidbody2D>();
    }
    // the paddle will move according to the pressing keys specified in the editor
    private void Update()
    {
        float x = Input.GetAxisRaw("Horizontal");
        float y = Input.GetAxisRaw("Vertical");

        // Input sets the velocity, so the bat stops with no keys held; normalizing stops
        // diagonals from moving faster.
        RB.velocity = new Vector2(x, y).normalized * speed;
    }
    private void GetUp()
    {

    }
}
