// Does the editor's part: makes the game objects, adds the scripts, and plays frames with the keys typed.
using UnityEngine;

static class Scene
{
    internal static Rigidbody2D Make(Type script) => new GameObject(script.Name, typeof(Rigidbody2D), script).GetComponent<Rigidbody2D>();

    static void Main()
    {
        var bodies = new[] { Make(typeof(BallController)), Make(typeof(BallMovement)), Make(typeof(BallMovement_PB3)) };
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Input.keys = line;
            Engine.Step(0.5f);
            Console.WriteLine($"t={Time.time} " + string.Join(" ", bodies.Select(b => $"{b.velocity.x},{b.velocity.y}")));
        }
    }
}
